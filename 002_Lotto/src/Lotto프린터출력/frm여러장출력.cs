using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using Resources;

namespace Lotto프린터출력
{
    /// <summary>
    /// 여러장 출력: one game per line, five games a slip, printed as frmPrint prints one slip.
    /// </summary>
    public class frm여러장출력 : Form
    {
        frmPrint frm;
        List<int[]> games = new List<int[]>();
        int page, pageCount;
        double left, top;
        internal readonly TextBox txt번호 = new TextBox { Multiline = true, ScrollBars = ScrollBars.Vertical, AcceptsReturn = true };
        internal readonly Label lbl게임수 = new Label { Text = "0게임, 0장" };
        internal readonly Button btn확인 = new Button { Text = "번호 확인" };
        internal readonly Button btn인쇄 = new Button { Text = "인쇄", Enabled = false };
        internal readonly PrintDocument prn여러장 = new PrintDocument();

        public frm여러장출력()
        {
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.AutoScaleDimensions = new SizeF(96f, 96f);
            this.Text = "여러장 출력";
            this.ClientSize = new Size(360, 400);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Font = new Font("맑은 고딕", 9f);

            var guide = new Label { Text = "한 줄에 한 게임씩, 번호를 쉼표로 나누어 입력하세요. (예: 3,11,19,27,38,45)", Bounds = new Rectangle(16, 12, 328, 34) };
            txt번호.Bounds = new Rectangle(16, 50, 328, 260);
            lbl게임수.Bounds = new Rectangle(16, 320, 328, 20);
            btn확인.Bounds = new Rectangle(16, 350, 150, 34);
            btn인쇄.Bounds = new Rectangle(194, 350, 150, 34);
            btn확인.Click += delegate { CheckNumbers(); };
            btn인쇄.Click += delegate { PrintSlips(); };
            prn여러장.PrintPage += prn여러장_PrintPage;
            this.Controls.AddRange(new Control[] { guide, txt번호, lbl게임수, btn확인, btn인쇄 });
        }

        internal void AttachPrintForm(frmPrint frm)
        {
            this.frm = frm;
        }

        /// <summary>
        /// Parses every non-blank line; rejected lines are listed in a warning and left out.
        /// </summary>
        internal void CheckNumbers()
        {
            games = new List<int[]>();
            List<string> errors = new List<string>();
            string[] lines = txt번호.Text.Replace("\r", "").Split('\n');
            for (int i = 0; i < lines.Length; i++)
            {
                int[] numbers;
                string reason;
                if (lines[i].Trim() == "")
                {
                    continue;
                }
                if (LottoNumberParser.TryParseRow(lines[i], out numbers, out reason))
                {
                    games.Add(numbers);
                }
                else
                {
                    errors.Add((i + 1) + "행의 " + reason);
                }
            }
            pageCount = (games.Count + LottoRowPadder.RowLength - 1) / LottoRowPadder.RowLength;
            lbl게임수.Text = games.Count + "게임, " + pageCount + "장";
            btn인쇄.Enabled = games.Count > 0;
            if (errors.Count > 0)
            {
                MessageBox.Show(LottoNumberParser.BuildMessage(errors, games.Count), "확인 안내 메시지", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void PrintSlips()
        {
            LottoRowPadder.Normalize(games);
            page = 0;
            left = frm.LeftMargin;
            top = frm.TopMargin;
            frmPrint.SetDefaultPrinter(frm.SelectedPrinter);
            prn여러장.DefaultPageSettings.PaperSize = new PaperSize("Custom Size", 327, 748);
            prn여러장.Print();
        }

        /// <summary>
        /// One slip a page, in millimetres: number i + 1 of game k at x = 70 + left - 6.3 * (i / 7),
        /// y = 40 + top + 3.4 * (i % 7) + 27.33 * k, and the side mark for a game of 1 to 5 numbers.
        /// Padded games draw nothing.
        /// </summary>
        private void prn여러장_PrintPage(object sender, PrintPageEventArgs e)
        {
            e.Graphics.PageUnit = GraphicsUnit.Millimeter;
            SolidBrush brush = new SolidBrush(Color.Black);
            for (int k = 0; k < LottoRowPadder.RowLength; k++)
            {
                int[] game = games[page * LottoRowPadder.RowLength + k];
                float gameTop = (float)top + 27.33f * k;
                foreach (int number in game)
                {
                    if (number < 1)
                    {
                        continue;
                    }
                    int i = number - 1;
                    e.Graphics.FillEllipse(brush, 70f + (float)left - 6.3f * (i / 7), 40f + gameTop + 3.4f * (i % 7), 2, 1.5f);
                }
                if (game[0] > 0 && game.Length < 6)
                {
                    e.Graphics.FillEllipse(brush, 13f + (float)left, 60.3f + gameTop, 2, 1.5f);
                }
            }
            page++;
            e.HasMorePages = page < pageCount;
        }
    }
}
