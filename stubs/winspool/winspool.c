/* Stand-in for winspool.drv (a Windows DLL): SetDefaultPrinter over libcups. It makes the named CUPS
   queue the default and returns 0 (false) when there is no such queue. Mono maps winspool.drv to this
   library through the <dllmap> in Lotto프린터출력.exe.config. */
#include <cups/cups.h>
#include <strings.h>

int SetDefaultPrinter(const char *name)
{
    cups_dest_t *dests;
    int count = cupsGetDests(&dests);
    int found = 0;
    for (int i = 0; i < count; i++)
    {
        dests[i].is_default = name != NULL && dests[i].instance == NULL && strcasecmp(dests[i].name, name) == 0;
        found |= dests[i].is_default;
    }
    if (found)
        cupsSetDests(count, dests);
    cupsFreeDests(count, dests);
    return found;
}
