/*
 * Handles command-line arguments, then runs the update checker form. An INSTALL or UNINSTALL first
 * argument goes to CSEND.SEND, a permission helper starts unless a _permChecked marker exists, and
 * --api= and --channel=beta set static fields on frmUpdateChecker.
 */
using TalmeZo.LottoUpdate;
using System;
using System.IO;
using System.Windows.Forms;

namespace UpdateChecker
{
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            if (args.Length > 0)
            {
                switch (args[0])
                {
                    case "INSTALL":
                        CSEND.SEND("INSTALL");
                        break;
                    case "UNINSTALL":
                        CSEND.SEND("UNINSTALL");
                        break;
                }
            }

            // With no marker in the startup folder, the helper starts again on every launch.
            if (!File.Exists(Application.StartupPath + "\\_permChecked"))
            {
                try
                {
                    // Any failure to start the helper is swallowed, so the form still opens.
                    System.Diagnostics.Process.Start(Application.StartupPath + "\\SetFolderPermission.exe");
                }
                catch { }
            }

            foreach (string arg in args)
            {
                if (arg.StartsWith("--api=", StringComparison.OrdinalIgnoreCase))
                {
                    string url = arg.Substring("--api=".Length);
                    // URLs that IsLocalUrl rejects are ignored; if several are accepted, the last
                    // one wins.
                    if (TalmeZo.LottoUpdate.UpdateService.IsLocalUrl(url))
                        frmUpdateChecker.ApiBase = url;
                }
                else if (arg.Equals("--channel=beta", StringComparison.OrdinalIgnoreCase))
                {
                    frmUpdateChecker.Channel = "beta";
                }
            }
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new frmUpdateChecker());
        }
    }
}
