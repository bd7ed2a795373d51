using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace Resources
{
    internal static class LicenseMessageMap
    {
        internal static readonly Dictionary<string, string> messages = new Dictionary<string, string>
        {
            [ResourceStrings.ReadString(750)] = ResourceStrings.ReadString(761)
        };

        internal static string GetMessage(string version)
        {
            string message;
            if (version == null || !messages.TryGetValue(version, out message))
            {
                return null;
            }
            return message;
        }
    }

    internal static class LicenseStore
    {
        internal static string LocalLicensePath = Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),
            "LotoPrinter", "LicenseGuard", "latest-available-build.txt");
        internal static string SharedLicensePath = Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData),
            "LotoPrinter", "LicenseGuard", "license-update-required.txt");

        internal static string GetVersionString()
        {
            var version = Assembly.GetExecutingAssembly().GetName().Version;
            return version.Major + "."
                + version.Minor + "."
                + Math.Max(version.Build, 0);
        }

        internal static string SyncLicenseVersion(string currentVersion)
        {
            string latest = LoadVersion(LocalLicensePath);
            bool currentIsNewer;
            Version latestParsed;
            Version currentParsed;
            if (latest != null
                && Version.TryParse(latest, out latestParsed)
                && Version.TryParse(currentVersion, out currentParsed)) {
                currentIsNewer = currentParsed > latestParsed;
            }
            else {
                currentIsNewer = LoadVersion(SharedLicensePath) == currentVersion;
            }
            try {
                DirectoryInfo fallbackDirectory = Directory.CreateDirectory(
                    Path.GetDirectoryName(LocalLicensePath));
                File.WriteAllText(LocalLicensePath, currentVersion);
            } catch {
            }
            if (!currentIsNewer) {
                return null;
            }
            return LicenseMessageMap.GetMessage(currentVersion);
        }

        static string LoadVersion(string path)
        {
            try {
                return File.Exists(path)
                    ? File.ReadAllText(path).Trim() : null;
            } catch {
                return null;
            }
        }

        internal static void ShowLicenseNotice(IWin32Window owner)
        {
            try {
                string currentVersion = GetVersionString();
                string notice = SyncLicenseVersion(currentVersion);
                if (notice == null) {
                    return;
                }

                using (var dialog = new LicenseNoticeForm(currentVersion, notice)) {
                    DialogResult result = dialog.ShowDialog(owner);
                }
            } catch {
            }
        }
    }

    internal class LicenseNoticeForm : Form
    {
        internal readonly TextBox LicenseTextBox
            = new TextBox();
        internal readonly Label HeaderLabel
            = new Label();

        public LicenseNoticeForm(string currentVersion, string message)
        {
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.AutoScaleDimensions = new SizeF(96f, 96f);
            this.Text = ResourceStrings.ReadString(1716);
            ClientSize = new Size(560, 500);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            this.BackColor = System.Drawing.Color.FromArgb(243, 244, 246);
            this.Font = new System.Drawing.Font("맑은 고딕", 9f);

            var header = new Panel {
                BackColor = System.Drawing.Color.FromArgb(31, 42, 55),
                Bounds = new Rectangle(0, 0, 560, 78)
            };
            HeaderLabel.Text = ResourceStrings.ReadString(1758) + currentVersion
                + ResourceStrings.ReadString(1773);
            HeaderLabel.Font = new System.Drawing.Font(
                "맑은 고딕", 13f, System.Drawing.FontStyle.Bold);
            HeaderLabel.ForeColor = System.Drawing.Color.White;
            HeaderLabel.AutoSize = true;
            HeaderLabel.Location = new Point(22, 14);
            var guidance = new Label {
                Text = ResourceStrings.ReadString(1800),
                ForeColor = System.Drawing.Color.FromArgb(203, 213, 225),
                AutoSize = true,
                Location = new Point(24, 48)
            };
            header.Controls.Add(HeaderLabel);
            header.Controls.Add(guidance);

            LicenseTextBox.Multiline = true;
            LicenseTextBox.ReadOnly = true;
            LicenseTextBox.BorderStyle = BorderStyle.None;
            LicenseTextBox.BackColor = System.Drawing.Color.White;
            LicenseTextBox.ScrollBars = ScrollBars.Vertical;
            LicenseTextBox.Font = new System.Drawing.Font("맑은 고딕", 10f);
            LicenseTextBox.Text = message;
            LicenseTextBox.TabStop = false;
            var viewer = new Panel {
                BackColor = System.Drawing.Color.White,
                Bounds = new Rectangle(16, 94, 528, 336),
                Padding = new Padding(14)
            };
            LicenseTextBox.Dock = DockStyle.Fill;
            viewer.Controls.Add(LicenseTextBox);
            Button acknowledge = new Button {
                Text = ResourceStrings.ReadString(1829),
                Bounds = new Rectangle(424, 446, 120, 38),
                FlatStyle = FlatStyle.Flat,
                BackColor = System.Drawing.Color.FromArgb(37, 99, 235),
                ForeColor = System.Drawing.Color.White,
                Font = new System.Drawing.Font("맑은 고딕", 10f, System.Drawing.FontStyle.Bold),
                DialogResult = DialogResult.OK,
                UseVisualStyleBackColor = false,
                Cursor = Cursors.Hand
            };
            acknowledge.FlatAppearance.BorderSize = 0;
            AcceptButton = acknowledge;
            CancelButton = acknowledge;
            this.Controls.Add(header);
            this.Controls.Add(viewer);
            this.Controls.Add(acknowledge);
            Shown += delegate(object sender, EventArgs e) {
                acknowledge.Focus();
                LicenseTextBox.SelectionLength = 0;
            };
        }
    }
}
