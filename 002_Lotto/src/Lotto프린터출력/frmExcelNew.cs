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
        /// One int array per valid sheet row, in sheet order. PrintOut reads it five per page.
        /// </summary>
        List<int[]> list = new List<int[]>();
        frmPrint frm;

        //Printer_Settings 선언
        public static PrinterSettings Printer_Settings = new PrinterSettings();

        // page
        int printerPage = -1;
        /// <summary>
        /// Page count, 5 games per page rounded up, set by ExcelFileRead.
        /// </summary>
        int pagecount;//총장수
        int mypagecount;//내가셀총갯수

        /// <summary>
        /// Offsets in millimetres, added to every mark position because PrintOut draws in
        /// GraphicsUnit.Millimeter.
        /// </summary>
        double xoffset = 0;
        double yoffset = 0;

        bool printPageNumber;
        /// <summary>
        /// When false, every mark position is filled, not just the chosen numbers.
        /// </summary>
        bool printBackgroundNum = true;

        #endregion

        [DllImport("winspool.drv", CharSet = CharSet.Auto, SetLastError = true)]
        public static extern bool SetDefaultPrinter(string Name);

        public frmExcelNew()
        {
            InitializeComponent();
        }

        void btnFile_File_Click(object sender, System.EventArgs e)
        {

            OpenFileDialog openFileDlg = new OpenFileDialog();
            openFileDlg.Filter = "*.xls|*.xls";

            openFileDlg.ShowDialog();

            // FileName stays empty when the dialog is cancelled, which is the only cancel check.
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
                // The label was just set by ExcelFileRead to the valid game count; commas are
                // stripped before parsing.
                MessageBox.Show(LottoNumberParser.BuildMessage(errorList, Convert.ToInt32(this.lbl_file_Page_Count.Text.Replace(",", ""))), "재입력요청", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        List<string> mynums = new List<string>();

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
                    // Bad rows are reported as "sheet row:error" and are neither stored nor
                    // counted.
                    listError.Add(i + ":" + sError);
                }
                else
                {
                    // The trailing "o" in the preview marks a game with fewer than six numbers.
                    var add = iNums.Length < 6 ? "o" : "";
                    // Games are numbered among valid rows only, so numbers do not follow sheet
                    // rows once a row fails.
                    listStr.Add((listStr.Count + 1) + " 번=" + string.Join(",", iNums) + add);
                    list.Add(iNums);
                }

                i++;

            }
            lbl_file_Page_Count.Text = listStr.Count.ToString();

            // Five games per page, rounded up: 12 games give 2 full pages plus a remainder of 2,
            // so 3 pages.
            int pagecnt = listStr.Count / 5;
            if ((listStr.Count % 5) > 0)
            {
                pagecnt++;
            }
            // Runs after the preview lines are built, so the preview shows the parsed values.
            LottoRowPadder.Normalize(list);

            lbl_Excel_Count.Text = pagecnt.ToString();
            txt_xaml.Text = string.Join(Environment.NewLine, listStr.ToArray());//전체txt..
            pagecount = pagecnt;//페이지갯수


            this.lbl_File_Count.Text = "총" + lbl_Excel_Count.Text + "장 " + lbl_file_Page_Count.Text + "게임";

            // Printing stays disabled until at least one valid game is read.
            btnPrintAutoPrint.Enabled = (pagecnt > 0);

            return listError;
        }
        /// <summary>
        /// Resets printerPage so every job starts from page 0. frm must already be set through
        /// SetPrintForm, and the offsets read here replace the ones stored there.
        /// </summary>
        private void btnPrintAutoPrint_Click(object sender, System.EventArgs e)
        {
            mypagecount = pagecount;
            printerPage = 0;
            xoffset = frm.LeftMargin;
            yoffset = frm.TopMargin;
            // Changes the Windows default printer for the current user, and the change stays after
            // this tool exits.
            SetDefaultPrinter(frm.SelectedPrinter);
            // PaperSize takes hundredths of an inch: 327 x 748 is 3.27 x 7.48 in, about 83 x 190
            // mm.
            int paperWidth = 327;
            int paperHeight = 748;
            printDialog.Document = printDocument1;
            printDocument1.DefaultPageSettings.PaperSize = new PaperSize("my5size", paperWidth, paperHeight);
            printDocument1.Print();
        }

        /// <summary>
        /// Keeps the settings window used at print time and takes its initial offsets in mm.
        /// </summary>
        internal void SetPrintForm(frmPrint freq)
        {
            this.frm = freq;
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
                PrintOut(e.Graphics, printerPage);
                // Incremented after drawing, so the job stops once mypagecount pages have been
                // drawn.
                printerPage++;

                // 페이지 출력 범위 설정을 여기서 정한다.
                e.HasMorePages = (printerPage < mypagecount);
            }
            catch (Exception ex)
            {
                MessageBox.Show("출력 중 오류가 발생하였습니다.\n\n" + ex.Message, "오류", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }


        private void PrintOut(Graphics g, int page)
        {
            g.PageUnit = GraphicsUnit.Millimeter;
            // Range of game numbers on this page: page 0 gives 1 - 5, page 2 gives 11 - 15. The
            // full five is shown even on a short last page.
            int getint1 = (page + 1) * 5 - 4;
            int getint2 = getint1 + 4;
            if (printPageNumber)
            {
                using (FontFamily family = new FontFamily("맑은 고딕"))
                using (Font font = new Font(family, 10, FontStyle.Bold))
                    g.DrawString(string.Format("{0} - {1}", getint1, getint2), font, Brushes.Black, 10, 10);
            }



            // Mark grid in millimetres. Numbers run down columns of seven 3.4 mm apart from y =
            // 40, and each column sits 6.3 mm left of the last, starting at x = 70. For example,
            // 45 is index 44, column 6, row 2: x = 70 - 37.8 = 32.2, y = 46.8, plus the offsets.
            const float ellep = 70.0f;

            six4numbers six64 = new six4numbers();
            float mymove = ellep;
            float myy = 6.3f;
            float myytop = 40;
            float myyup = 40 + 3.4f;
            float myyup1 = (float)(40 + 3.4 * 2);
            float myyup2 = (float)(40 + 3.4 * 3);
            float myyup3 = (float)(40 + 3.4 * 4);
            float myyup4 = (float)(40 + 3.4 * 5);
            float myyup5 = (float)(40 + 3.4 * 6);


            mymove = (float)(mymove + xoffset);
            myytop += (float)yoffset;
            myyup += (float)yoffset;
            myyup1 += (float)yoffset;
            myyup2 += (float)yoffset;
            myyup3 += (float)yoffset;
            myyup4 += (float)yoffset;
            myyup5 += (float)yoffset;

            #region 점좌표 45개 좌표설정

            #region 0~6
            six64.numbers[0] = new number() { x = mymove, y = myytop };
            six64.numbers[1] = new number() { x = mymove, y = myyup };
            six64.numbers[2] = new number() { x = mymove, y = myyup1 };
            six64.numbers[3] = new number() { x = mymove, y = myyup2 };
            six64.numbers[4] = new number() { x = mymove, y = myyup3 };
            six64.numbers[5] = new number() { x = mymove, y = myyup4 };
            six64.numbers[6] = new number() { x = mymove, y = myyup5 };
            #endregion 0~6

            mymove = mymove - myy;

            #region 7~
            six64.numbers[7] = new number() { x = mymove, y = myytop };
            six64.numbers[8] = new number() { x = mymove, y = myyup };
            six64.numbers[9] = new number() { x = mymove, y = myyup1 };
            six64.numbers[10] = new number() { x = mymove, y = myyup2 };
            six64.numbers[11] = new number() { x = mymove, y = myyup3 };
            six64.numbers[12] = new number() { x = mymove, y = myyup4 };
            six64.numbers[13] = new number() { x = mymove, y = myyup5 };
            #endregion 7~

            mymove = mymove - myy;

            #region 14~
            six64.numbers[14] = new number() { x = mymove, y = myytop };
            six64.numbers[15] = new number() { x = mymove, y = myyup };
            six64.numbers[16] = new number() { x = mymove, y = myyup1 };
            six64.numbers[17] = new number() { x = mymove, y = myyup2 };
            six64.numbers[18] = new number() { x = mymove, y = myyup3 };
            six64.numbers[19] = new number() { x = mymove, y = myyup4 };
            six64.numbers[20] = new number() { x = mymove, y = myyup5 };
            #endregion 14~

            mymove = mymove - myy;

            #region 21~
            six64.numbers[21] = new number() { x = mymove, y = myytop };
            six64.numbers[22] = new number() { x = mymove, y = myyup };
            six64.numbers[23] = new number() { x = mymove, y = myyup1 };
            six64.numbers[24] = new number() { x = mymove, y = myyup2 };
            six64.numbers[25] = new number() { x = mymove, y = myyup3 };
            six64.numbers[26] = new number() { x = mymove, y = myyup4 };
            six64.numbers[27] = new number() { x = mymove, y = myyup5 };
            #endregion 21~

            mymove = mymove - myy;

            #region 28~
            six64.numbers[28] = new number() { x = mymove, y = myytop };
            six64.numbers[29] = new number() { x = mymove, y = myyup };
            six64.numbers[30] = new number() { x = mymove, y = myyup1 };
            six64.numbers[31] = new number() { x = mymove, y = myyup2 };
            six64.numbers[32] = new number() { x = mymove, y = myyup3 };
            six64.numbers[33] = new number() { x = mymove, y = myyup4 };
            six64.numbers[34] = new number() { x = mymove, y = myyup5 };
            #endregion 28~

            mymove = mymove - myy;

            #region 35~
            six64.numbers[35] = new number() { x = mymove, y = myytop };
            six64.numbers[36] = new number() { x = mymove, y = myyup };
            six64.numbers[37] = new number() { x = mymove, y = myyup1 };
            six64.numbers[38] = new number() { x = mymove, y = myyup2 };
            six64.numbers[39] = new number() { x = mymove, y = myyup3 };
            six64.numbers[40] = new number() { x = mymove, y = myyup4 };
            six64.numbers[41] = new number() { x = mymove, y = myyup5 };
            #endregion 35~

            mymove = mymove - myy;

            #region 42~
            six64.numbers[42] = new number() { x = mymove, y = myytop };
            six64.numbers[43] = new number() { x = mymove, y = myyup };
            six64.numbers[44] = new number() { x = mymove, y = myyup1 };
            #endregion 42~
            #endregion 점좌표 45개 좌표설정

            // Rebuilt for every page; each entry is one game's numbers joined by commas.
            mynums = new List<string>(); // 최종 Array화된 숫자들 담김
            // Page p uses games p*5 to p*5+4. On the last page games 3 to 5 may not exist; the
            // empty catches skip them, so mynums can hold fewer than five entries.
            int getint3 = page * 5; // 최대 5줄 인덱스// 한페이지 5게임
            mynums.Add(string.Join(",", list[getint3]));
            mynums.Add(string.Join(",", list[getint3 + 1]));

            try
            {
                mynums.Add(string.Join(",", list[getint3 + 2]));
            }
            catch
            {

            }

            try
            {
                mynums.Add(string.Join(",", list[getint3 + 3]));
            }
            catch
            {

            }

            try
            {
                mynums.Add(string.Join(",", list[getint3 + 4]));
            }
            catch
            {

            }

            // Vertical step in mm between the five game blocks on a slip; block k is drawn at y +
            // yyy * k.
            float yyy = 27.33f;

            if (this.printBackgroundNum)
            {
                try
                {
                    // A missing mynums entry throws here and the catch skips that block. Entries
                    // equal to "" or "a" get no number marks.
                    if (mynums[0] != "")
                    {
                        if (mynums[0] != "a")
                        {
                            var splitgeting = mynums[0].Split(',');
                            for (int i = 0; i < 45; i++)
                            {
                                // Matches whole comma-separated tokens, so number n is marked only
                                // if "n" appears exactly; values outside 1 to 45 are never marked.
                                if (splitgeting.Where(x => x == (i + 1).ToString()).Count() > 0)
                                {
                                    // Each mark is a 2 x 1.5 mm ellipse whose top-left corner is
                                    // the grid point.
                                    g.FillEllipse(Brushes.Black, six64.numbers[i].x, six64.numbers[i].y, 2, 1.5f); // 작은원 45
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
                    g.FillEllipse(Brushes.Black, six64.numbers[i].x, six64.numbers[i].y, 2, 1.5f); // 작은원 45      
                }
            }


            if (this.printBackgroundNum)
            {
                try
                {
                    if (mynums[1] != "")
                    {
                        if (mynums[1] != "a")
                        {
                            var splitgeting = mynums[1].Split(',');
                            for (int i = 0; i < 45; i++)
                            {
                                if (splitgeting.Where(x => x == (i + 1).ToString()).Count() > 0)
                                {
                                    g.FillEllipse(Brushes.Black, six64.numbers[i].x, six64.numbers[i].y + yyy, 2, 1.5f); // 작은원 45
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
                    g.FillEllipse(Brushes.Black, six64.numbers[i].x, six64.numbers[i].y + yyy, 2, 1.5f); // 작은원 45      
                }

            }

            if (this.printBackgroundNum)
            {
                try
                {

                    if (mynums[2] != "")
                    {
                        if (mynums[2] != "a")
                        {
                            var splitgeting = mynums[2].Split(',');
                            for (int i = 0; i < 45; i++)
                            {
                                if (splitgeting.Where(x => x == (i + 1).ToString()).Count() > 0)
                                {
                                    g.FillEllipse(Brushes.Black, six64.numbers[i].x, six64.numbers[i].y + yyy * 2, 2, 1.5f); // 작은원 45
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
                    g.FillEllipse(Brushes.Black, six64.numbers[i].x, six64.numbers[i].y + yyy * 2, 2, 1.5f); // 작은원 45      
                }
            }


            if (this.printBackgroundNum)
            {
                try
                {
                    if (mynums[3] != "")
                    {
                        if (mynums[3] != "a")
                        {
                            var splitgeting = mynums[3].Split(',');
                            for (int i = 0; i < 45; i++)
                            {
                                if (splitgeting.Where(x => x == (i + 1).ToString()).Count() > 0)
                                {
                                    g.FillEllipse(Brushes.Black, six64.numbers[i].x, six64.numbers[i].y + yyy * 3, 2, 1.5f); // 작은원 45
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
                    g.FillEllipse(Brushes.Black, six64.numbers[i].x, six64.numbers[i].y + yyy * 3, 2, 1.5f); // 작은원 45      
                }
            }

            if (this.printBackgroundNum)
            {
                try
                {
                    if (mynums[4] != "")
                    {
                        if (mynums[4] != "a")
                        {
                            var splitgeting = mynums[4].Split(',');
                            for (int i = 0; i < 45; i++)
                            {
                                if (splitgeting.Where(x => x == (i + 1).ToString()).Count() > 0)
                                {
                                    g.FillEllipse(Brushes.Black, six64.numbers[i].x, six64.numbers[i].y + yyy * 4, 2, 1.5f); // 작은원 45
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
                    g.FillEllipse(Brushes.Black, six64.numbers[i].x, six64.numbers[i].y + yyy * 4, 2, 1.5f); // 작은원 45      
                }
            }

            // These extra marks use the raw xoffset/yoffset fields. t1 starts at 60.3 mm and steps
            // by yyy per game; u is drawn only when printBackgroundNum is false.
            float t = (float)(13 + xoffset);
            float u = (float)(6.7 + xoffset);//잡수동표기...
            float t1 = (float)(60.3f + yoffset);

            if (this.printBackgroundNum)
            {
                for (int i = 0; i < 5; i++)
                {
                    try
                    {
                        // && binds tighter than ||, so this marks an entry that is "" or that is
                        // not "a" and holds 1 to 5 numbers. A full six-number game gets no mark
                        // here.
                        if (mynums[i] == "" || mynums[i] != "a" && CountStrings(mynums[i]) < 6 && CountStrings(mynums[i]) >= 1) // 비어 있거나 숫자가 6개 미만일 때 표시
                        {
                            g.FillEllipse(Brushes.Black, t, t1, 2, 1.5f);
                        }
                    }
                    catch
                    {
                    }

                    t1 += yyy;
                }
            }
            else
            {
                for (int i = 0; i < 5; i++)
                {
                    g.FillEllipse(Brushes.Black, t, t1, 2, 1.5f);
                    g.FillEllipse(Brushes.Black, u, t1, 2, 1.5f);

                    t1 += yyy;
                }
            }
        }

        /// <summary>
        /// Counts non-empty comma-separated tokens: "1,,3" gives 2 and "" gives 0.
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


        private void lbl_Save_Excel_Click(object sender, System.EventArgs e)
        {



            SaveFileDialog saveFileDlg = new SaveFileDialog();
            saveFileDlg.Filter = "*.xlsx|*.xlsx";

            saveFileDlg.ShowDialog();

            if (saveFileDlg.FileName != "")
            {
                try
                {
                    // Copies the bundled template over any existing file at the chosen path, then
                    // opens it with the associated program.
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
        /// This checkbox controls only the page-range header, not printBackgroundNum.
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
