/*
 * Reads lotto games from the first worksheet of an .xls workbook and prints them as filled marks
 * on a slip, several games per printed page. Choosing a file runs ExcelFileRead, which fills the
 * shared list of int arrays, shows game and page counts with a text preview, and enables the print
 * button once there is at least one page. SetPrintForm must be called before printing, because the
 * print click reads margins and the printer name from the stored frmPrint. Printing copies the
 * page count into totalpage, resets printerPage to 0 and lets PrintDocument raise PrintPage once
 * per page, each call drawing one page through PrintOut.
 */
using DevExpress.XtraEditors;
using GemBox.Spreadsheet;
using Resources;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using static Lotto프린터출력.frmPrint;


namespace Lotto프린터출력
{
    public partial class frmExcelNew : Form
    {
        #region Variables

        /// <summary>
        /// Parsed games in sheet order, one int array per valid row; ExcelFileRead clears and
        /// refills it, and PrintOut indexes it by pageIndex times RowLength.
        /// </summary>
        List<int[]> list = new List<int[]>();
        /// <summary>
        /// Source of the margins and the printer name; it stays null until SetPrintForm is called,
        /// so the print click throws on its first member access if that call was skipped.
        /// </summary>
        frmPrint frm;

        //Printer_Settings 선언
        public static PrinterSettings Printer_Settings = new PrinterSettings();

        // page
        int printerPage = -1;
        /// <summary>
        /// Page count from the last successful read; the print click copies it into totalpage,
        /// which PrintPage compares against.
        /// </summary>
        int pagecount;//총장수
        int totalpage;//내가셀총갯수

        /// <summary>
        /// Millimetre offsets added to every drawn coordinate, since PrintOut sets the page unit to
        /// millimetres; SetPrintForm fills them and the print click reloads them from
        /// frm.LeftMargin and frm.TopMargin.
        /// </summary>
        double xoffset = 0;
        double yoffset = 0;

        /// <summary>
        /// printPageNumber follows the check box and turns on the page range header;
        /// printBackgroundNum chooses between marking only the chosen numbers (true, its initial
        /// value) and marking every position.
        /// </summary>
        bool printPageNumber;
        bool printBackgroundNum = true;

        #endregion

        /// <summary>
        /// Win32 call that sets the current user's default printer by name and returns false on
        /// failure; the print click passes it frm.SelectedPrinter before calling Print.
        /// </summary>
        [DllImport("winspool.drv", CharSet = CharSet.Auto, SetLastError = true)]
        public static extern bool SetDefaultPrinter(string Name);

        public frmExcelNew()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Cancelling the dialog leaves FileName empty, so nothing changes. A workbook that fails
        /// to load or read shows its exception message; rows that fail to parse do not stop the
        /// read but are gathered and reported together after it.
        /// </summary>
        void btnFile_File_Click(object sender, System.EventArgs e)
        {

            OpenFileDialog openFileDlg = new OpenFileDialog();
            openFileDlg.Filter = "*.xls|*.xls";

            openFileDlg.ShowDialog();

            if (openFileDlg.FileName == "")
            {
                return;
            }

            this.txt_File_Path.Text = openFileDlg.FileName;

            List<string> errorList;
            try
            {
                errorList = ExcelFileRead(openFileDlg.FileName);
            }
            catch (Exception ex)
            {
                MessageBox.Show("엑셀을 읽는 중 오류가 발생하였습니다.\n\n" + ex.Message, "오류", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            if (errorList.Count > 0)
            {
                // The game count is parsed back from the label that ExcelFileRead has just set;
                // Replace strips any thousands separators before the conversion.
                MessageBox.Show(LottoNumberParser.BuildMessage(errorList, Convert.ToInt32(this.lbl_file_Page_Count.Text.Replace(",", ""))), "재입력요청", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Games of the page being drawn, as comma-joined strings; PrintOut replaces it on every
        /// page.
        /// </summary>
        List<string> result_string = new List<string>();

        internal List<string> ExcelFileRead(string fileName)
        {
            // Instantiate ExcelFile.
            ExcelFile excelFile = ExcelFile.Load(fileName);
            ExcelWorksheet excelWorksheet;

            // Access first worksheet of workbook.
            excelWorksheet = excelFile.Worksheets[0];

            List<string> listStr = new List<string>();
            List<string> listError = new List<string>();
            list.Clear();

            int i = 2;
            while (i <= excelWorksheet.Rows.Count)
            {
                if (excelWorksheet.Cells["A" + i].Value == null)
                {
                    break;
                }
                List<string> nums = new List<string>();
                string[] checkCell = { "A", "C", "E", "G", "I", "K" };
                for (int j = 0; j < checkCell.Length; j++)
                {
                    string cell = checkCell[j];

                    if (excelWorksheet.Cells[cell + i].Value != null)
                    {
                        nums.Add(excelWorksheet.Cells[cell + i].Value.ToString());
                    }
                }

                int[] iNums;
                string sError;

                if (!LottoNumberParser.TryParseRow(string.Join(",", nums), out iNums, out sError))
                {
                    listError.Add(i + ":" + sError);
                }
                else
                {
                    // A game with fewer than six numbers gets a trailing "o" in the preview;
                    // PrintOut also gives such games an extra side mark.
                    var add = iNums.Length < 6 ? "o" : "";
                    listStr.Add((listStr.Count + 1) + " 번=" + string.Join(",", iNums) + add);
                    list.Add(iNums);
                }

                i++;

            }
            // lbl_file_Page_Count ends up holding the number of valid games and lbl_Excel_Count
            // the number of printed pages.
            lbl_file_Page_Count.Text = listStr.Count.ToString();

            // Pages are the game count divided by RowLength, rounded up; if RowLength is 5, 12
            // games give 12 / 5 = 2, plus 1 for the remainder 2, so 3 pages.
            int pagecnt = listStr.Count / LottoRowPadder.RowLength;
            if ((listStr.Count % LottoRowPadder.RowLength) > 0)
            {
                pagecnt++;
            }
            // Normalize runs after listStr is complete, so the counts and the preview reflect only
            // the rows read from the sheet.
            LottoRowPadder.Normalize(list);

            lbl_Excel_Count.Text = pagecnt.ToString();
            txt_xaml.Text = string.Join(Environment.NewLine, listStr.ToArray());//전체txt..
            pagecount = pagecnt;//페이지갯수


            this.lbl_File_Count.Text = "총" + lbl_Excel_Count.Text + "장 " + lbl_file_Page_Count.Text + "게임";

            // Only a read with at least one valid game enables printing; an empty or all-invalid
            // sheet leaves the button disabled.
            btnPrintAutoPrint.Enabled = (pagecnt > 0);

            return listError;
        }
        /// <summary>
        /// Paper size is given in hundredths of an inch, so 327 by 748 is about 83 by 190 mm. Print
        /// raises PrintPage repeatedly until a handler leaves HasMorePages false.
        /// </summary>
        private void btnPrintAutoPrint_Click(object sender, System.EventArgs e)
        {
            // printerPage restarts at 0, so every job begins with the first page whatever an
            // earlier job reached.
            totalpage = pagecount;
            printerPage = 0;
            xoffset = frm.LeftMargin;
            yoffset = frm.TopMargin;
            SetDefaultPrinter(frm.SelectedPrinter);
            int paperWidth = 327;
            int paperHeight = 748;
            printDialog.Document = printDocument1;
            printDocument1.DefaultPageSettings.PaperSize = new PaperSize("my5size", paperWidth, paperHeight);
            printDocument1.Print();
        }

        /// <summary>
        /// Offsets set here are replaced by frm.LeftMargin and frm.TopMargin when printing starts.
        /// </summary>
        internal void SetPrintForm(frmPrint frm)
        {
            this.frm = frm;
            xoffset = frm.LeftMarginValue;
            yoffset = frm.TopMarginValue;
        }

        /// <summary>
        /// PrintPage runs once per page. HasMorePages defaults to false, so if PrintOut throws, the
        /// catch leaves it false, shows the error and the job ends at that page.
        /// </summary>
        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            try
            {
                // With totalpage 3, pages 0, 1 and 2 are drawn; after the third, printerPage is 3
                // and HasMorePages becomes false.
                PrintOut(e.Graphics, printerPage);
                // Incremented after drawing, so the job stops once totalpage pages have been
                // drawn.
                printerPage++;

                // 페이지 출력 범위 설정을 여기서 정한다.
                e.HasMorePages = (printerPage < totalpage);
            }
            catch (Exception ex)
            {
                MessageBox.Show("출력 중 오류가 발생하였습니다.\n\n" + ex.Message, "오류", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }


        /// <summary>
        /// Draws one page in millimetres: an optional page range, the chosen numbers of up to five
        /// games, and a side mark per game. Number n sits in column (n-1)/7 and row (n-1)%7 of a
        /// grid whose first column is at x = 70 + xoffset and whose columns step 6.3 mm to the
        /// left, with rows 3.4 mm apart from y = 40 + yoffset.
        /// </summary>
        private void PrintOut(Graphics g, int pageIndex)
        {
            g.PageUnit = GraphicsUnit.Millimeter;
            // Numbering is one-based in fives: page 0 prints "1 - 5" and page 2 prints "11 - 15",
            // whatever count of games the page actually holds.
            int startno = (pageIndex + 1) * 5 - 4;
            int endno = startno + 4;
            if (printPageNumber)
            {
                using (FontFamily family = new FontFamily("맑은 고딕"))
                using (Font font = new Font(family, 10, FontStyle.Bold))
                    g.DrawString(string.Format("{0} - {1}", startno, endno), font, Brushes.Black, 10, 10);
            }



            six4numbers six4Numbers = new six4numbers();
            float lineX = 70.0f;
            float distancex = 6.3f;
            float firstrow = 40;
            float row1 = 40 + 3.4f;
            float row2 = (float)(40 + 3.4 * 2);
            float row3 = (float)(40 + 3.4 * 3);
            float row4 = (float)(40 + 3.4 * 4);
            float row5 = (float)(40 + 3.4 * 5);
            float row6 = (float)(40 + 3.4 * 6);


            lineX = (float)(lineX + xoffset);
            firstrow += (float)yoffset;
            row1 += (float)yoffset;
            row2 += (float)yoffset;
            row3 += (float)yoffset;
            row4 += (float)yoffset;
            row5 += (float)yoffset;
            row6 += (float)yoffset;

            #region 점좌표 45개 좌표설정

            #region 0~6
            // Example: number 10 is index 9, the second column's third row, at x = 63.7 + xoffset
            // and y = 46.8 + yoffset.
            six4Numbers.numbers[0] = new number() { x = lineX, y = firstrow };
            six4Numbers.numbers[1] = new number() { x = lineX, y = row1 };
            six4Numbers.numbers[2] = new number() { x = lineX, y = row2 };
            six4Numbers.numbers[3] = new number() { x = lineX, y = row3 };
            six4Numbers.numbers[4] = new number() { x = lineX, y = row4 };
            six4Numbers.numbers[5] = new number() { x = lineX, y = row5 };
            six4Numbers.numbers[6] = new number() { x = lineX, y = row6 };
            #endregion 0~6

            lineX = lineX - distancex;

            #region 7~
            six4Numbers.numbers[7] = new number() { x = lineX, y = firstrow };
            six4Numbers.numbers[8] = new number() { x = lineX, y = row1 };
            six4Numbers.numbers[9] = new number() { x = lineX, y = row2 };
            six4Numbers.numbers[10] = new number() { x = lineX, y = row3 };
            six4Numbers.numbers[11] = new number() { x = lineX, y = row4 };
            six4Numbers.numbers[12] = new number() { x = lineX, y = row5 };
            six4Numbers.numbers[13] = new number() { x = lineX, y = row6 };
            #endregion 7~

            lineX = lineX - distancex;

            #region 14~
            six4Numbers.numbers[14] = new number() { x = lineX, y = firstrow };
            six4Numbers.numbers[15] = new number() { x = lineX, y = row1 };
            six4Numbers.numbers[16] = new number() { x = lineX, y = row2 };
            six4Numbers.numbers[17] = new number() { x = lineX, y = row3 };
            six4Numbers.numbers[18] = new number() { x = lineX, y = row4 };
            six4Numbers.numbers[19] = new number() { x = lineX, y = row5 };
            six4Numbers.numbers[20] = new number() { x = lineX, y = row6 };
            #endregion 14~

            lineX = lineX - distancex;

            #region 21~
            six4Numbers.numbers[21] = new number() { x = lineX, y = firstrow };
            six4Numbers.numbers[22] = new number() { x = lineX, y = row1 };
            six4Numbers.numbers[23] = new number() { x = lineX, y = row2 };
            six4Numbers.numbers[24] = new number() { x = lineX, y = row3 };
            six4Numbers.numbers[25] = new number() { x = lineX, y = row4 };
            six4Numbers.numbers[26] = new number() { x = lineX, y = row5 };
            six4Numbers.numbers[27] = new number() { x = lineX, y = row6 };
            #endregion 21~

            lineX = lineX - distancex;

            #region 28~
            six4Numbers.numbers[28] = new number() { x = lineX, y = firstrow };
            six4Numbers.numbers[29] = new number() { x = lineX, y = row1 };
            six4Numbers.numbers[30] = new number() { x = lineX, y = row2 };
            six4Numbers.numbers[31] = new number() { x = lineX, y = row3 };
            six4Numbers.numbers[32] = new number() { x = lineX, y = row4 };
            six4Numbers.numbers[33] = new number() { x = lineX, y = row5 };
            six4Numbers.numbers[34] = new number() { x = lineX, y = row6 };
            #endregion 28~

            lineX = lineX - distancex;

            #region 35~
            six4Numbers.numbers[35] = new number() { x = lineX, y = firstrow };
            six4Numbers.numbers[36] = new number() { x = lineX, y = row1 };
            six4Numbers.numbers[37] = new number() { x = lineX, y = row2 };
            six4Numbers.numbers[38] = new number() { x = lineX, y = row3 };
            six4Numbers.numbers[39] = new number() { x = lineX, y = row4 };
            six4Numbers.numbers[40] = new number() { x = lineX, y = row5 };
            six4Numbers.numbers[41] = new number() { x = lineX, y = row6 };
            #endregion 35~

            lineX = lineX - distancex;

            #region 42~
            // The last column holds only 43, 44 and 45, in its first three rows.
            six4Numbers.numbers[42] = new number() { x = lineX, y = firstrow };
            six4Numbers.numbers[43] = new number() { x = lineX, y = row1 };
            six4Numbers.numbers[44] = new number() { x = lineX, y = row2 };
            #endregion 42~
            #endregion 점좌표 45개 좌표설정

            result_string = new List<string>(); // 최종 Array화된 숫자들 담김
            // Page p uses games p*5 to p*5+4. On the last page games 3 to 5 may not exist; the
            // empty catches skip them, so result_string can hold fewer than five entries.
            int index = pageIndex * LottoRowPadder.RowLength; // 최대 5줄 인덱스// 한페이지 5게임
            result_string.Add(string.Join(",", list[index]));
            result_string.Add(string.Join(",", list[index + 1]));

            try
            {
                result_string.Add(string.Join(",", list[index + 2]));
            }
            catch
            {

            }

            try
            {
                result_string.Add(string.Join(",", list[index + 3]));
            }
            catch
            {

            }

            try
            {
                result_string.Add(string.Join(",", list[index + 4]));
            }
            catch
            {

            }

            // Vertical step in mm between the five game blocks on a slip; block k is drawn at y +
            // lineSpace * k.
            float lineSpace = 27.33f;

            // Membership is a text comparison with (i + 1).ToString(); entries are built from int
            // arrays, so they carry no leading zeros and "7" matches number 7. Example: "3,10,22"
            // fills positions 2, 9 and 21 of the first block.
            if (this.printBackgroundNum)
            {
                try
                {
                    // A missing result_string entry throws here and the catch skips that block.
                    // Entries equal to "" or "a" get no number marks.
                    if (result_string[0] != "")
                    {
                        if (result_string[0] != "a")
                        {
                            var data = result_string[0].Split(',');
                            for (int i = 0; i < 45; i++)
                            {
                                if (data.Where(x => x == (i + 1).ToString()).Count() > 0)
                                {
                                    g.FillEllipse(Brushes.Black, six4Numbers.numbers[i].x, six4Numbers.numbers[i].y, 2, 1.5f); // 작은원 45
                                }
                            }
                        }
                    }
                }
                catch
                {
                }

            }
            else
            {
                // With printBackgroundNum false, all 45 positions are filled in each of the five
                // blocks, whether or not the page has that many games.
                for (int i = 0; i < 45; i++)
                {
                    g.FillEllipse(Brushes.Black, six4Numbers.numbers[i].x, six4Numbers.numbers[i].y, 2, 1.5f); // 작은원 45      
                }
            }


            // Blocks two to five repeat the same test and draw shifted down by lineSpace times the
            // block index.
            if (this.printBackgroundNum)
            {
                try
                {
                    if (result_string[1] != "")
                    {
                        if (result_string[1] != "a")
                        {
                            var data = result_string[1].Split(',');
                            for (int i = 0; i < 45; i++)
                            {
                                if (data.Where(x => x == (i + 1).ToString()).Count() > 0)
                                {
                                    g.FillEllipse(Brushes.Black, six4Numbers.numbers[i].x, six4Numbers.numbers[i].y + lineSpace, 2, 1.5f); // 작은원 45
                                }
                            }
                        }
                    }
                }
                catch
                {
                }

            }
            else
            {
                for (int i = 0; i < 45; i++)
                {
                    g.FillEllipse(Brushes.Black, six4Numbers.numbers[i].x, six4Numbers.numbers[i].y + lineSpace, 2, 1.5f); // 작은원 45      
                }

            }

            if (this.printBackgroundNum)
            {
                try
                {

                    if (result_string[2] != "")
                    {
                        if (result_string[2] != "a")
                        {
                            var data = result_string[2].Split(',');
                            for (int i = 0; i < 45; i++)
                            {
                                if (data.Where(x => x == (i + 1).ToString()).Count() > 0)
                                {
                                    g.FillEllipse(Brushes.Black, six4Numbers.numbers[i].x, six4Numbers.numbers[i].y + lineSpace * 2, 2, 1.5f); // 작은원 45
                                }
                            }
                        }
                    }
                }
                catch
                {
                }

            }
            else
            {
                for (int i = 0; i < 45; i++)
                {
                    g.FillEllipse(Brushes.Black, six4Numbers.numbers[i].x, six4Numbers.numbers[i].y + lineSpace * 2, 2, 1.5f); // 작은원 45      
                }
            }


            if (this.printBackgroundNum)
            {
                try
                {
                    if (result_string[3] != "")
                    {
                        if (result_string[3] != "a")
                        {
                            var data = result_string[3].Split(',');
                            for (int i = 0; i < 45; i++)
                            {
                                if (data.Where(x => x == (i + 1).ToString()).Count() > 0)
                                {
                                    g.FillEllipse(Brushes.Black, six4Numbers.numbers[i].x, six4Numbers.numbers[i].y + lineSpace * 3, 2, 1.5f); // 작은원 45
                                }
                            }
                        }
                    }
                }
                catch
                {
                }

            }
            else
            {
                for (int i = 0; i < 45; i++)
                {
                    g.FillEllipse(Brushes.Black, six4Numbers.numbers[i].x, six4Numbers.numbers[i].y + lineSpace * 3, 2, 1.5f); // 작은원 45      
                }
            }

            if (this.printBackgroundNum)
            {
                try
                {
                    if (result_string[4] != "")
                    {
                        if (result_string[4] != "a")
                        {
                            var data = result_string[4].Split(',');
                            for (int i = 0; i < 45; i++)
                            {
                                if (data.Where(x => x == (i + 1).ToString()).Count() > 0)
                                {
                                    g.FillEllipse(Brushes.Black, six4Numbers.numbers[i].x, six4Numbers.numbers[i].y + lineSpace * 4, 2, 1.5f); // 작은원 45
                                }
                            }
                        }
                    }
                }
                catch
                {
                }
            }
            else
            {
                for (int i = 0; i < 45; i++)
                {
                    g.FillEllipse(Brushes.Black, six4Numbers.numbers[i].x, six4Numbers.numbers[i].y + lineSpace * 4, 2, 1.5f); // 작은원 45      
                }
            }

            // These extra marks use the xoffset/yoffset fields. markY starts at 60.3 mm and steps
            // by lineSpace per game; markX2 is drawn only when printBackgroundNum is false.
            float markX = (float)(13 + xoffset);
            float markX2 = (float)(6.7 + xoffset);//잡수동표기...
            float markY = (float)(60.3f + yoffset);

            // && binds tighter than ||, so a mark goes down for an empty entry, or for an entry
            // other than "a" with one to five numbers; a full six-number game gets none. markY
            // advances on every pass, including one whose entry is missing.
            if (this.printBackgroundNum)
            {
                for (int i = 0; i < 5; i++)
                {
                    try
                    {
                        if (result_string[i] == "" || result_string[i] != "a" && CountStrings(result_string[i]) < 6 && CountStrings(result_string[i]) >= 1) // 비어 있거나 숫자가 6개 미만일 때 표시
                        {
                            g.FillEllipse(Brushes.Black, markX, markY, 2, 1.5f);
                        }
                    }
                    catch
                    {
                    }

                    markY += lineSpace;
                }
            }
            else
            {
                // Here both marks are drawn for all five games, markX2 lying 6.3 mm left of markX.
                for (int i = 0; i < 5; i++)
                {
                    g.FillEllipse(Brushes.Black, markX, markY, 2, 1.5f);
                    g.FillEllipse(Brushes.Black, markX2, markY, 2, 1.5f);

                    markY += lineSpace;
                }
            }
        }

        /// <summary>
        /// Counts the non-empty pieces between commas: "1,,3" gives 2, and "" gives 0 because
        /// splitting an empty string yields one empty piece.
        /// </summary>
        int CountStrings(String line)
        {
            int result = 0;
            string[] numbers = line.Split(',');
            foreach (string number in numbers)
            {
                if (number != "")
                    result += 1;
            }
            return result;
        }


        /// <summary>
        /// Copies the template XLSX\lotto645.xlsx from the application folder to the chosen path,
        /// overwriting any file already there, then opens the copy with its associated program.
        /// Cancelling leaves FileName empty and does nothing; a missing template or a locked target
        /// shows the exception message.
        /// </summary>
        private void lbl_Save_Excel_Click(object sender, System.EventArgs e)
        {



            SaveFileDialog saveFileDlg = new SaveFileDialog();
            saveFileDlg.Filter = "*.xlsx|*.xlsx";

            saveFileDlg.ShowDialog();

            if (saveFileDlg.FileName != "")
            {
                try
                {
                    System.IO.File.Copy(System.Windows.Forms.Application.StartupPath + @"\XLSX\lotto645.xlsx", saveFileDlg.FileName, true);
                    Process.Start(saveFileDlg.FileName);

                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }

        }

        /// <summary>
        /// The check box only drives the page range header drawn by PrintOut; it does not change
        /// printBackgroundNum.
        /// </summary>
        private void btnPrintBackNum_CheckedChanged(object sender, System.EventArgs e)
        {
            this.printPageNumber = this.btnPrintBackNum.Checked;
        }

        private void frmExcelNew_Load(object sender, System.EventArgs e)
        {
            this.toolTip1.SetToolTip(this.btnPrintBackNum, "체크하면 각 장에 게임 번호 범위를 함께 출력합니다.");
        }


    }
}
