/*
 * Installer class that starts the installed program, without a window, once installation finishes.
 */
using System.Collections;
using System.Diagnostics;
using System.Configuration.Install;

namespace UpdateChecker
{
    /// <summary>
    /// RunInstaller(true) lets install tooling find and run this class during setup.
    /// </summary>
    [System.ComponentModel.RunInstaller(true)]
    public class Installer1 : Installer
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 프로젝트 설치 클래스
        /// </summary>
        public Installer1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 설치가 끝난 후 처리
        /// </summary>
        protected override void OnAfterInstall(IDictionary savedState)
        {
            // The install context sets assemblypath to the path of the installed assembly, so the
            // program launches itself right after setup.
            string assemblypath = Context.Parameters["assemblypath"];
            ProcessStartInfo processInfo = new ProcessStartInfo()
            {
                FileName = assemblypath,
                CreateNoWindow = true
            };
            Process.Start(processInfo);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
    }
}
