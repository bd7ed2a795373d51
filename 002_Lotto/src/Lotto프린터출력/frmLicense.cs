using System;
using System.Drawing;
using System.Linq;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Lotto프린터출력
{
    /// <summary>
    /// 라이센스 인증: online self-activation and re-approval requests through TalmezoLicenseClient.
    /// The 인증 코드 is this computer's MAC address, the value CheckLicense matches.
    /// </summary>
    public class frmLicense : Form
    {
        frmPrint frm;
        readonly CancellationTokenSource cts = new CancellationTokenSource();
        internal readonly TextBox txt주문번호 = new TextBox();
        internal readonly TextBox txt이름 = new TextBox();
        internal readonly TextBox txt이메일 = new TextBox();
        internal readonly TextBox txt메모 = new TextBox();
        internal readonly TextBox txt인증코드 = new TextBox { ReadOnly = true };
        internal readonly Button btn코드복사 = new Button { Text = "복사" };
        internal readonly Button btn인증 = new Button { Text = "인증" };
        internal readonly Button btn재승인요청 = new Button { Text = "재승인 요청" };

        public frmLicense()
        {
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.AutoScaleDimensions = new SizeF(96f, 96f);
            this.Text = "라이센스 인증";
            this.ClientSize = new Size(440, 250);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Font = new Font("맑은 고딕", 9f);

            AddField("인증 코드", txt인증코드, 16, 250);
            btn코드복사.Bounds = new Rectangle(356, 15, 68, 25);
            AddField("주문번호", txt주문번호, 50, 318);
            AddField("이름", txt이름, 82, 318);
            AddField("이메일", txt이메일, 114, 318);
            AddField("재승인 메모", txt메모, 146, 318);
            btn인증.Bounds = new Rectangle(106, 196, 150, 34);
            btn재승인요청.Bounds = new Rectangle(274, 196, 150, 34);

            btn코드복사.Click += delegate { Clipboard.SetText(txt인증코드.Text); };
            btn인증.Click += async delegate { await RunAsync(ActivateAsync); };
            btn재승인요청.Click += async delegate { await RunAsync(RequestApprovalAsync); };
            this.FormClosing += delegate { cts.Cancel(); };
            this.Controls.AddRange(new Control[] { btn코드복사, btn인증, btn재승인요청 });
        }

        private void AddField(string caption, TextBox box, int y, int width)
        {
            this.Controls.Add(new Label { Text = caption, Bounds = new Rectangle(16, y + 3, 88, 20) });
            box.Bounds = new Rectangle(106, y, width, 23);
            this.Controls.Add(box);
        }

        internal void SetPrintForm(frmPrint frm)
        {
            this.frm = frm;
            txt인증코드.Text = frm.Get맥어드레스목록().FirstOrDefault(m => m != "") ?? "";
        }

        /// <summary>
        /// The buttons stay disabled while a request runs. A request that cannot reach the server
        /// shows FallbackHelp, unless the dialog was closed and cancelled it.
        /// </summary>
        private async Task RunAsync(Func<Task> request)
        {
            btn인증.Enabled = false;
            btn재승인요청.Enabled = false;
            try
            {
                await request();
            }
            catch (Exception ex) when (ex is HttpRequestException || ex is TaskCanceledException)
            {
                if (!cts.IsCancellationRequested)
                {
                    MessageBox.Show(TalmezoLicenseClient.FallbackHelp, "라이센스");
                }
            }
            finally
            {
                btn인증.Enabled = true;
                btn재승인요청.Enabled = true;
            }
        }

        private async Task ActivateAsync()
        {
            LicenseActivateResult result = await TalmezoLicenseClient.ActivateAsync(txt주문번호.Text, txt이름.Text, txt인증코드.Text, txt이메일.Text, cts.Token);
            if (result.Ok)
            {
                bool accepted = TalmezoLicenseClient.SaveAndVerify(frm.라이센스파일경로, result.License, () => { frm.CheckLicense(); return frm.IsLicensed; });
                MessageBox.Show(accepted ? "라이센스가 인증되었습니다." : "받은 라이센스로 이 컴퓨터를 인증하지 못했습니다.", "라이센스");
                if (accepted)
                {
                    Close();
                }
            }
            else if (result.Pending && !string.IsNullOrEmpty(result.RequestNo))
            {
                MessageBox.Show(result.Message + "\r\n요청 번호: " + result.RequestNo, "라이센스");
            }
            else
            {
                MessageBox.Show(result.Message, "라이센스");
            }
        }

        private async Task RequestApprovalAsync()
        {
            if (!TalmezoLicenseClient.LooksLikeEmail(txt이메일.Text))
            {
                MessageBox.Show("재승인 요청에는 올바른 이메일이 필요합니다.", "라이센스");
                return;
            }
            LicenseActivateResult result = await TalmezoLicenseClient.RequestApprovalAsync(txt이름.Text, txt인증코드.Text, txt이메일.Text, txt메모.Text, cts.Token);
            MessageBox.Show(result.Message, "라이센스");
        }
    }
}
