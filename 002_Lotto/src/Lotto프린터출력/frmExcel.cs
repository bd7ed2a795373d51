/*
 * Loads lotto number rows from the first worksheet of an .xlsx file, lists them in the form and
 * prints them onto custom-sized lotto slips, drawing five game blocks per page.
 * btnFileSelect_Click calls LoadExcelNumbers, which fills Res with the parsed games, sets the
 * counts and pageCount, and enables printing; rows that fail to parse come back as strings for a
 * warning box. SetPrintForm must supply a frmPrint before btnPrint_Click, which takes the margins
 * and printer from it and starts pdPrint. Each PrintPage event calls printAllDraw for the current
 * page index, which marks the chosen numbers as small filled ellipses on a millimetre grid shifted
 * by the margins.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using Resources;
using DevExpress.Utils;
using DevExpress.XtraEditors; 

namespace Lotto프린터출력
{
    public partial class frmExcel : Form
    {
        /// <summary>
        /// Changes the Windows default printer to the given name; btnPrint_Click calls it with the
        /// printer chosen in frm just before pdPrint.Print.
        /// </summary>
        [DllImport("winspool.drv", CharSet = CharSet.Auto, SetLastError = true)]
        public static extern bool SetDefaultPrinter(string Name);

        /// <summary>
        /// pageCount is set by LoadExcelNumbers, totalpage copies it when printing starts, and page
        /// is the index of the next page to draw, reset to 0 by btnPrint_Click before every print
        /// run.
        /// </summary>
        int pageCount = 0, totalpage = 0, page = -1;
        /// <summary>
        /// Selects the marking branch in printAllDraw: true marks only the numbers of each game,
        /// false fills every position in all five blocks.
        /// </summary>
        bool IsNewMarkingDesign = true;
        bool printPageNumber;
        /// <summary>
        /// Set through SetPrintForm; btnPrint_Click reads margins and the printer name from it, so
        /// it must be set before the print button is used.
        /// </summary>
        frmPrint frm;
        List<string> result_string = new List<string>();
        /// <summary>
        /// One int array per successfully parsed row, in sheet order; printAllDraw reads RowLength
        /// consecutive entries per page from it.
        /// </summary>
        List<int[]> Res = new List<int[]>();
        public static PrinterSettings Printer_Settings = new PrinterSettings();
        public frmExcel()
        {
            InitializeComponent();
        }
        private void btnFileSelect_Click(object sender, EventArgs e)
        {

            OpenFileDialog  dialog= new OpenFileDialog();
            dialog.Filter = "Excel Tag Files|*.xlsx";
            dialog.ShowDialog();
            // A cancelled dialog leaves FileName empty, so nothing is loaded and the current list
            // stays as it is.
            if (dialog.FileName == "") return;

            txtFileName.Text = dialog.FileName;
            List<string> query = null;

            try
            {
                query = LoadExcelNumbers(dialog.FileName);
            }
            catch (Exception ex)
            {
                // Any exception from loading or parsing the workbook ends the handler here, after
                // the file name has already been shown in txtFileName.
                MessageBox.Show("엑셀파일을 불러오지 못했습니다.\r\n" + ex.Message, "파일 열기 실패", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // query holds one message per rejected row; the warning is shown only when at least
            // one row failed, together with the accepted count read back from lblCount.
            if (query.Count > 0)
            {
                MessageBox.Show(LottoNumberParser.BuildMessage(query, Convert.ToInt32(lblCount.Text.Replace(ResourceStrings.GetString(3251), ""))), "확인 안내 메시지", MessageBoxButtons.OK, MessageBoxIcon.Warning);

            }
        }

        internal List<string> LoadExcelNumbers(string filename)
        {
            // Only the first worksheet is read.
            GemBox.Spreadsheet.ExcelWorksheet ws = GemBox.Spreadsheet.ExcelFile.Load(filename).Worksheets[0];
            List<string> b_result = new List<string>();
            List<string> check_res = new List<string>();
            // Cleared first so that loading another file replaces the previous games instead of
            // appending to them.
            Res.Clear();
            // Row 1 is skipped, so data starts at A2; reading stops at the first empty A cell or
            // after the last used row.
            int row = 2;
            int[] res;
            string _remark;
            while (row <= ws.Rows.Count)
            {
                if (ws.Cells["A" + row].Value == null) break;

                if (!LottoNumberParser.TryParseRow(ws.Cells["A" + row].Value.ToString(), out res, out _remark))
                {
                    // The failure text is prefixed with the sheet row number, so the user can find
                    // the bad cell.
                    check_res.Add(row + "행의 " + _remark);
                }
                else
                {
                    // Rows that parse to fewer than six numbers get a suffix in the on-screen
                    // list.
                    string result = res.Length < 6 ? "(5개)" : "";
                    // Entries are numbered from 1, e.g. the first accepted row with 1, 5, 9, 20,
                    // 33, 41 is listed as "1.  1, 5, 9, 20, 33, 41".
                    b_result.Add(b_result.Count + 1 + ".  " + String.Join(", ", res) + result);
                    Res.Add(res);
                }
                row++;
            }

            lblCount.Text = b_result.Count.ToString(ResourceStrings.GetString(3336));

            // Pages are the game count divided by RowLength rounded up, so RowLength + 1 games
            // need 2 pages, the second holding one game.
            int pagecnt = b_result.Count / LottoRowPadder.RowLength;
            if (b_result.Count % LottoRowPadder.RowLength > 0) pagecnt++;
            // Normalize runs after the page count is taken from b_result, so the counts shown
            // reflect the parsed rows only.
            LottoRowPadder.Normalize(Res);
            lblPaperCount.Text = pagecnt.ToString(ResourceStrings.GetString(3336));
            pageCount = pagecnt;

            var results = String.Join(Environment.NewLine, b_result);
            txtbox.Text = results;

            lblTotalLabel.Text = "총 " + lblPaperCount.Text + "장, " + lblCount.Text + " 출력할 수 있습니다.";

            // With no valid rows pagecnt is 0 and printing stays disabled.
            btnPrint.Enabled = pagecnt > 0;

            return check_res;
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Copied at click time so the PrintPage loop stops after the pages counted by the last
            // load.
            totalpage = pageCount;
            this.page = 0;
            // frm must have been set through SetPrintForm before printing. Margins are re-read
            // here from LeftMargin and TopMargin, replacing the values stored in SetPrintForm.
            xoffset = frm.LeftMargin;
            yoffset = frm.TopMargin;

            // pdPrint gets no printer name here, so the printer is chosen by making
            // frm.SelectedPrinter the system default.
            SetDefaultPrinter(frm.SelectedPrinter);

            // PaperSize takes hundredths of an inch, so 327 x 748 is a page of 3.27 by 7.48 inches.
            int width = 327;
            int height = 748;

            pDialogView.Document = pdPrint;
            pdPrint.DefaultPageSettings.PaperSize = new PaperSize("titleControlNew", width, height);
            // Print raises PrintPage once per page until a handler sets HasMorePages to false.
            pdPrint.Print();
        }
        internal void SetPrintForm(frmPrint frm)
        {
            this.frm = frm;
            xoffset = frm.LeftMarginValue;
            yoffset = frm.TopMarginValue;
        }
        /// <summary>
        /// Millimetres, because printAllDraw sets the page unit to millimetres before adding them
        /// to every coordinate.
        /// </summary>
        double xoffset, yoffset;
        /// <summary>
        /// Draws the current page, then advances; with totalpage = 3 the pages 0, 1 and 2 are
        /// drawn, page becomes 3 and HasMorePages turns false.
        /// </summary>
        private void pdPrint_PrintPage(object sender, PrintPageEventArgs e)
        {
            printAllDraw(e.Graphics, page);
            page += 1;
            e.HasMorePages = page < totalpage;
        }

        private void printAllDraw(Graphics g, int pageIndex)
        {
            // All coordinates and ellipse sizes below are in millimetres from here on.
            g.PageUnit = GraphicsUnit.Millimeter;
            int startno = pageIndex * LottoRowPadder.RowLength + 1;
            // The header always shows a range of five numbers starting at startno.
            int endno = startno + 4;

            // Driven by chkDesign; when checked, a range header is drawn at 10 mm, 10 mm on every
            // page.
            if (printPageNumber)
                using (FontFamily family = new FontFamily("Malgun Gothic"))
                using (Font font = new Font(family, 10, FontStyle.Bold))
                    g.DrawString(string.Format(ResourceStrings.GetString(3453), startno, endno),
                        font, Brushes.Black,
                        new PointF(10f, 10f));

            // Its numbers array must hold at least 45 entries, since positions 0 to 44 are filled
            // below.
            frmPrint.six4numbers six4Numbers = new frmPrint.six4numbers();

            // Number n (i = n - 1) sits at x = 70 + left - 6.3 * (i / 7) and y = 40 + top + 3.4 *
            // (i % 7). For n = 10 that is x = 63.7 + left, y = 46.8 + top. The firstrow and row
            // values hold y positions, so the top margin is added to them.
            float lineX = 70f;
            float distancex = 6.3f, firstrow = 40f,
                 row1 = firstrow + 3.4f,
                 row2 = firstrow + 3.4f * 2,
                 row3 = firstrow + 3.4f * 3,
                 row4 = firstrow + 3.4f * 4,
                 row5 = firstrow + 3.4f * 5,
                 row6 = firstrow + 3.4f * 6;

            lineX += (float)xoffset;
            firstrow += (float)yoffset;
            row1 += (float)yoffset;
            row2 += (float)yoffset;
            row3 += (float)yoffset;
            row4 += (float)yoffset;
            row5 += (float)yoffset;
            row6 += (float)yoffset;

            // Numbers 1 to 7 fill the rightmost column top to bottom, each 3.4 mm below the last.
            six4Numbers.numbers[0] = new frmPrint.number { x = lineX, y = firstrow };
            six4Numbers.numbers[1] = new frmPrint.number { x = lineX, y = row1 };
            six4Numbers.numbers[2] = new frmPrint.number { x = lineX, y = row2 };
            six4Numbers.numbers[3] = new frmPrint.number { x = lineX, y = row3 };
            six4Numbers.numbers[4] = new frmPrint.number { x = lineX, y = row4 };
            six4Numbers.numbers[5] = new frmPrint.number { x = lineX, y = row5 };
            six4Numbers.numbers[6] = new frmPrint.number { x = lineX, y = row6 };

            // Each further column sits 6.3 mm to the left and holds the next seven numbers.
            lineX -= distancex;

            six4Numbers.numbers[7] = new frmPrint.number { x = lineX, y = firstrow };
            six4Numbers.numbers[8] = new frmPrint.number { x = lineX, y = row1 };
            six4Numbers.numbers[9] = new frmPrint.number { x = lineX, y = row2 };
            six4Numbers.numbers[10] = new frmPrint.number { x = lineX, y = row3 };
            six4Numbers.numbers[11] = new frmPrint.number { x = lineX, y = row4 };
            six4Numbers.numbers[12] = new frmPrint.number { x = lineX, y = row5 };
            six4Numbers.numbers[13] = new frmPrint.number { x = lineX, y = row6 };

            lineX -= distancex;

            six4Numbers.numbers[14] = new frmPrint.number { x = lineX, y = firstrow };
            six4Numbers.numbers[15] = new frmPrint.number { x = lineX, y = row1 };
            six4Numbers.numbers[16] = new frmPrint.number { x = lineX, y = row2 };
            six4Numbers.numbers[17] = new frmPrint.number { x = lineX, y = row3 };
            six4Numbers.numbers[18] = new frmPrint.number { x = lineX, y = row4 };
            six4Numbers.numbers[19] = new frmPrint.number { x = lineX, y = row5 };
            six4Numbers.numbers[20] = new frmPrint.number { x = lineX, y = row6 };

            lineX -= distancex;

            six4Numbers.numbers[21] = new frmPrint.number { x = lineX, y = firstrow };
            six4Numbers.numbers[22] = new frmPrint.number { x = lineX, y = row1 };
            six4Numbers.numbers[23] = new frmPrint.number { x = lineX, y = row2 };
            six4Numbers.numbers[24] = new frmPrint.number { x = lineX, y = row3 };
            six4Numbers.numbers[25] = new frmPrint.number { x = lineX, y = row4 };
            six4Numbers.numbers[26] = new frmPrint.number { x = lineX, y = row5 };
            six4Numbers.numbers[27] = new frmPrint.number { x = lineX, y = row6 };

            lineX -= distancex;

            six4Numbers.numbers[28] = new frmPrint.number { x = lineX, y = firstrow };
            six4Numbers.numbers[29] = new frmPrint.number { x = lineX, y = row1 };
            six4Numbers.numbers[30] = new frmPrint.number { x = lineX, y = row2 };
            six4Numbers.numbers[31] = new frmPrint.number { x = lineX, y = row3 };
            six4Numbers.numbers[32] = new frmPrint.number { x = lineX, y = row4 };
            six4Numbers.numbers[33] = new frmPrint.number { x = lineX, y = row5 };
            six4Numbers.numbers[34] = new frmPrint.number { x = lineX, y = row6 };

            lineX -= distancex;

            six4Numbers.numbers[35] = new frmPrint.number { x = lineX, y = firstrow };
            six4Numbers.numbers[36] = new frmPrint.number { x = lineX, y = row1 };
            six4Numbers.numbers[37] = new frmPrint.number { x = lineX, y = row2 };
            six4Numbers.numbers[38] = new frmPrint.number { x = lineX, y = row3 };
            six4Numbers.numbers[39] = new frmPrint.number { x = lineX, y = row4 };
            six4Numbers.numbers[40] = new frmPrint.number { x = lineX, y = row5 };
            six4Numbers.numbers[41] = new frmPrint.number { x = lineX, y = row6 };

            lineX -= distancex;

            // The seventh column holds only numbers 43, 44 and 45.
            six4Numbers.numbers[42] = new frmPrint.number { x = lineX, y = firstrow };
            six4Numbers.numbers[43] = new frmPrint.number { x = lineX, y = row1 };
            six4Numbers.numbers[44] = new frmPrint.number { x = lineX, y = row2 };

            // Rebuilt for every page, so it only ever holds this page's games.
            result_string = new List<string>();

            // Rows index and index + 1 are read outside any try, so Res must hold at least index +
            // 2 entries. Rows 3 to 5 are skipped silently when absent, leaving 2 to 5 strings.
            int index = pageIndex * LottoRowPadder.RowLength;
            result_string.Add(String.Join(ResourceStrings.GetString(3251), Res[index]));
            result_string.Add(String.Join(ResourceStrings.GetString(3251), Res[index + 1]));
            try
            {
                result_string.Add(String.Join(ResourceStrings.GetString(3251), Res[index + 2]));
            }
            catch { }
            try
            {
                result_string.Add(String.Join(ResourceStrings.GetString(3251), Res[index + 3]));
            }
            catch { }
            try
            {
                result_string.Add(String.Join(ResourceStrings.GetString(3251), Res[index + 4]));

            }
            catch { }

            // Vertical distance between the five game blocks on a slip; block k is drawn lineSpace
            // * k lower, e.g. block 4 at 109.32 mm below block 0.
            float lineSpace = 27.33f;

            // Block 0: a game string that is empty or exactly "0" leaves the block blank;
            // otherwise each comma-separated field marks the matching grid position.
            if (IsNewMarkingDesign)
            {
                try
                {
                    if (result_string[0] != "")
                    {
                        if (result_string[0] != "0")
                        {
                            string[] data = result_string[0].Split(',');
                            for (int i = 0; i < 45; i++)
                            {
                                // A field must equal i + 1 as plain text to match, so the field
                                // "10" marks numbers[9] while "010" or " 10" marks nothing.
                                if (data.Where(c => c == (i + 1).ToString()).Count() > 0)
                                {
                                    // Each mark is a 2 by 1.5 mm ellipse whose top-left corner is
                                    // the grid position.
                                    g.FillEllipse(Brushes.Black, six4Numbers.numbers[i].x, six4Numbers.numbers[i].y, 2f, 1.5f);
                                }
                            }
                        }
                    }
                }
                catch { }
            }
            else
            {
                for (int i = 0; i < 45; i++)
                {
                    var item = six4Numbers.numbers[i];
                    g.FillEllipse(Brushes.Black, item.x, item.y, 2f, 1.5f);
                }
            }
            // Block 1 uses the same test, shifted down by one lineSpace.
            if (IsNewMarkingDesign)
            {
                try
                {
                    if (result_string[1] != "")
                    {
                        if (result_string[1] != "0")
                        {
                            string[] data = result_string[1].Split(',');
                            for (int i = 0; i < 45; i++)
                            {
                                if (data.Where(c => c == (i + 1).ToString()).Count() > 0)
                                {
                                    g.FillEllipse(Brushes.Black, six4Numbers.numbers[i].x, six4Numbers.numbers[i].y + lineSpace, 2f, 1.5f);
                                }
                            }
                        }
                    }
                }
                catch { }
            }
            else
            {
                for (int i = 0; i < 45; i++)
                {
                    var item = six4Numbers.numbers[i];
                    g.FillEllipse(Brushes.Black, item.x, item.y + lineSpace, 2f, 1.5f);
                }
            }
            // On a page with fewer than three games result_string[2] does not exist; the catch
            // below swallows the exception and the block stays blank.
            if (IsNewMarkingDesign)
            {
                try
                {
                    if (result_string[2] != "")
                    {
                        if (result_string[2] != "0")
                        {
                            string[] data = result_string[2].Split(',');
                            for (int i = 0; i < 45; i++)
                            {
                                if (data.Where(c => c == (i + 1).ToString()).Count() > 0)
                                {
                                    g.FillEllipse(Brushes.Black, six4Numbers.numbers[i].x, six4Numbers.numbers[i].y + lineSpace * 2, 2f, 1.5f);
                                }
                            }
                        }
                    }
                }
                catch { }
            }
            else
            {
                for (int i = 0; i < 45; i++)
                {
                    var item = six4Numbers.numbers[i];
                    g.FillEllipse(Brushes.Black, item.x, item.y + lineSpace * 2, 2f, 1.5f);
                }
            }

            // Block 3, drawn 81.99 mm lower; missing games are handled by the catch as in block 2.
            if (IsNewMarkingDesign)
            {
                try
                {
                    if (result_string[3] != "")
                    {
                        if (result_string[3] != "0")
                        {
                            string[] data = result_string[3].Split(',');
                            for (int i = 0; i < 45; i++)
                            {
                                if (data.Where(c => c == (i + 1).ToString()).Count() > 0)
                                {
                                    g.FillEllipse(Brushes.Black, six4Numbers.numbers[i].x, six4Numbers.numbers[i].y + lineSpace * 3, 2f, 1.5f);
                                }
                            }
                        }
                    }

                }
                catch { }
            }
            else
            {
                for (int i = 0; i < 45; i++)
                {
                    var item = six4Numbers.numbers[i];
                    g.FillEllipse(Brushes.Black, item.x, item.y + lineSpace * 3, 2f, 1.5f);
                }
            }
            // Block 4, drawn 109.32 mm lower; missing games are handled by the catch as in block
            // 2.
            if (IsNewMarkingDesign)
            {
                try
                {
                    if (result_string[4] != "")
                    {
                        if (result_string[4] != "0")
                        {
                            string[] data = result_string[4].Split(',');
                            for (int i = 0; i < 45; i++)
                            {
                                if (data.Where(c => c == (i + 1).ToString()).Count() > 0)
                                {
                                    g.FillEllipse(Brushes.Black, six4Numbers.numbers[i].x, six4Numbers.numbers[i].y + lineSpace * 4, 2f, 1.5f);
                                }
                            }
                        }
                    }

                }
                catch { }
            }
            else
            {
                for (int i = 0; i < 45; i++)
                {
                    var item = six4Numbers.numbers[i];
                    g.FillEllipse(Brushes.Black, item.x, item.y + lineSpace * 4, 2f, 1.5f);
                }
            }


            // Extra mark positions beside each block, the first at 60.3 mm from the top plus the
            // margin and each next one lineSpace lower.
            float markX = 13f + (float)xoffset;
            float markX2 = 6.7f + (float)xoffset;

            float markY = 60.3f + (float)yoffset;

            for (int i = 0; i < 5; i++)
            {
                if (IsNewMarkingDesign)
                {
                    try
                    {
                        // && binds tighter than ||, so the mark is drawn for an empty game or for
                        // a game other than "0" with one to five fields; a six-number game or a
                        // missing game gets no mark.
                        if (result_string[i] == "" || result_string[i] != "0" && CountStrings(result_string[i]) < 6 && CountStrings(result_string[i]) >= 1)
                        {
                            g.FillEllipse(Brushes.Black, markX, markY, 2f, 1.5f);
                        }
                    }
                    catch
                    {

                    }
                }
                else
                {
                    // The other design fills both extra positions of every block.
                    g.FillEllipse(Brushes.Black, markX, markY, 2f, 1.5f);
                    g.FillEllipse(Brushes.Black, markX2, markY, 2f, 1.5f);
                }

                markY += lineSpace;
            }
        }
        /// <summary>
        /// Counts the non-empty comma-separated fields, e.g. "1,,3" gives 2 and "" gives 0.
        /// </summary>
        private int CountStrings(string c)
        {
            int Count = 0;

            foreach (var item in c.Split(','))
            {
                if (item != "") Count += 1;
            }

            return Count;
        }

        /// <summary>
        /// Copies blank.pdf from the application folder to a path the user picks, overwriting any
        /// file there, then opens the copy with Process.Start.
        /// </summary>
        private void lblVerifyLayout_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveDlg = new SaveFileDialog();
            saveDlg.Filter = "PDF Files|*.pdf";

            saveDlg.ShowDialog();


            // Cancelling the dialog leaves FileName empty, so nothing is copied.
            if (saveDlg.FileName != "")
            {
                try
                {
                    File.Copy(Application.StartupPath + "/blank.pdf", saveDlg.FileName, true);
                    Process.Start(saveDlg.FileName);
                }
                catch (Exception ex)
                {
                    // A missing blank.pdf, a locked target or a failure to open the copy all end
                    // here as a message box.
                    MessageBox.Show(ex.Message);
                }
            }
        }

        private void chkDesign_CheckedChanged(object sender, EventArgs e)
        {
            // In this form the checkbox only sets printPageNumber, which printAllDraw reads to
            // decide whether to draw the range header.
            this.printPageNumber = chkDesign.Checked;
        }

        private void frmExcel_Load(object sender, EventArgs e)
        {
            this.toolTip1.SetToolTip(this.chkDesign, "로또 용지에서 체크 표시를 세로줄 단위가 아닌 가로줄 단위로 변경합니다.");
        }
    }
}
