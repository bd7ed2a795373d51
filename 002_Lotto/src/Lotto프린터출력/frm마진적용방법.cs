using System.Drawing;
using System.Windows.Forms;

namespace Lotto프린터출력
{
    /// <summary>
    /// 여백 적용 방법 help. frmPrint keeps one instance and shows it again each time, so closing only
    /// hides it.
    /// </summary>
    public class frm마진적용방법 : Form
    {
        public frm마진적용방법()
        {
            this.Text = "여백 적용 방법";
            this.ClientSize = new Size(420, 220);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Font = new Font("맑은 고딕", 9f);

            var guide = new Label {
                Text = "여백은 mm 단위로 입력합니다.\r\n\r\n"
                    + "• 좌우 여백: 모든 표시가 입력한 값만큼 오른쪽으로 이동합니다. (음수는 왼쪽)\r\n"
                    + "• 상하 여백: 모든 표시가 입력한 값만큼 아래로 이동합니다. (음수는 위쪽)\r\n\r\n"
                    + "'저장 후 위치 출력'을 누르면 설정을 저장하고 모든 칸의 위치를 한 장에 출력합니다. "
                    + "용지와 겹쳐 보고 어긋난 만큼 여백을 고친 뒤 다시 출력해 확인하세요.",
                Bounds = new Rectangle(16, 16, 388, 150)
            };
            Button close = new Button {
                Text = "닫기",
                Bounds = new Rectangle(314, 176, 90, 30)
            };
            close.Click += delegate { this.Hide(); };
            this.AcceptButton = close;
            this.CancelButton = close;
            this.Controls.Add(guide);
            this.Controls.Add(close);
            this.FormClosing += delegate(object sender, FormClosingEventArgs e) {
                if (e.CloseReason == CloseReason.UserClosing)
                {
                    e.Cancel = true;
                    this.Hide();
                }
            };
        }
    }
}
