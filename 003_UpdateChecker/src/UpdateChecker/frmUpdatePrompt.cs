using System.Drawing;
using System.Windows.Forms;

namespace UpdateChecker
{
    /// <summary>
    /// 새 버전 안내. OK installs; a mandatory update has no cancel button.
    /// </summary>
    public class frmUpdatePrompt : Form
    {
        internal readonly TextBox NotesTextBox = new TextBox();

        public frmUpdatePrompt(string newVersion, string currentVersion, string notes, bool mandatory)
        {
            this.Text = mandatory ? "필수 업데이트" : "업데이트";
            this.ClientSize = new Size(420, 260);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;

            var header = new Label {
                Text = "새 버전 " + newVersion + " 이(가) 있습니다. (현재 버전 " + currentVersion + ")"
                    + (mandatory ? "\r\n필수 업데이트이므로 설치를 진행합니다." : "\r\n지금 설치할까요?"),
                Bounds = new Rectangle(16, 12, 388, 40)
            };
            NotesTextBox.Multiline = true;
            NotesTextBox.ReadOnly = true;
            NotesTextBox.ScrollBars = ScrollBars.Vertical;
            NotesTextBox.Text = notes;
            NotesTextBox.Bounds = new Rectangle(16, 58, 388, 140);
            Button install = new Button { Text = "설치", DialogResult = DialogResult.OK, Bounds = new Rectangle(204, 212, 96, 32) };
            this.AcceptButton = install;
            this.Controls.Add(header);
            this.Controls.Add(NotesTextBox);
            this.Controls.Add(install);
            if (!mandatory)
            {
                Button skip = new Button { Text = "나중에", DialogResult = DialogResult.Cancel, Bounds = new Rectangle(308, 212, 96, 32) };
                this.CancelButton = skip;
                this.Controls.Add(skip);
            }
        }
    }
}
