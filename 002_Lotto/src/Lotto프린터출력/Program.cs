using System;
using System.Windows.Forms;

namespace Lotto프린터출력
{
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            foreach (string arg in args)
            {
                if (arg.StartsWith("--api=", StringComparison.OrdinalIgnoreCase))
                {
                    // Only a loopback address is taken, as UpdateChecker does for its server.
                    Uri url;
                    if (Uri.TryCreate(arg.Substring("--api=".Length), UriKind.Absolute, out url) && url.IsLoopback)
                        TalmezoLicenseClient.ApiBase = url.ToString().TrimEnd('/');
                }
            }
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new frmPrint());
        }
    }
}
