/*
 * Runs the startup update check in a small progress window. On load it compares the installed main
 * program's version with the server's answer, then either launches the current program or
 * downloads, verifies and installs an update. Every exit path either starts the current program
 * through ExecuteNowVersionProgram or hands off to msiexec, and the form closes in each case. The
 * status and progress helpers marshal through Invoke when called off the UI thread. One
 * cancellation token source feeds both the check and the download.
 */
using TalmeZo.LottoUpdate;
using System;
using System.IO;
using System.Windows.Forms;

namespace UpdateChecker
{
    /// <summary>
    /// 시작프로그램의 업데이트 관리자.
    /// 서버에서 업데이트 정보를 받아 MSI 파일을 내려받고 SHA-256으로 검증한 뒤 msiexec로 설치한다.
    /// </summary>
    public class frmUpdateChecker : Form
    {
        /// <summary>
        /// Server base address passed to both the check and IsInstallable; Channel selects which
        /// release track the check asks about.
        /// </summary>
        internal static string ApiBase = "https://www.aldalix.example";
        internal static string Channel = "stable";

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblSendState;
        private System.Windows.Forms.ProgressBar progressBar1;

        private readonly System.Threading.CancellationTokenSource _cts = new System.Threading.CancellationTokenSource();

        public frmUpdateChecker()
        {
            InitializeComponent();
        }

        /// <summary>
        /// This is an async void event handler, so the outer catch is the only place its exceptions
        /// are handled. A failed check, a failed download or a cancellation all fall back to
        /// launching the current version.
        /// </summary>
        private async void frmUpdateChecker_Load(object sender, EventArgs e)
        {
            try
            {
                setSendState("업데이트를 확인하고 있습니다...");

                string current = UpdateService.GetInstalledVersion(Path.Combine(Application.StartupPath, "Lotto프린터출력.exe"));
                UpdateInfo info = await UpdateService.CheckAsync(ApiBase, current, Channel, "ko", _cts.Token);

                if (!UpdateService.IsInstallable(info, current, ApiBase))
                {
                    // 설치 가능한 업데이트가 아니라면(최신이거나 불확실하면) 조용히 메인을 실행하고 끝낸다.
                    ExecuteNowVersionProgram();
                    return;
                }
                if (!ConfirmUpdate(info, current))
                {
                    ExecuteNowVersionProgram();
                    return;
                }

                string savePath = UpdateService.GetDownloadPath(info.DownloadUrl);
                // The bar runs from 0 to 100 because ReportProgress feeds it a percentage, not
                // byte counts.
                initProgress(progressBar1, 100);
                setSendState("파일을 받는 중입니다...");
                // The progress callback goes through setSendState and setProgress, which marshal
                // to the UI thread when needed.
                await UpdateService.DownloadAsync(
                    info.DownloadUrl, savePath,
                    (received, total) => ReportProgress(received, total),
                    _cts.Token);

                setSendState("받은 파일을 확인하고 있습니다...");
                if (!UpdateService.VerifySha256(savePath, info.Sha256))
                {
                    // 검증 실패한 파일은 다음에 다시 받도록 지우고 넘어간다(현재 버전 유지).
                    TryDelete(savePath);
                    MessageBox.Show("받은 업데이트 파일이 손상되었거나 올바르지 않아 설치하지 않았습니다.\r\n다음에 프로그램을 실행할 때 다시 확인합니다.", "업데이트");
                    ExecuteNowVersionProgram();
                    return;
                }

                // A failed backup is ignored so that it does not block the install.
                try { UpdateService.BackupUserFiles(Application.StartupPath, null); } catch { }
                // Recorded before msiexec starts, so on the next run WasAttempted is true for this
                // version and ConfirmUpdate no longer forces it.
                UpdateService.RecordAttempt(info.Version);
                System.Diagnostics.Process.Start("msiexec.exe",
                    UpdateService.BuildMsiArguments(savePath, Application.StartupPath, false, null));
                // Closes without launching the current program; msiexec runs as its own process.
                Close();
            }
            catch
            {
                ExecuteNowVersionProgram();
            }
        }

        /// <summary>
        /// 사용자에게 업데이트 여부를 확인받는다. 아직 시도하지 않은 Mandatory 업데이트는
        /// 필수 업데이트로 창을 띄우고, 창의 결과와 관계없이 설치를 진행한다.
        /// </summary>
        private bool ConfirmUpdate(UpdateInfo info, string current)
        {
            // A mandatory update is forced only once per version. After RecordAttempt it becomes
            // an ordinary prompt the user can decline.
            bool mandatory = info.Mandatory && !UpdateService.WasAttempted(info.Version);

            using (var prompt = new frmUpdatePrompt(UpdateService.NormalizeVersion(info.Version), current, info.Notes, mandatory))
            {
                // The single | evaluates both sides, so the dialog is always shown even when
                // mandatory already makes the result true.
                return prompt.ShowDialog(this) == DialogResult.OK | mandatory;
            }
        }

        private static void TryDelete(string path)
        {
            try { if (File.Exists(path)) File.Delete(path); } catch { }
        }

        private void ReportProgress(long received, long total)
        {
            // Worked example: 512,000 of 1,024,000 bytes gives 50, and the label shows 500KB /
            // 1,000KB. Min caps any overshoot at 100, and an unknown total of 0 or less shows 0
            // and ?.
            int pct = total > 0 ? (int)Math.Min(100, received * 100 / total) : 0;
            setProgress(progressBar1, pct);
            string totalText = total > 0 ? (total / 1024).ToString("#,0") : "?";
            setSendState(String.Format("파일을 받는중입니다... ({0}KB / {1}KB)", (received / 1024).ToString("#,0"), totalText));
        }

        #region UI Control

        private void setSendState(string s)
        {
            if (this.InvokeRequired)
            {
                setSendStateDelegate inst = new setSendStateDelegate(setSendState);
                this.Invoke(inst, new object[] { s });
            }
            else
            {
                lblSendState.Text = s;
            }
        }

        private void setProgress(ProgressBar prog, int value)
        {
            if (this.InvokeRequired)
            {
                setProgressDelegate inst = new setProgressDelegate(setProgress);
                this.Invoke(inst, new object[] { prog, value });
            }
            else
            {
                // Clamped to the bar's range because assigning an out-of-range Value throws.
                prog.Value = Math.Max(prog.Minimum, Math.Min(prog.Maximum, value));
            }
        }

        private void initProgress(ProgressBar prog, int maxValue)
        {
            if (this.InvokeRequired)
            {
                initProgressDelegate inst = new initProgressDelegate(initProgress);
                this.Invoke(inst, new object[] { prog, maxValue });
            }
            else
            {
                prog.Minimum = 0;
                prog.Maximum = maxValue;
            }
        }

        /// <summary>
        /// Starts the main program from the startup folder and closes. If the start fails, the
        /// error is shown and the form still closes.
        /// </summary>
        private void ExecuteNowVersionProgram()
        {
            try
            {
                System.Diagnostics.Process.Start(Path.Combine(Application.StartupPath, "Lotto프린터출력.exe"));
                Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                Close();
            }
        }

        #endregion

        #region delegate

        private delegate void setSendStateDelegate(string s);
        private delegate void setProgressDelegate(ProgressBar prog, int value);
        private delegate void initProgressDelegate(ProgressBar prog, int maxValue);

        #endregion

        #region Designer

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmUpdateChecker));
            this.lblSendState = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.SuspendLayout();
            // lblSendState
            this.lblSendState.ForeColor = System.Drawing.Color.White;
            this.lblSendState.Location = new System.Drawing.Point(51, 60);
            this.lblSendState.Name = "lblSendState";
            this.lblSendState.Size = new System.Drawing.Size(636, 29);
            this.lblSendState.TabIndex = 3;
            this.lblSendState.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // progressBar1
            this.progressBar1.Location = new System.Drawing.Point(51, 22);
            this.progressBar1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(636, 29);
            this.progressBar1.TabIndex = 2;
            // frmUpdateChecker
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(43, 51, 60);
            this.ClientSize = new System.Drawing.Size(738, 110);
            this.Controls.Add(this.lblSendState);
            this.Controls.Add(this.progressBar1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmUpdateChecker";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Talmezo Lotto Printer Version Checker ";
            this.Load += new System.EventHandler(this.frmUpdateChecker_Load);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
