/*
 * Lets the user choose a printer, set left and top margins in millimetres, pick numbers for five
 * games and print marks onto a slip. On Load, ConfigLoad fills the margin editors from
 * setting.json, the installed printers are listed with the saved one selected, and CheckLicense
 * decrypts license.dat to decide which controls are enabled. Every print button first calls
 * ValidateInputs, which copies both margins into LeftMarginValue and TopMarginValue, then makes
 * the chosen printer the default and calls Print. PrintPage lays out 45 cell positions per game
 * and draws ellipses, either on every cell as a test (패턴출력 false) or on the numbers held in
 * lstCombinedNumbers. Child dialogs receive this form and call back into its internal members.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing.Printing;
using Newtonsoft.Json;
using System.IO;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Drawing;
using GemBox.Spreadsheet;
using System.Diagnostics;
using System.Reflection;
using System.Net.NetworkInformation;
using Resources;

namespace Lotto프린터출력
{
    /// <summary>
    /// Holds the state shared with the child dialogs and the five game controls, which reach it
    /// through the instance passed to SetPrintForm or AttachPrintForm.
    /// </summary>
    public class frmPrint : Form
    {
        /// <summary>
        /// The settings file and license file live next to the executable.
        /// </summary>
        private string 설정파일경로 = Application.StartupPath + "\\setting.json";
        /// <summary>
        /// Stays null until ConfigLoad or ConfigSave creates it. ConfigSave serializes the whole
        /// object to setting.json, so any field added to Config is saved as well.
        /// </summary>
        private Config config;
        /// <summary>
        /// Holds one entry per game, in game order. PrintPage treats "자동" and "수동" as special
        /// values and otherwise splits an entry on commas.
        /// </summary>
        List<string> lstCombinedNumbers = new List<string>();
        /// <summary>
        /// Set by each print button just before Print and left set afterwards. PrintPage reads it
        /// several times, so it must not change while a page is drawing.
        /// </summary>
        private bool 패턴출력 = false;
        /// <summary>
        /// Guard flag that keeps the select-all box and the five game check boxes from updating
        /// each other in a loop.
        /// </summary>
        private bool syncingSelectAll = false;
        /// <summary>
        /// Written only by CheckLicense. It becomes true only after a license MAC address matches
        /// one on this machine.
        /// </summary>
        internal bool IsLicensed = false;
        /// <summary>
        /// Cached margins in millimetres. ValidateInputs and the margin getters write them, and
        /// PrintPage reads only these fields.
        /// </summary>
        internal double LeftMarginValue = 0;
        internal double TopMarginValue = 0;
        /// <summary>
        /// Read by CheckLicense. If the file is missing, the form runs unlicensed.
        /// </summary>
        internal string 라이센스파일경로 = Application.StartupPath + "\\license.dat";

        /// <summary>
        /// Changes the Windows default printer for the current user. The change stays in place
        /// after this program exits.
        /// </summary>
        [DllImport("winspool.drv", CharSet = CharSet.Auto, SetLastError = true)]
        public static extern bool SetDefaultPrinter(string Name);

        /// <summary>
        /// Replaced by the JSON decrypted in CheckLicense. Its MACADDR is compared against this
        /// machine's interfaces.
        /// </summary>
        internal KeyInfo LicenseInfo = new KeyInfo();

        /// <summary>
        /// Key and IV for the first CAES decryption pass over license.dat.
        /// </summary>
        private string customKey = "<LICENSE_FILE_KEY>";
        private string customIV = "<LICENSE_FILE_IV>";
        /// <summary>
        /// Key and IV for the second decryption pass, which runs on the output of the first.
        /// </summary>
        internal string outerCipherKey = "<LICENSE_OUTER_KEY>";
        internal string outerCipherIv = "<LICENSE_OUTER_IV>";

        /// <summary>
        /// A single instance is created with this form and reused each time it is shown.
        /// </summary>
        frm마진적용방법 폼마진설정 = new frm마진적용방법();

        /// <summary>
        /// Designer container, released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.RadioGroup rdo출력방식;
        private Label lbl출력방식;
        private Label lblLeftMargin;
        private DevExpress.XtraEditors.TextEdit edLeftMargin;
        private Label lblLeftUnit;
        private Label lblTopUnit;
        private DevExpress.XtraEditors.TextEdit edTopMargin;
        private Label lblTopMargin;
        private DevExpress.XtraEditors.SimpleButton btn설정저장;
        private DevExpress.XtraEditors.SimpleButton btn묘화출력;
        private PrintDocument prn로또;
        private PrintDialog dlgPrint;
        private ComboBox cbxPrinters;
        private Label lblRow1;
        private Label lblRow2;
        private Label lblRow3;
        private Label lblRow5;
        private Label lblRow4;
        private DevExpress.XtraEditors.PictureEdit pic라이센스;
        private Label lbl라이센스;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel lbl동행복권열기;
        private Label lbl여러장설명;
        private DevExpress.XtraEditors.SimpleButton btn여러장출력;
        private DevExpress.XtraEditors.SimpleButton btnExcel;
        private Label lblExcel;
        private Panel pnlLine1;
        private Label lbl번호설명;
        private Label lbl설정설명;
        private Label lbl마진적용방법;
        private DevExpress.XtraEditors.SimpleButton btnExcelNew;
        private Panel pnlLine2;
        private Panel pnlLine3;
        private Panel pnlLine4;
        private CheckBox cbx빈값이면수동으로;
        private GroupBox grpExcel;
        private GroupBox grp여러장출력;
        private GroupBox grpPrinter;
        private Label lbl프린터설명;
        private GroupBox grpMargin;
        private GroupBox grpNumbers;
        private ucLottoNumber numbers1;
        private ucLottoNumber numbers5;
        private ucLottoNumber numbers4;
        private ucLottoNumber numbers3;
        private ucLottoNumber numbers2;
        
        public frmPrint()
        {
            InitializeComponent();

            // The five game controls receive this form so they can call back into it, for example
            // SyncSelectAll and the margin getters.
            numbers1.SetPrintForm(this);
            numbers2.SetPrintForm(this);
            numbers3.SetPrintForm(this);
            numbers4.SetPrintForm(this);
            numbers5.SetPrintForm(this);

            // Attached in code rather than in InitializeComponent. Shown fires after Load, so the
            // notice appears after CheckLicense has already set the title.
            this.Shown  += new EventHandler(frmPrint_Shown);
        }

        /// <summary>
        /// A mark position in millimetres on the slip.
        /// </summary>
        public class number
        {
            /// <summary>
            /// Millimetres from the page origin, because PrintPage sets PageUnit to Millimeter
            /// before it uses these values.
            /// </summary>
            public float x { get; set; }
            public float y { get; set; }
        }
        /// <summary>
        /// 세트번호의 원번호를 구하기위해서이다. 총 45
        /// </summary>
        public class six4numbers
        {
            /// <summary>
            /// Filled by PrintPage with x and y in millimetres, including margins. Slot j is number
            /// j + 1.
            /// </summary>
            public number[] numbers = new number[45];
        }


        // 기본프린터 설정 유틸리티
        public static System.Drawing.Printing.PrinterSettings Printer_Settings = new PrinterSettings();

        /// <summary>
        /// Wired to cbxPrinters.SelectedIndexChanged, so choosing a printer, including the
        /// automatic selection during load, rewrites setting.json.
        /// </summary>
        private void cbxPrinters_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Also fires during Load each time a saved printer is matched, which rewrites
            // setting.json while the form starts.
            ConfigSave();
        }
        /// <summary>
        /// A margin that does not parse is saved as 0. When no printer is selected, the previous
        /// defaultPrinter value is kept. The whole file is rewritten on every call.
        /// </summary>
        private void ConfigSave()
        {
            // Guards a call made before ConfigLoad has created config.
            if (config == null)
            {
                config = new Config();
            }

            try
            {
                // float.Parse follows the current culture. With a dot decimal separator, "1.5"
                // gives 1.5, while "" or "abc" throws and falls to 0.
                config.leftMargin = float.Parse(edLeftMargin.Text);
            }
            catch
            {
                config.leftMargin = 0;
            }
            try
            {
                config.topMargin = float.Parse(edTopMargin.Text);
            }
            catch
            {
                config.topMargin = 0;
            }
            try
            {
                // With SelectedIndex -1, Items[-1] throws. The empty catch swallows it, so
                // defaultPrinter keeps its loaded value.
                config.defaultPrinter = cbxPrinters.Items[cbxPrinters.SelectedIndex].ToString();
            }
            catch 
            {
            }

            string json = JsonConvert.SerializeObject(config);
            // Overwrites the file in full. An I/O failure here propagates out of the calling event
            // handler.
            File.WriteAllText(설정파일경로, json);
        }

        /// <summary>
        /// Ticks the select-all box only when all five games are checked. syncingSelectAll is raised
        /// around each change so the CheckedChanged handler does not push the state back onto the
        /// five games.
        /// </summary>
        internal void SyncSelectAll()
        {
            // Counts the checked games one by one. The result runs from 0 to 5.
            int checkedCount = 0;

            if (numbers1.Checked)
            {
                checkedCount++;
            }
            if (numbers2.Checked)
            {
                checkedCount++;
            }
            if (numbers3.Checked)
            {
                checkedCount++;
            }
            if (numbers4.Checked)
            {
                checkedCount++;
            }
            if (numbers5.Checked)
            {
                checkedCount++;
            }

            // Four checked games out of five give 4, which falls through and clears the select-all
            // box.
            if (checkedCount == 5)
            {
                syncingSelectAll = true;
                cbx빈값이면수동으로.Checked = true;
                syncingSelectAll = false;
                return;
            }

            syncingSelectAll = true;
            cbx빈값이면수동으로.Checked = false;
            syncingSelectAll = false;
        }

        /// <summary>
        /// Returns the last good value while the text is not a number. A value that parses is
        /// cached at that point.
        /// </summary>
        internal double LeftMargin 
        {
            // Uses the current culture. For example, "2.5" caches and returns 2.5. A later "abc"
            // still returns 2.5, and an empty box returns the last cached value, which starts at
            // 0.
            get
            {
                double tempd;
                if(double.TryParse(edLeftMargin.Text, out tempd))
                {
                    LeftMarginValue = tempd;
                }

                return LeftMarginValue;
            }
        }

        /// <summary>
        /// Same rules as LeftMargin, applied to edTopMargin and TopMarginValue.
        /// </summary>
        internal double TopMargin
        {
            get
            {
                double tempd;
                if (double.TryParse(edTopMargin.Text, out tempd))
                {
                    TopMarginValue = tempd;
                }

                return TopMarginValue; 
            }
        }

        /// <summary>
        /// Returns an empty string when nothing is selected, so callers can test for "" instead of
        /// catching an index error.
        /// </summary>
        internal string SelectedPrinter
        {
            get
            {
                if (cbxPrinters.SelectedIndex >= 0)
                {
                    return cbxPrinters.Items[cbxPrinters.SelectedIndex].ToString();
                }

                return string.Empty;
            }
        }

        /// <summary>
        /// Returns false and changes nothing when no printer is selected or either margin is not a
        /// number. On success it stores both margins for PrintPage.
        /// </summary>
        internal bool ValidateInputs()
        {
            // Checked first, so a missing printer is reported even when the margins are also
            // invalid.
            if(cbxPrinters.SelectedIndex < 0)
            {
                MessageBox.Show("프린터를 선택해 주세요.", "정보");
                cbxPrinters.Focus();
                return false;
            }
            double tempd;
            double tempd2;
            // Both values must parse before anything is stored. A bad top margin therefore leaves
            // the earlier left value unchanged too.
            if (!double.TryParse(edLeftMargin.Text, out tempd) || !double.TryParse(edTopMargin.Text, out tempd2))
            {
                MessageBox.Show("여백 값을 숫자로 입력해 주세요.", "알림");
                return false;
            }
            // Assigned only after both values have parsed, so the pair always comes from the same
            // pair of inputs.
            LeftMarginValue = tempd;
            TopMarginValue = tempd2;

            return true;
        }

        /// <summary>
        /// 저장 후 전체 위치 출력
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn설정저장_Click(object sender, EventArgs e)
        {
            // Stops before anything is saved or printed when the printer or margins are invalid.
            if (!ValidateInputs())
            {
                return;
            }

            // With 패턴출력 false, PrintPage never reads lstCombinedNumbers, so this test print works
            // before any numbers are chosen.
            패턴출력 = false;

            // Saves the validated margins and the chosen printer to setting.json before the test
            // page prints.
            ConfigSave();

            // Printing reaches the chosen printer only by making it the Windows default. prn로또's
            // PrinterSettings is never set in this form.
            SetDefaultPrinter(cbxPrinters.Items[cbxPrinters.SelectedIndex].ToString());
            // PaperSize takes hundredths of an inch, so 327 x 748 gives a page of about 83.0 x
            // 190.0 mm. The same size is set in btn묘화출력_Click.
            int width = 327;
            // With 327 and 748 hundredths of an inch, the page is about 83.0 mm wide and 190.0 mm
            // tall.
            int height = 748;
            dlgPrint.Document = prn로또;
            // Set on DefaultPageSettings before Print, so the PrintPage raised by this call uses
            // this size.
            prn로또.DefaultPageSettings.PaperSize = new PaperSize("Custom Size", width, height);
            // Print raises PrintPage once. HasMorePages is never set, so exactly one page is
            // produced.
            prn로또.Print();
        }

        /// <summary>
        /// 묘화4매 출력
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn묘화출력_Click(object sender, EventArgs e)
        {
            // ValidateInputs copies the margins into LeftMarginValue and TopMarginValue. PrintPage
            // reads only those fields, so every print path has to call it first.
            if (!ValidateInputs())
            {
                return;
            }

            // Makes PrintPage read lstCombinedNumbers instead of marking every cell.
            패턴출력 = true;

            // PrintPage reads indices 0–4 of this list, so all five games must be added before
            // Print runs, in game order.
            lstCombinedNumbers = new List<string>();

            // A new list replaces the old one on each click, so entries from an earlier print
            // never carry over.
            lstCombinedNumbers.Add(numbers1.GetNumbersText());
            lstCombinedNumbers.Add(numbers2.GetNumbersText());
            lstCombinedNumbers.Add(numbers3.GetNumbersText());
            lstCombinedNumbers.Add(numbers4.GetNumbersText());
            lstCombinedNumbers.Add(numbers5.GetNumbersText());

            // Uses the same default-printer and paper-size steps as the test print.
            SetDefaultPrinter(cbxPrinters.Items[cbxPrinters.SelectedIndex].ToString());
            int width = 327;
            int height = 748;
            dlgPrint.Document = prn로또;
            prn로또.DefaultPageSettings.PaperSize = new PaperSize("Custom Size", width, height);
            // PrintPage runs during this call and reads the five entries added above.
            prn로또.Print();
        }

        /// <summary>
        /// Counts the non-empty tokens in a comma list. "" gives 0 and "1,,3" gives 2.
        /// </summary>
        private int 실선택갯수확인(string numbersstring)
        {
            // For example, "3,14,27" gives 3, and "5," gives 1 because the trailing empty token is
            // skipped.
            int sum = 0;

            var numbers = numbersstring.Split(',');

            foreach (var number in numbers)
            {
                if(number != "")
                {
                    sum++;
                }
            }

            return sum;
        }
        /// <summary>
        /// 프린트 메소드 
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void prn로또_PrintPage(object sender, PrintPageEventArgs e)
        {
            // From here on every coordinate and size is in millimetres, so the 2 x 1.5 ellipses
            // are 2 mm wide and 1.5 mm tall whatever the printer DPI.
            e.Graphics.PageUnit = GraphicsUnit.Millimeter;

            // Rebuilt on every page, so the positions always reflect the current margin fields.
            six4numbers six4Numbers = new six4numbers();

            // fx is the x of the column holding 1–7, and each later column sits distancex to the
            // left.
            // Column 7 (43–45) ends at 70 - 6 * 6.3 = 32.2 mm before the left margin is added.
            var fx = 70.0f;
            // Distance between columns in millimetres. Each later column is drawn further to the
            // left.
            var distancex = 6.3f;

            // y of the top cell in each column, which holds 1, 8, 15 and so on.
            var firstrow = 40.0f;
            
            // Cells are 3.4 mm apart down a column, so the seven rows run from 40.0 to 40 + 6 *
            // 3.4 = 60.4 mm before the top margin is added.
            var distancey = 3.4f;
            // Rows 1 to 6 lie 3.4 mm apart below firstrow, for example row3 = 40 + 3 * 3.4 = 50.2
            // mm.
            var row1 = firstrow + distancey;
            var row2 = firstrow + distancey * 2;
            var row3 = firstrow + distancey * 3;
            var row4 = firstrow + distancey * 4;
            var row5 = firstrow + distancey * 5;
            var row6 = firstrow + distancey * 6;

            //첫열
            fx += (float)LeftMarginValue;
            // The margins are added once here, so every cell position and every game offset built
            // from these values already includes them.
            firstrow += (float)TopMarginValue;
            row1 += (float)TopMarginValue;
            row2 += (float)TopMarginValue;
            row3 += (float)TopMarginValue;
            row4 += (float)TopMarginValue;
            row5 += (float)TopMarginValue;
            row6 += (float)TopMarginValue;

            // Index j holds the cell for number j + 1, filled down each column and then leftward.
            // Only three cells fit in the last column, giving 45 in all.
            six4Numbers.numbers[0] = new number{x=fx, y=firstrow };
            six4Numbers.numbers[1] = new number{x=fx, y=row1 };
            six4Numbers.numbers[2] = new number{x=fx, y=row2 };
            six4Numbers.numbers[3] = new number{x=fx, y=row3 };
            six4Numbers.numbers[4] = new number{x=fx, y=row4 };
            six4Numbers.numbers[5] = new number{x=fx, y=row5 };
            six4Numbers.numbers[6] = new number{x=fx, y=row6 };

            // Column 2 holds numbers 8–14.
            fx -= distancex;//2
            six4Numbers.numbers[7] = new number { x = fx, y = firstrow };
            six4Numbers.numbers[8] = new number { x = fx, y = row1 };
            six4Numbers.numbers[9] = new number { x = fx, y = row2 };
            six4Numbers.numbers[10] = new number { x = fx, y = row3 };
            six4Numbers.numbers[11] = new number { x = fx, y = row4 };
            six4Numbers.numbers[12] = new number { x = fx, y = row5 };
            six4Numbers.numbers[13] = new number { x = fx, y = row6 };

            fx -= distancex;//3
            six4Numbers.numbers[14] = new number { x = fx, y = firstrow };
            six4Numbers.numbers[15] = new number { x = fx, y = row1 };
            six4Numbers.numbers[16] = new number { x = fx, y = row2 };
            six4Numbers.numbers[17] = new number { x = fx, y = row3 };
            six4Numbers.numbers[18] = new number { x = fx, y = row4 };
            six4Numbers.numbers[19] = new number { x = fx, y = row5 };
            six4Numbers.numbers[20] = new number { x = fx, y = row6 };

            fx -= distancex;//4
            six4Numbers.numbers[21] = new number { x = fx, y = firstrow };
            six4Numbers.numbers[22] = new number { x = fx, y = row1 };
            six4Numbers.numbers[23] = new number { x = fx, y = row2 };
            six4Numbers.numbers[24] = new number { x = fx, y = row3 };
            six4Numbers.numbers[25] = new number { x = fx, y = row4 };
            six4Numbers.numbers[26] = new number { x = fx, y = row5 };
            six4Numbers.numbers[27] = new number { x = fx, y = row6 };

            fx -= distancex;//5
            six4Numbers.numbers[28] = new number { x = fx, y = firstrow };
            six4Numbers.numbers[29] = new number { x = fx, y = row1 };
            six4Numbers.numbers[30] = new number { x = fx, y = row2 };
            six4Numbers.numbers[31] = new number { x = fx, y = row3 };
            six4Numbers.numbers[32] = new number { x = fx, y = row4 };
            six4Numbers.numbers[33] = new number { x = fx, y = row5 };
            six4Numbers.numbers[34] = new number { x = fx, y = row6 };

            fx -= distancex;//6
            six4Numbers.numbers[35] = new number { x = fx, y = firstrow };
            six4Numbers.numbers[36] = new number { x = fx, y = row1 };
            six4Numbers.numbers[37] = new number { x = fx, y = row2 };
            six4Numbers.numbers[38] = new number { x = fx, y = row3 };
            six4Numbers.numbers[39] = new number { x = fx, y = row4 };
            six4Numbers.numbers[40] = new number { x = fx, y = row5 };
            six4Numbers.numbers[41] = new number { x = fx, y = row6 };

            fx -= distancex;//7
            // Column 7 holds only numbers 43–45, so indices 42–44 close out the 45-slot array.
            six4Numbers.numbers[42] = new number { x = fx, y = firstrow };
            six4Numbers.numbers[43] = new number { x = fx, y = row1 };
            six4Numbers.numbers[44] = new number { x = fx, y = row2 };

            // Each game block is this far below the previous one. Game 5 is drawn 4 * 27.33 =
            // 109.32 mm below game 1.
            var betweenOfRow = 27.33f;

            // In pattern mode an entry of "자동" or "수동" marks no number cells. Otherwise a cell is
            // marked only when some comma-separated token equals its number's plain decimal text,
            // such as "7". In test mode all 45 cells of every game are marked.
            if (패턴출력)
            {
                // Game 1 is drawn with no vertical offset. For example, "3,14" marks indices 2 and
                // 13. Tokens must match exactly, so "07" or " 7" do not mark 7.
                if (lstCombinedNumbers[0] != "자동")
                {
                    if (lstCombinedNumbers[0] != "수동")
                    {
                        var nos = lstCombinedNumbers[0].Split(',');
                        for (int j = 0; j <= 44; j++)
                        {
                            // The test runs once per cell, so a number listed twice is still drawn
                            // only once.
                            if (nos.Where(s => s == (j + 1).ToString()).Count() > 0)
                            {
                                // x and y give the top-left corner of the ellipse's 2 × 1.5 mm
                                // bounding box.
                                e.Graphics.FillEllipse(new SolidBrush(Color.Black), six4Numbers.numbers[j].x, six4Numbers.numbers[j].y, 2, 1.5f);
                            }
                        }
                    }
                }
            }
            else
            {
                // Test mode draws all 45 cells of game 1 whatever the list holds.
                for (int j = 0; j <= 44; j++)
                {
                    e.Graphics.FillEllipse(new SolidBrush(Color.Black), six4Numbers.numbers[j].x, six4Numbers.numbers[j].y, 2, 1.5f);
                }
            }

            if (패턴출력)
            {
                // Game 2 uses the same cell positions shifted down by one betweenOfRow, that is
                // 27.33 mm.
                if (lstCombinedNumbers[1] != "자동")
                {
                    if (lstCombinedNumbers[1] != "수동")
                    {
                        var nos = lstCombinedNumbers[1].Split(',');
                        for (int j = 0; j <= 44; j++)
                        {
                            if (nos.Where(s => s == (j + 1).ToString()).Count() > 0)
                            {
                                e.Graphics.FillEllipse(new SolidBrush(Color.Black), six4Numbers.numbers[j].x, six4Numbers.numbers[j].y + betweenOfRow, 2, 1.5f);
                            }
                        }
                    }
                }
            }
            else
            {
                for (int j = 0; j <= 44; j++)
                {
                    e.Graphics.FillEllipse(new SolidBrush(Color.Black), six4Numbers.numbers[j].x, six4Numbers.numbers[j].y + betweenOfRow, 2, 1.5f);
                }
            }

            if (패턴출력)
            {
                // Game 3 is shifted down by 2 × 27.33 = 54.66 mm.
                if (lstCombinedNumbers[2] != "자동")
                {
                    if (lstCombinedNumbers[2] != "수동")
                    {
                        var nos = lstCombinedNumbers[2].Split(',');
                        for (int j = 0; j <= 44; j++)
                        {
                            if (nos.Where(s => s == (j + 1).ToString()).Count() > 0)
                            {
                                e.Graphics.FillEllipse(new SolidBrush(Color.Black), six4Numbers.numbers[j].x, six4Numbers.numbers[j].y + betweenOfRow * 2, 2, 1.5f);
                            }
                        }
                    }
                }
            }
            else
            {
                for (int j = 0; j <= 44; j++)
                {
                    e.Graphics.FillEllipse(new SolidBrush(Color.Black), six4Numbers.numbers[j].x, six4Numbers.numbers[j].y + betweenOfRow * 2, 2, 1.5f);
                }
            }

            if (패턴출력)
            {
                // Game 4 is shifted down by 3 × 27.33 = 81.99 mm.
                if (lstCombinedNumbers[3] != "자동")
                {
                    if (lstCombinedNumbers[3] != "수동")
                    {
                        var nos = lstCombinedNumbers[3].Split(',');
                        for (int j = 0; j <= 44; j++)
                        {
                            if (nos.Where(s => s == (j + 1).ToString()).Count() > 0)
                            {
                                e.Graphics.FillEllipse(new SolidBrush(Color.Black), six4Numbers.numbers[j].x, six4Numbers.numbers[j].y + betweenOfRow * 3, 2, 1.5f);
                            }
                        }
                    }
                }
            }
            else
            {
                for (int j = 0; j <= 44; j++)
                {
                    e.Graphics.FillEllipse(new SolidBrush(Color.Black), six4Numbers.numbers[j].x, six4Numbers.numbers[j].y + betweenOfRow * 3, 2, 1.5f);
                }
            }

            if (패턴출력)
            {
                // Game 5 is shifted down by 4 × 27.33 = 109.32 mm.
                if (lstCombinedNumbers[4] != "자동")
                {
                    if (lstCombinedNumbers[4] != "수동")
                    {
                        var nos = lstCombinedNumbers[4].Split(',');
                        for (int j = 0; j <= 44; j++)
                        {
                            if (nos.Where(s => s == (j + 1).ToString()).Count() > 0)
                            {
                                e.Graphics.FillEllipse(new SolidBrush(Color.Black), six4Numbers.numbers[j].x, six4Numbers.numbers[j].y + betweenOfRow * 4, 2, 1.5f);
                            }
                        }
                    }
                }
            }
            else
            {
                for (int j = 0; j <= 44; j++)
                {
                    e.Graphics.FillEllipse(new SolidBrush(Color.Black), six4Numbers.numbers[j].x, six4Numbers.numbers[j].y + betweenOfRow * 4, 2, 1.5f);
                }
            }

            // Marks under each game block, 60.3 mm down from the block's top plus the top margin.
            // Pattern mode uses only the 13 mm mark. Test mode marks both so their position can be
            // checked.
            var markX = 13.0f + (float)LeftMarginValue;
            // With zero margins, markX2 (6.7 mm) lies left of markX (13.0 mm). Both sit to the
            // left of the last number column at 32.2 mm.
            var markX2 = 6.7f + (float)LeftMarginValue;
            var markY = 60.3f + (float)TopMarginValue;
            // Entry i of lstCombinedNumbers decides the mark for game i + 1.
            for (int i = 0; i < 5; i++)
            {
                if (패턴출력)
                {
                    // Because && binds tighter than ||, this marks a game when its entry is "자동",
                    // or when it is not "수동" and holds 1 to 5 numbers. Six or more numbers, or
                    // none, leave the mark off.
                    if (lstCombinedNumbers[i] == "자동" || ((lstCombinedNumbers[i] != "수동") && 실선택갯수확인(lstCombinedNumbers[i]) < 6) && 실선택갯수확인(lstCombinedNumbers[i]) >= 1)
                    {
                        // Worked cases: "자동" is marked, "1,2,3" counts 3 and is marked,
                        // "1,2,3,4,5,6" counts 6 and is not, "수동" is not, and "" counts 0 and is
                        // not.
                        e.Graphics.FillEllipse(new SolidBrush(Color.Black), markX, markY, 2, 1.5f);
                    }
                }
                else
                {
                    e.Graphics.FillEllipse(new SolidBrush(Color.Black), markX, markY, 2, 1.5f);
                    e.Graphics.FillEllipse(new SolidBrush(Color.Black), markX2, markY, 2, 1.5f);
                }
                // Steps by the same 27.33 mm as the game blocks, so each mark follows its game.
                markY += betweenOfRow;
            }
        }

        private void frmPrint_Load(object sender, EventArgs e)
        {
            // GemBox requires SetLicense before any other spreadsheet call, so it runs at the top
            // of Load.
            SpreadsheetInfo.SetLicense("<GEMBOX_SPREADSHEET_SERIAL_KEY>");

            // Must run before printers are added. Selecting the saved printer fires ConfigSave,
            // which would otherwise save the designer's "0" margins.
            ConfigLoad();

            // Tracks the index each printer receives in cbxPrinters, because items are added in
            // enumeration order.
            int cnt = 0;
            // SelectedIndex follows the last installed printer whose name equals the saved one. If
            // none matches, nothing is selected and ValidateInputs blocks printing.
            foreach (var printer in PrinterSettings.InstalledPrinters)
            {
                // InstalledPrinters yields printer name strings, so each item's ToString is the
                // name passed to SetDefaultPrinter.
                cbxPrinters.Items.Add(printer);

                if(printer.ToString() == config.defaultPrinter)
                {
                    // Each assignment fires SelectedIndexChanged and therefore ConfigSave. By this
                    // point ConfigLoad has already filled the margins.
                    cbxPrinters.SelectedIndex = cnt;
                }
                cnt++;
            }

            // Runs last in Load, so the title and enabled controls reflect license.dat before
            // Shown fires.
            CheckLicense();
        }

        private void ConfigLoad()
        {
            // When the file is missing, config takes the defaults from Config's constructor.
            if (File.Exists(설정파일경로))
            {
                config = JsonConvert.DeserializeObject<Config>(File.ReadAllText(설정파일경로));
            }
            else
            {
                config = new Config();
            }

            // These strings are what ConfigSave, the margin getters and ValidateInputs later parse
            // back.
            edLeftMargin.Text = config.leftMargin.ToString();
            edTopMargin.Text = config.topMargin.ToString();
        }

        private void pic라이센스_Click(object sender, EventArgs e)
        {
            // The dialog is modal and receives this form through SetPrintForm. It is disposed as
            // soon as it closes.
            frmLicense frmDlg = new frmLicense();
            frmDlg.SetPrintForm(this);
            frmDlg.ShowDialog();
            frmDlg.Dispose();
        }

        /// <summary>
        /// 이 컴퓨터의 맥어드레스 목록
        /// </summary>
        /// <returns></returns>
        internal List<string> Get맥어드레스목록()
        {
            // Lists every interface whatever its state, in the order GetAllNetworkInterfaces
            // returns them, and keeps duplicates.
            List<string> lsts = new List<string>();

            foreach (NetworkInterface nif in NetworkInterface.GetAllNetworkInterfaces())
            {
                lsts.Add(nif.GetPhysicalAddress().ToString());
            }

            return lsts;
        } 
        /// <summary>
        /// With no license file, games 2–5 are disabled. The batch and Excel buttons stay disabled
        /// as set in the designer. Only a MAC match below enables them.
        /// </summary>
        internal void CheckLicense()
        {
            // Without a license file, the title is marked unlicensed and games 2–5 are disabled.
            if (!File.Exists(라이센스파일경로))
            {
                this.Text = "3 Fixed Lotto Remixer 2021 R6(미인증버전) ";
                IsLicensed = false;
                numbers2.Enabled =  false;
                numbers3.Enabled =  false;
                numbers4.Enabled =  false;
                numbers5.Enabled =  false;

                // The assembly version is appended to the title in every branch that sets it.
                Version versions = Assembly.GetExecutingAssembly().GetName().Version;
                this.Text = this.Text + string.Format(" v{0} ", versions);

                return;
            }

            try
            {
                // Reads the whole file as text. A missing-permission or I/O failure goes to the
                // catch below.
                string content = File.ReadAllText(라이센스파일경로);

                // The file is Base64 text decrypted twice with CAES, first with the file key pair
                // and then with the outer pair. The result must be JSON for KeyInfo.
                string decoded = CAES.decryptFromBase64ToString(customKey, customIV, content);

                decoded = CAES.decryptFromBase64ToString(outerCipherKey, outerCipherIv, decoded);

                // Malformed JSON throws and lands in the catch, leaving IsLicensed false.
                LicenseInfo = JsonConvert.DeserializeObject<KeyInfo>(decoded);

                // 해당 컴퓨터가 존재하는지 알아봐야 한다.
                foreach(string macaddr in Get맥어드레스목록())
                {
                    // PhysicalAddress.ToString gives hex digits without separators, so colons are
                    // stripped from the stored address and both sides are compared
                    // case-insensitively. Any one interface matching is enough.
                    if(macaddr.ToLower() == LicenseInfo.MACADDR.Replace(":", "").ToLower())
                    {
                        // On the first match, the title, games 2–5 and the three extra buttons are
                        // all enabled, and the method returns. When no address matches, the loop
                        // ends without changing the title or any control.
                        IsLicensed = true;
                        this.Text = "3 Fixed Lotto Remixer 2021 R6(인증버전)";
                        numbers2.Enabled = true;
                        numbers3.Enabled = true;
                        numbers4.Enabled = true;
                        numbers5.Enabled = true;

                        Version versions = Assembly.GetExecutingAssembly().GetName().Version;
                        this.Text = this.Text + string.Format(" v{0} ", versions);

                        btn여러장출력.Enabled = true;
                        btnExcel.Enabled = true;
                        btnExcelNew.Enabled = true;
                        
                        return;
                    }
                }
            }
            catch(Exception ex)
            {
                // Any failure while reading, decrypting, parsing or comparing lands here. Only the
                // title and IsLicensed change.
                this.Text = "3 Fixed Lotto Remixer 2021 R6(오류) ";
                Version versions = Assembly.GetExecutingAssembly().GetName().Version;
                this.Text = this.Text + string.Format(" v{0} ", versions);
                IsLicensed = false;
            }
            // 라이센스 파일의 맥어드레스가 이 컴퓨터에 있다면 정식버전임.
        }

        private void btn여러장출력_Click(object sender, EventArgs e)
        {
            // A dialog opens only with a printer selected and both margins numeric, which are the
            // values it later reads back.
            if (!ValidateInputs())
            {
                return;
            }

            // These dialogs call back through the form they are given, so the margins checked here
            // are the ones they see.
            frm여러장출력 frmDlg = new frm여러장출력();
            // The dialog receives this form through AttachPrintForm, not SetPrintForm.
            frmDlg.AttachPrintForm(this);
            frmDlg.ShowDialog();
            frmDlg.Dispose();
        }

        private void btnExcel_Click(object sender, EventArgs e)
        {
            if (!ValidateInputs())
            {
                return;
            }

            // Same modal pattern as the other dialogs: shown, then disposed once it closes.
            frmExcel frmDlg = new frmExcel();
            frmDlg.SetPrintForm(this);
            frmDlg.ShowDialog();
            frmDlg.Dispose();
        }

        private void lbl마진적용방법_Click(object sender, EventArgs e)
        {
            // Shown modeless, so the margin help can stay open while margins are edited.
            폼마진설정.Show();
            // The same instance is reused. Focus brings it forward when it is already open.
            폼마진설정.Focus();
        }

        private void btnExcelNew_Click(object sender, EventArgs e)
        {
            if (!ValidateInputs())
            {
                return;
            }

            frmExcelNew frmDlg = new frmExcelNew();
            frmDlg.SetPrintForm(this);
            frmDlg.ShowDialog();
            frmDlg.Dispose();
        }

        /// <summary>
        /// syncingSelectAll is raised only by SyncSelectAll, and is cleared here whenever the event
        /// does fire.
        /// </summary>
        private void cbx빈값이면수동으로_CheckedChanged(object sender, EventArgs e)
        {
            // Clears the flag and returns without touching the games, which ends the cycle started
            // by SyncSelectAll.
            if(syncingSelectAll == true)
            {
                syncingSelectAll = false;
                return;
            }

            // Pushes the box state to all five games, in order.
            numbers1.SetChecked(cbx빈값이면수동으로.Checked);
            numbers2.SetChecked(cbx빈값이면수동으로.Checked);
            numbers3.SetChecked(cbx빈값이면수동으로.Checked);
            numbers4.SetChecked(cbx빈값이면수동으로.Checked);
            numbers5.SetChecked(cbx빈값이면수동으로.Checked);

            // Leaves the flag cleared after a user-driven change.
            syncingSelectAll = false;
        }

        private void lbl동행복권열기_Click(object sender, EventArgs e)
        {
            // On .NET Framework, Process.Start with a web address hands it to the shell, which
            // opens the default browser.
            Process.Start("https://dhlottery.co.kr/common.do?method=sendTicket");
        }

        private void frmPrint_Shown(object sender, EventArgs e)
        {
            // Runs on the first display of the form, after Load has finished.
            LicenseStore.ShowLicenseNotice(this);
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only during explicit disposal, not during
            // finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. It wires PrintPage, the printer combo, the select-all box, Load and the
        /// click handlers. It starts the batch and both Excel buttons disabled and hides rdo출력방식
        /// and lbl출력방식.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPrint));
            this.rdo출력방식 = new DevExpress.XtraEditors.RadioGroup();
            this.lbl출력방식 = new System.Windows.Forms.Label();
            this.lblLeftMargin = new System.Windows.Forms.Label();
            this.edLeftMargin = new DevExpress.XtraEditors.TextEdit();
            this.lblLeftUnit = new System.Windows.Forms.Label();
            this.lblTopUnit = new System.Windows.Forms.Label();
            this.edTopMargin = new DevExpress.XtraEditors.TextEdit();
            this.lblTopMargin = new System.Windows.Forms.Label();
            this.prn로또 = new System.Drawing.Printing.PrintDocument();
            this.dlgPrint = new System.Windows.Forms.PrintDialog();
            this.cbxPrinters = new System.Windows.Forms.ComboBox();
            this.lblRow1 = new System.Windows.Forms.Label();
            this.lblRow2 = new System.Windows.Forms.Label();
            this.lblRow3 = new System.Windows.Forms.Label();
            this.lblRow5 = new System.Windows.Forms.Label();
            this.lblRow4 = new System.Windows.Forms.Label();
            this.lbl라이센스 = new System.Windows.Forms.Label();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.lbl동행복권열기 = new System.Windows.Forms.ToolStripStatusLabel();
            this.lbl여러장설명 = new System.Windows.Forms.Label();
            this.lblExcel = new System.Windows.Forms.Label();
            this.pnlLine1 = new System.Windows.Forms.Panel();
            this.lbl번호설명 = new System.Windows.Forms.Label();
            this.lbl설정설명 = new System.Windows.Forms.Label();
            this.lbl마진적용방법 = new System.Windows.Forms.Label();
            this.btnExcel = new DevExpress.XtraEditors.SimpleButton();
            this.btn여러장출력 = new DevExpress.XtraEditors.SimpleButton();
            this.pic라이센스 = new DevExpress.XtraEditors.PictureEdit();
            this.btn묘화출력 = new DevExpress.XtraEditors.SimpleButton();
            this.btn설정저장 = new DevExpress.XtraEditors.SimpleButton();
            this.btnExcelNew = new DevExpress.XtraEditors.SimpleButton();
            this.pnlLine2 = new System.Windows.Forms.Panel();
            this.pnlLine3 = new System.Windows.Forms.Panel();
            this.pnlLine4 = new System.Windows.Forms.Panel();
            this.cbx빈값이면수동으로 = new System.Windows.Forms.CheckBox();
            this.grpExcel = new System.Windows.Forms.GroupBox();
            this.grp여러장출력 = new System.Windows.Forms.GroupBox();
            this.grpPrinter = new System.Windows.Forms.GroupBox();
            this.lbl프린터설명 = new System.Windows.Forms.Label();
            this.grpMargin = new System.Windows.Forms.GroupBox();
            this.grpNumbers = new System.Windows.Forms.GroupBox();
            this.numbers5 = new ucLottoNumber();
            this.numbers4 = new ucLottoNumber();
            this.numbers3 = new ucLottoNumber();
            this.numbers2 = new ucLottoNumber();
            this.numbers1 = new ucLottoNumber();
            ((System.ComponentModel.ISupportInitialize)(this.rdo출력방식.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edLeftMargin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edTopMargin.Properties)).BeginInit();
            this.statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic라이센스.Properties)).BeginInit();
            this.grpExcel.SuspendLayout();
            this.grp여러장출력.SuspendLayout();
            this.grpPrinter.SuspendLayout();
            this.grpMargin.SuspendLayout();
            this.grpNumbers.SuspendLayout();
            this.SuspendLayout();
            // 
            // rdo출력방식
            // 
            this.rdo출력방식.Location = new System.Drawing.Point(180, 721);
            this.rdo출력방식.Name = "rdo출력방식";
            this.rdo출력방식.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rdo출력방식.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.rdo출력방식.Properties.Appearance.Options.UseBackColor = true;
            this.rdo출력방식.Properties.Appearance.Options.UseFont = true;
            this.rdo출력방식.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rdo출력방식.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "패턴"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "전체")});
            this.rdo출력방식.Size = new System.Drawing.Size(193, 30);
            this.rdo출력방식.TabIndex = 0;
            this.rdo출력방식.Visible = false;
            // 
            // lbl출력방식
            // 
            this.lbl출력방식.AutoSize = true;
            this.lbl출력방식.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.lbl출력방식.Location = new System.Drawing.Point(95, 728);
            this.lbl출력방식.Name = "lbl출력방식";
            this.lbl출력방식.Size = new System.Drawing.Size(79, 15);
            this.lbl출력방식.TabIndex = 1;
            this.lbl출력방식.Text = "출력 방식";
            this.lbl출력방식.Visible = false;
            // 
            // lblLeftMargin
            // 
            this.lblLeftMargin.AutoSize = true;
            this.lblLeftMargin.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.lblLeftMargin.Location = new System.Drawing.Point(17, 73);
            this.lblLeftMargin.Name = "lblLeftMargin";
            this.lblLeftMargin.Size = new System.Drawing.Size(91, 15);
            this.lblLeftMargin.TabIndex = 2;
            this.lblLeftMargin.Text = "좌우 여백";
            // 
            // edLeftMargin
            // 
            this.edLeftMargin.EditValue = "0";
            this.edLeftMargin.Location = new System.Drawing.Point(114, 70);
            this.edLeftMargin.Name = "edLeftMargin";
            this.edLeftMargin.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.edLeftMargin.Properties.Appearance.Options.UseFont = true;
            this.edLeftMargin.Size = new System.Drawing.Size(100, 22);
            this.edLeftMargin.TabIndex = 3;
            // 
            // lblLeftUnit
            // 
            this.lblLeftUnit.AutoSize = true;
            this.lblLeftUnit.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.lblLeftUnit.Location = new System.Drawing.Point(220, 73);
            this.lblLeftUnit.Name = "lblLeftUnit";
            this.lblLeftUnit.Size = new System.Drawing.Size(29, 15);
            this.lblLeftUnit.TabIndex = 4;
            this.lblLeftUnit.Text = "mm";
            // 
            // lblTopUnit
            // 
            this.lblTopUnit.AutoSize = true;
            this.lblTopUnit.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.lblTopUnit.Location = new System.Drawing.Point(220, 101);
            this.lblTopUnit.Name = "lblTopUnit";
            this.lblTopUnit.Size = new System.Drawing.Size(29, 15);
            this.lblTopUnit.TabIndex = 7;
            this.lblTopUnit.Text = "mm";
            // 
            // edTopMargin
            // 
            this.edTopMargin.EditValue = "0";
            this.edTopMargin.Location = new System.Drawing.Point(114, 98);
            this.edTopMargin.Name = "edTopMargin";
            this.edTopMargin.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.edTopMargin.Properties.Appearance.Options.UseFont = true;
            this.edTopMargin.Size = new System.Drawing.Size(100, 22);
            this.edTopMargin.TabIndex = 6;
            // 
            // lblTopMargin
            // 
            this.lblTopMargin.AutoSize = true;
            this.lblTopMargin.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.lblTopMargin.Location = new System.Drawing.Point(17, 101);
            this.lblTopMargin.Name = "lblTopMargin";
            this.lblTopMargin.Size = new System.Drawing.Size(91, 15);
            this.lblTopMargin.TabIndex = 5;
            this.lblTopMargin.Text = "상하 여백";
            // 
            // prn로또
            // 
            this.prn로또.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.prn로또_PrintPage);
            // 
            // dlgPrint
            // 
            this.dlgPrint.UseEXDialog = true;
            // 
            // cbxPrinters
            // 
            this.cbxPrinters.FormattingEnabled = true;
            this.cbxPrinters.Location = new System.Drawing.Point(217, 22);
            this.cbxPrinters.Name = "cbxPrinters";
            this.cbxPrinters.Size = new System.Drawing.Size(287, 27);
            this.cbxPrinters.TabIndex = 12;
            this.cbxPrinters.SelectedIndexChanged += new System.EventHandler(this.cbxPrinters_SelectedIndexChanged);
            // 
            // lblRow1
            // 
            this.lblRow1.AutoSize = true;
            this.lblRow1.Font = new System.Drawing.Font("맑은 고딕", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.lblRow1.Location = new System.Drawing.Point(8, 82);
            this.lblRow1.Name = "lblRow1";
            this.lblRow1.Size = new System.Drawing.Size(54, 19);
            this.lblRow1.TabIndex = 40;
            this.lblRow1.Text = "1 게임";
            // 
            // lblRow2
            // 
            this.lblRow2.AutoSize = true;
            this.lblRow2.Font = new System.Drawing.Font("맑은 고딕", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.lblRow2.Location = new System.Drawing.Point(7, 114);
            this.lblRow2.Name = "lblRow2";
            this.lblRow2.Size = new System.Drawing.Size(54, 19);
            this.lblRow2.TabIndex = 42;
            this.lblRow2.Text = "2 게임";
            // 
            // lblRow3
            // 
            this.lblRow3.AutoSize = true;
            this.lblRow3.Font = new System.Drawing.Font("맑은 고딕", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.lblRow3.Location = new System.Drawing.Point(8, 145);
            this.lblRow3.Name = "lblRow3";
            this.lblRow3.Size = new System.Drawing.Size(54, 19);
            this.lblRow3.TabIndex = 44;
            this.lblRow3.Text = "3 게임";
            // 
            // lblRow5
            // 
            this.lblRow5.AutoSize = true;
            this.lblRow5.Font = new System.Drawing.Font("맑은 고딕", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.lblRow5.Location = new System.Drawing.Point(6, 209);
            this.lblRow5.Name = "lblRow5";
            this.lblRow5.Size = new System.Drawing.Size(54, 19);
            this.lblRow5.TabIndex = 48;
            this.lblRow5.Text = "5 게임";
            // 
            // lblRow4
            // 
            this.lblRow4.AutoSize = true;
            this.lblRow4.Font = new System.Drawing.Font("맑은 고딕", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.lblRow4.Location = new System.Drawing.Point(8, 177);
            this.lblRow4.Name = "lblRow4";
            this.lblRow4.Size = new System.Drawing.Size(54, 19);
            this.lblRow4.TabIndex = 46;
            this.lblRow4.Text = "4 게임";
            // 
            // lbl라이센스
            // 
            this.lbl라이센스.AutoSize = true;
            this.lbl라이센스.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.lbl라이센스.Location = new System.Drawing.Point(862, 46);
            this.lbl라이센스.Name = "lbl라이센스";
            this.lbl라이센스.Size = new System.Drawing.Size(55, 15);
            this.lbl라이센스.TabIndex = 52;
            this.lbl라이센스.Text = "라이센스";
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lbl동행복권열기});
            this.statusStrip1.Location = new System.Drawing.Point(0, 539);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(943, 22);
            this.statusStrip1.SizingGrip = false;
            this.statusStrip1.TabIndex = 53;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // lbl동행복권열기
            // 
            this.lbl동행복권열기.Name = "lbl동행복권열기";
            this.lbl동행복권열기.Size = new System.Drawing.Size(370, 17);
            this.lbl동행복권열기.Text = "동행복권 사이트 열기";
            this.lbl동행복권열기.Click += new System.EventHandler(this.lbl동행복권열기_Click);
            // 
            // lbl여러장설명
            // 
            this.lbl여러장설명.AutoSize = true;
            this.lbl여러장설명.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.lbl여러장설명.Location = new System.Drawing.Point(32, 30);
            this.lbl여러장설명.Name = "lbl여러장설명";
            this.lbl여러장설명.Size = new System.Drawing.Size(301, 15);
            this.lbl여러장설명.TabIndex = 56;
            this.lbl여러장설명.Text = "여러 장을 한 번에 출력합니다.";
            // 
            // lblExcel
            // 
            this.lblExcel.AutoSize = true;
            this.lblExcel.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.lblExcel.Location = new System.Drawing.Point(29, 44);
            this.lblExcel.Name = "lblExcel";
            this.lblExcel.Size = new System.Drawing.Size(289, 15);
            this.lblExcel.TabIndex = 60;
            this.lblExcel.Text = "엑셀 파일의 번호를 출력합니다.";
            // 
            // pnlLine1
            // 
            this.pnlLine1.BackColor = System.Drawing.Color.Gray;
            this.pnlLine1.Location = new System.Drawing.Point(98, 705);
            this.pnlLine1.Name = "pnlLine1";
            this.pnlLine1.Size = new System.Drawing.Size(400, 2);
            this.pnlLine1.TabIndex = 58;
            // 
            // lbl번호설명
            // 
            this.lbl번호설명.AutoSize = true;
            this.lbl번호설명.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.lbl번호설명.Location = new System.Drawing.Point(18, 36);
            this.lbl번호설명.Name = "lbl번호설명";
            this.lbl번호설명.Size = new System.Drawing.Size(406, 15);
            this.lbl번호설명.TabIndex = 62;
            this.lbl번호설명.Text = "게임별로 출력할 번호를 선택하세요.";
            // 
            // lbl설정설명
            // 
            this.lbl설정설명.AutoSize = true;
            this.lbl설정설명.Font = new System.Drawing.Font("맑은 고딕", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.lbl설정설명.Location = new System.Drawing.Point(62, 30);
            this.lbl설정설명.Name = "lbl설정설명";
            this.lbl설정설명.Size = new System.Drawing.Size(187, 13);
            this.lbl설정설명.TabIndex = 63;
            this.lbl설정설명.Text = "설정은 자동으로 저장됩니다.";
            // 
            // lbl마진적용방법
            // 
            this.lbl마진적용방법.AutoSize = true;
            this.lbl마진적용방법.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbl마진적용방법.Font = new System.Drawing.Font("맑은 고딕", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.lbl마진적용방법.ForeColor = System.Drawing.Color.Red;
            this.lbl마진적용방법.Location = new System.Drawing.Point(319, 30);
            this.lbl마진적용방법.Name = "lbl마진적용방법";
            this.lbl마진적용방법.Size = new System.Drawing.Size(138, 15);
            this.lbl마진적용방법.TabIndex = 64;
            this.lbl마진적용방법.Text = "여백 적용 방법";
            this.lbl마진적용방법.Click += new System.EventHandler(this.lbl마진적용방법_Click);
            // 
            // btnExcel
            // 
            this.btnExcel.Appearance.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.btnExcel.Appearance.Options.UseFont = true;
            this.btnExcel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnExcel.Enabled = false;
            this.btnExcel.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnExcel.ImageOptions.Image")));
            this.btnExcel.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftTop;
            this.btnExcel.Location = new System.Drawing.Point(86, 95);
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Size = new System.Drawing.Size(273, 43);
            this.btnExcel.TabIndex = 61;
            this.btnExcel.Text = "엑셀 출력";
            this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
            // 
            // btn여러장출력
            // 
            this.btn여러장출력.Appearance.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.btn여러장출력.Appearance.Options.UseFont = true;
            this.btn여러장출력.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn여러장출력.Enabled = false;
            this.btn여러장출력.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btn여러장출력.ImageOptions.Image")));
            this.btn여러장출력.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftTop;
            this.btn여러장출력.Location = new System.Drawing.Point(86, 60);
            this.btn여러장출력.Name = "btn여러장출력";
            this.btn여러장출력.Size = new System.Drawing.Size(273, 43);
            this.btn여러장출력.TabIndex = 57;
            this.btn여러장출력.Text = "여러장 출력";
            this.btn여러장출력.Click += new System.EventHandler(this.btn여러장출력_Click);
            // 
            // pic라이센스
            // 
            this.pic라이센스.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pic라이센스.EditValue = resources.GetObject("pic라이센스.EditValue");
            this.pic라이센스.Location = new System.Drawing.Point(871, 12);
            this.pic라이센스.Name = "pic라이센스";
            this.pic라이센스.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pic라이센스.Properties.Appearance.Options.UseBackColor = true;
            this.pic라이센스.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pic라이센스.Properties.InitialImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("pic라이센스.Properties.InitialImageOptions.Image")));
            this.pic라이센스.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pic라이센스.Size = new System.Drawing.Size(41, 36);
            this.pic라이센스.TabIndex = 49;
            this.pic라이센스.Click += new System.EventHandler(this.pic라이센스_Click);
            // 
            // btn묘화출력
            // 
            this.btn묘화출력.Appearance.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.btn묘화출력.Appearance.Options.UseFont = true;
            this.btn묘화출력.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn묘화출력.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btn묘화출력.ImageOptions.Image")));
            this.btn묘화출력.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftTop;
            this.btn묘화출력.Location = new System.Drawing.Point(69, 244);
            this.btn묘화출력.Name = "btn묘화출력";
            this.btn묘화출력.Size = new System.Drawing.Size(431, 33);
            this.btn묘화출력.TabIndex = 11;
            this.btn묘화출력.Text = "출력";
            this.btn묘화출력.Click += new System.EventHandler(this.btn묘화출력_Click);
            // 
            // btn설정저장
            // 
            this.btn설정저장.Appearance.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.btn설정저장.Appearance.Options.UseFont = true;
            this.btn설정저장.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn설정저장.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btn설정저장.ImageOptions.Image")));
            this.btn설정저장.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftTop;
            this.btn설정저장.Location = new System.Drawing.Point(280, 71);
            this.btn설정저장.Name = "btn설정저장";
            this.btn설정저장.Size = new System.Drawing.Size(224, 43);
            this.btn설정저장.TabIndex = 8;
            this.btn설정저장.Text = "저장 후 위치 출력";
            this.btn설정저장.Click += new System.EventHandler(this.btn설정저장_Click);
            // 
            // btnExcelNew
            // 
            this.btnExcelNew.Appearance.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.btnExcelNew.Appearance.Options.UseFont = true;
            this.btnExcelNew.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnExcelNew.Enabled = false;
            this.btnExcelNew.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnExcelNew.ImageOptions.Image")));
            this.btnExcelNew.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftTop;
            this.btnExcelNew.Location = new System.Drawing.Point(86, 183);
            this.btnExcelNew.Name = "btnExcelNew";
            this.btnExcelNew.Size = new System.Drawing.Size(273, 43);
            this.btnExcelNew.TabIndex = 65;
            this.btnExcelNew.Text = "엑셀 출력 (신규)";
            this.btnExcelNew.Click += new System.EventHandler(this.btnExcelNew_Click);
            // 
            // pnlLine2
            // 
            this.pnlLine2.BackColor = System.Drawing.Color.Gray;
            this.pnlLine2.Location = new System.Drawing.Point(98, 660);
            this.pnlLine2.Name = "pnlLine2";
            this.pnlLine2.Size = new System.Drawing.Size(500, 2);
            this.pnlLine2.TabIndex = 66;
            // 
            // pnlLine3
            // 
            this.pnlLine3.BackColor = System.Drawing.Color.Gray;
            this.pnlLine3.Location = new System.Drawing.Point(98, 636);
            this.pnlLine3.Name = "pnlLine3";
            this.pnlLine3.Size = new System.Drawing.Size(500, 2);
            this.pnlLine3.TabIndex = 67;
            // 
            // pnlLine4
            // 
            this.pnlLine4.BackColor = System.Drawing.Color.Gray;
            this.pnlLine4.Location = new System.Drawing.Point(98, 681);
            this.pnlLine4.Name = "pnlLine4";
            this.pnlLine4.Size = new System.Drawing.Size(400, 2);
            this.pnlLine4.TabIndex = 68;
            // 
            // cbx빈값이면수동으로
            // 
            this.cbx빈값이면수동으로.Font = new System.Drawing.Font("맑은 고딕", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.cbx빈값이면수동으로.Location = new System.Drawing.Point(70, 55);
            this.cbx빈값이면수동으로.Margin = new System.Windows.Forms.Padding(0);
            this.cbx빈값이면수동으로.Name = "cbx빈값이면수동으로";
            this.cbx빈값이면수동으로.Size = new System.Drawing.Size(94, 22);
            this.cbx빈값이면수동으로.TabIndex = 69;
            this.cbx빈값이면수동으로.Text = "전체 선택";
            this.cbx빈값이면수동으로.UseVisualStyleBackColor = true;
            this.cbx빈값이면수동으로.CheckedChanged += new System.EventHandler(this.cbx빈값이면수동으로_CheckedChanged);
            // 
            // grpExcel
            // 
            this.grpExcel.Controls.Add(this.btnExcel);
            this.grpExcel.Controls.Add(this.lblExcel);
            this.grpExcel.Controls.Add(this.btnExcelNew);
            this.grpExcel.Font = new System.Drawing.Font("맑은 고딕", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.grpExcel.Location = new System.Drawing.Point(531, 226);
            this.grpExcel.Name = "grpExcel";
            this.grpExcel.Size = new System.Drawing.Size(400, 292);
            this.grpExcel.TabIndex = 70;
            this.grpExcel.TabStop = false;
            this.grpExcel.Text = "엑셀 출력";
            // 
            // grp여러장출력
            // 
            this.grp여러장출력.Controls.Add(this.lbl여러장설명);
            this.grp여러장출력.Controls.Add(this.btn여러장출력);
            this.grp여러장출력.Font = new System.Drawing.Font("맑은 고딕", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.grp여러장출력.Location = new System.Drawing.Point(528, 85);
            this.grp여러장출력.Name = "grp여러장출력";
            this.grp여러장출력.Size = new System.Drawing.Size(400, 135);
            this.grp여러장출력.TabIndex = 71;
            this.grp여러장출력.TabStop = false;
            this.grp여러장출력.Text = "여러장 출력";
            // 
            // grpPrinter
            // 
            this.grpPrinter.Controls.Add(this.lbl프린터설명);
            this.grpPrinter.Controls.Add(this.cbxPrinters);
            this.grpPrinter.Font = new System.Drawing.Font("맑은 고딕", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.grpPrinter.Location = new System.Drawing.Point(12, 12);
            this.grpPrinter.Name = "grpPrinter";
            this.grpPrinter.Size = new System.Drawing.Size(510, 67);
            this.grpPrinter.TabIndex = 72;
            this.grpPrinter.TabStop = false;
            this.grpPrinter.Text = "프린터 선택";
            // 
            // lbl프린터설명
            // 
            this.lbl프린터설명.AutoSize = true;
            this.lbl프린터설명.Font = new System.Drawing.Font("맑은 고딕", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.lbl프린터설명.Location = new System.Drawing.Point(18, 30);
            this.lbl프린터설명.Name = "lbl프린터설명";
            this.lbl프린터설명.Size = new System.Drawing.Size(187, 13);
            this.lbl프린터설명.TabIndex = 64;
            this.lbl프린터설명.Text = "설정은 자동으로 저장됩니다.";
            // 
            // grpMargin
            // 
            this.grpMargin.Controls.Add(this.lbl설정설명);
            this.grpMargin.Controls.Add(this.lblLeftMargin);
            this.grpMargin.Controls.Add(this.edLeftMargin);
            this.grpMargin.Controls.Add(this.lblLeftUnit);
            this.grpMargin.Controls.Add(this.lblTopMargin);
            this.grpMargin.Controls.Add(this.edTopMargin);
            this.grpMargin.Controls.Add(this.lblTopUnit);
            this.grpMargin.Controls.Add(this.btn설정저장);
            this.grpMargin.Controls.Add(this.lbl마진적용방법);
            this.grpMargin.Font = new System.Drawing.Font("맑은 고딕", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.grpMargin.Location = new System.Drawing.Point(12, 85);
            this.grpMargin.Name = "grpMargin";
            this.grpMargin.Size = new System.Drawing.Size(510, 135);
            this.grpMargin.TabIndex = 73;
            this.grpMargin.TabStop = false;
            this.grpMargin.Text = "여백 설정";
            // 
            // grpNumbers
            // 
            this.grpNumbers.Controls.Add(this.numbers5);
            this.grpNumbers.Controls.Add(this.numbers4);
            this.grpNumbers.Controls.Add(this.numbers3);
            this.grpNumbers.Controls.Add(this.numbers2);
            this.grpNumbers.Controls.Add(this.numbers1);
            this.grpNumbers.Controls.Add(this.lbl번호설명);
            this.grpNumbers.Controls.Add(this.lblRow1);
            this.grpNumbers.Controls.Add(this.lblRow2);
            this.grpNumbers.Controls.Add(this.cbx빈값이면수동으로);
            this.grpNumbers.Controls.Add(this.lblRow3);
            this.grpNumbers.Controls.Add(this.lblRow4);
            this.grpNumbers.Controls.Add(this.lblRow5);
            this.grpNumbers.Controls.Add(this.btn묘화출력);
            this.grpNumbers.Font = new System.Drawing.Font("맑은 고딕", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.grpNumbers.Location = new System.Drawing.Point(15, 226);
            this.grpNumbers.Name = "grpNumbers";
            this.grpNumbers.Size = new System.Drawing.Size(507, 292);
            this.grpNumbers.TabIndex = 74;
            this.grpNumbers.TabStop = false;
            this.grpNumbers.Text = "번호 선택";
            // 
            // numbers5
            // 
            this.numbers5.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.numbers5.Location = new System.Drawing.Point(69, 205);
            this.numbers5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.numbers5.Name = "numbers5";
            this.numbers5.Size = new System.Drawing.Size(425, 26);
            this.numbers5.TabIndex = 74;
            // 
            // numbers4
            // 
            this.numbers4.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.numbers4.Location = new System.Drawing.Point(69, 173);
            this.numbers4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.numbers4.Name = "numbers4";
            this.numbers4.Size = new System.Drawing.Size(425, 26);
            this.numbers4.TabIndex = 73;
            // 
            // numbers3
            // 
            this.numbers3.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.numbers3.Location = new System.Drawing.Point(69, 141);
            this.numbers3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.numbers3.Name = "numbers3";
            this.numbers3.Size = new System.Drawing.Size(425, 26);
            this.numbers3.TabIndex = 72;
            // 
            // numbers2
            // 
            this.numbers2.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.numbers2.Location = new System.Drawing.Point(69, 110);
            this.numbers2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.numbers2.Name = "numbers2";
            this.numbers2.Size = new System.Drawing.Size(425, 26);
            this.numbers2.TabIndex = 71;
            // 
            // numbers1
            // 
            this.numbers1.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.numbers1.Location = new System.Drawing.Point(69, 79);
            this.numbers1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.numbers1.Name = "numbers1";
            this.numbers1.Size = new System.Drawing.Size(425, 26);
            this.numbers1.TabIndex = 70;
            // 
            // frmPrint
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(943, 561);
            this.Controls.Add(this.grpNumbers);
            this.Controls.Add(this.grpMargin);
            this.Controls.Add(this.grpPrinter);
            this.Controls.Add(this.grp여러장출력);
            this.Controls.Add(this.grpExcel);
            this.Controls.Add(this.pnlLine4);
            this.Controls.Add(this.pnlLine3);
            this.Controls.Add(this.pnlLine2);
            this.Controls.Add(this.pnlLine1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.lbl라이센스);
            this.Controls.Add(this.pic라이센스);
            this.Controls.Add(this.lbl출력방식);
            this.Controls.Add(this.rdo출력방식);
            this.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(959, 600);
            this.Name = "frmPrint";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "3 Fixed Lotto Remixer 2021 R6";
            this.Load += new System.EventHandler(this.frmPrint_Load);
            ((System.ComponentModel.ISupportInitialize)(this.rdo출력방식.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edLeftMargin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edTopMargin.Properties)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic라이센스.Properties)).EndInit();
            this.grpExcel.ResumeLayout(false);
            this.grpExcel.PerformLayout();
            this.grp여러장출력.ResumeLayout(false);
            this.grp여러장출력.PerformLayout();
            this.grpPrinter.ResumeLayout(false);
            this.grpPrinter.PerformLayout();
            this.grpMargin.ResumeLayout(false);
            this.grpMargin.PerformLayout();
            this.grpNumbers.ResumeLayout(false);
            this.grpNumbers.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
