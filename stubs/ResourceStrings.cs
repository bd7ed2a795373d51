// Stand-in for the program's hidden string table (Resources.ResourceStrings), which the first commit
// does not hold. Its text is not recovered: every id returns a visible placeholder made from the id,
// so names, captions and font names show that the text is hidden (a missing font falls back to the
// default). Only the ids whose value the callers' own code fixes are given: 3251 is the separator that
// frmExcel joins numbers with and later splits on ',', 3336 the number format of its count labels,
// 3453 its two-argument row-range caption.
namespace Resources
{
    internal static class ResourceStrings
    {
        internal static string GetString(int id)
        {
            switch (id)
            {
                case 3251: return ",";
                case 3336: return "#,0";
                case 3453: return "{0} - {1}";
                default: return "#" + id;
            }
        }

        internal static string ReadString(int id)
        {
            return GetString(id);
        }
    }
}
