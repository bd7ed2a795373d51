using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Lotto프린터출력;
using Newtonsoft.Json.Linq;
using Xunit;

public class MainWindowTests
{
    /// <summary>Opens the main window with its setting.json and license.dat in dir.</summary>
    internal static frmPrint Open(string dir)
    {
        var form = new frmPrint();
        Ui.Set(form, "설정파일경로", Path.Combine(dir, "setting.json"));
        form.라이센스파일경로 = Path.Combine(dir, "license.dat");
        form.Show();
        Application.DoEvents();
        return form;
    }

    /// <summary>The main window with printer PDF chosen and margins 1.5 / 2.</summary>
    internal static frmPrint OpenReady()
    {
        frmPrint form = Open(Ui.TempDir());
        ((TextBox)Ui.Get(form, "edLeftMargin")).Text = "1.5";
        ((TextBox)Ui.Get(form, "edTopMargin")).Text = "2";
        ((ComboBox)Ui.Get(form, "cbxPrinters")).SelectedItem = "PDF";
        return form;
    }

    [Fact]
    public void Start_ListsPrinters_AndStaysUnlicensedWithoutLicenceFile()
    {
        frmPrint form = Open(Ui.TempDir());

        Assert.Contains("PDF", Ui.Get<ComboBox>(form, "cbxPrinters").Items.Cast<object>().Select(p => p.ToString()));
        Assert.Contains("(미인증버전)", form.Text);
        Assert.Contains("v1.0.0", form.Text);
        Assert.False(form.IsLicensed);
        Assert.True(Ui.Get<ucLottoNumber>(form, "numbers1").Enabled);
        Assert.False(Ui.Get<ucLottoNumber>(form, "numbers2").Enabled);
        Assert.False(Ui.Get<ucLottoNumber>(form, "numbers5").Enabled);
        Assert.False(Ui.Get<Control>(form, "btn여러장출력").Enabled);
        Assert.False(Ui.Get<Control>(form, "btnExcel").Enabled);
        Assert.False(Ui.Get<Control>(form, "btnExcelNew").Enabled);
        form.Close();
    }

    [Fact]
    public void Start_WithUnreadableLicenceFile_ShowsErrorAndKeepsLimits()
    {
        string dir = Ui.TempDir();
        File.WriteAllText(Path.Combine(dir, "license.dat"), "bm90IGEgbGljZW5jZQ==");
        frmPrint form = Open(dir);

        Assert.Contains("(오류)", form.Text);
        Assert.False(form.IsLicensed);
        Assert.False(Ui.Get<Control>(form, "btnExcel").Enabled);
        form.Close();
    }

    [Fact]
    public void Settings_ChoosingPrinterSavesThem_AndNextStartRestoresThem()
    {
        string dir = Ui.TempDir();
        frmPrint form = Open(dir);
        Ui.Get<TextBox>(form, "edLeftMargin").Text = "1.5";
        Ui.Get<TextBox>(form, "edTopMargin").Text = "-2";
        Ui.Get<ComboBox>(form, "cbxPrinters").SelectedItem = "PDF";
        form.Close();

        JObject saved = JObject.Parse(File.ReadAllText(Path.Combine(dir, "setting.json")));
        Assert.Equal("PDF", (string)saved["defaultPrinter"]);
        Assert.Equal(1.5, (double)saved["leftMargin"]);

        frmPrint again = Open(dir);
        Assert.Equal("1.5", Ui.Get<TextBox>(again, "edLeftMargin").Text);
        Assert.Equal("-2", Ui.Get<TextBox>(again, "edTopMargin").Text);
        Assert.Equal("PDF", again.SelectedPrinter);
        again.Close();
    }

    [Fact]
    public void PositionTestPrint_MarksEveryCellAndBothSideMarks_ShiftedByMargins()
    {
        frmPrint form = OpenReady();

        List<Bitmap> pages = Ui.Preview(Ui.Get<PrintDocument>(form, "prn로또"), () => Ui.Click(form, "btn설정저장_Click"));

        Bitmap page = Assert.Single(pages);
        Assert.Equal(3.27, page.Width / Ui.PageDpi, 2);
        Assert.Equal(7.48, page.Height / Ui.PageDpi, 2);
        string all = string.Join(",", Enumerable.Range(1, 45)) + "+";
        for (int game = 0; game < 5; game++)
        {
            Assert.Equal(all, Ui.Marks(page, game, 1.5, 2));
            Assert.True(Ui.Marked(page, 6.7 + 1.5, 60.3 + 2 + 27.33 * game));
        }
        form.Close();
    }

    [Fact]
    public void PositionTestPrint_RefusesWithoutPrinterOrNumericMargins()
    {
        frmPrint form = Open(Ui.TempDir());
        var document = Ui.Get<PrintDocument>(form, "prn로또");
        List<Bitmap> pages = null;

        List<string> noPrinter = Ui.Run(() => pages = Ui.Preview(document, () => Ui.Click(form, "btn설정저장_Click")));
        Assert.Equal(new[] { "프린터를 선택해 주세요." }, noPrinter);

        Ui.Get<ComboBox>(form, "cbxPrinters").SelectedItem = "PDF";
        Ui.Get<TextBox>(form, "edLeftMargin").Text = "abc";
        List<string> badMargin = Ui.Run(() => pages = Ui.Preview(document, () => Ui.Click(form, "btn설정저장_Click")));

        Assert.Equal(new[] { "여백 값을 숫자로 입력해 주세요." }, badMargin);
        Assert.Empty(pages ?? new List<Bitmap>());
        form.Close();
    }

    static void Type(ucLottoNumber row, params string[] numbers)
    {
        row.SetChecked(true);
        for (int i = 0; i < 6; i++)
        {
            ((TextBox)Ui.Get(row, "txtNum" + (i + 1))).Text = i < numbers.Length ? numbers[i] : "";
        }
    }

    [Fact]
    public void OneSlipPrint_MarksTypedNumbers_AndSideMarkForShortGame()
    {
        frmPrint form = OpenReady();
        var row = Ui.Get<ucLottoNumber>(form, "numbers1");
        var document = Ui.Get<PrintDocument>(form, "prn로또");

        Type(row, "3", "11", "19", "27", "38", "45");
        Bitmap full = Ui.Preview(document, () => Ui.Click(form, "btn묘화출력_Click")).Single();
        Type(row, "5", "17", "33");
        Bitmap shortGame = Ui.Preview(document, () => Ui.Click(form, "btn묘화출력_Click")).Single();
        Type(row);
        Bitmap auto = Ui.Preview(document, () => Ui.Click(form, "btn묘화출력_Click")).Single();
        row.SetChecked(false);
        Bitmap unticked = Ui.Preview(document, () => Ui.Click(form, "btn묘화출력_Click")).Single();

        Assert.Equal("3,11,19,27,38,45", Ui.Marks(full, 0, 1.5, 2));
        Assert.Equal("5,17,33+", Ui.Marks(shortGame, 0, 1.5, 2));
        Assert.Equal("+", Ui.Marks(auto, 0, 1.5, 2));
        Assert.Equal("", Ui.Marks(unticked, 0, 1.5, 2));
        for (int game = 1; game < 5; game++)
        {
            Assert.Equal("", Ui.Marks(full, game, 1.5, 2));
        }
        form.Close();
    }

    [Fact]
    public void GameRows_RefreshFillsSixSortedNumbers_AndSelectAllFollowsRows()
    {
        frmPrint form = OpenReady();
        var rows = Enumerable.Range(1, 5).Select(i => Ui.Get<ucLottoNumber>(form, "numbers" + i)).ToList();
        var selectAll = Ui.Get<CheckBox>(form, "cbx빈값이면수동으로");

        rows[0].SetChecked(true);
        Ui.Click(rows[0], "btnRefresh_Click");
        int[] drawn = rows[0].GetNumbersText().Split(',').Select(int.Parse).ToArray();
        Assert.Equal(6, drawn.Distinct().Count());
        Assert.Equal(drawn.OrderBy(n => n), drawn);
        Assert.All(drawn, n => Assert.InRange(n, 1, 45));
        Ui.Get<CheckBox>(rows[0], "chkIsAuto").Checked = true;
        rows[0].SetChecked(false);
        rows[0].SetChecked(true);
        Assert.False(Ui.Get<Control>(rows[0], "txtNum1").Enabled);
        Assert.False(Ui.Get<Control>(rows[0], "btnRefresh").Enabled);

        selectAll.Checked = true;
        Assert.All(rows, r => Assert.True(r.Checked));
        ((CheckBox)Ui.Get(rows[2], "chkIsEnabled")).Checked = false;
        Assert.False(selectAll.Checked);
        Assert.Equal("수동", rows[2].GetNumbersText());
        Assert.Equal("자동", rows[1].GetNumbersText());
        form.Close();
    }

    [Fact]
    public void MarginHelp_OpensClosesAndOpensAgain()
    {
        frmPrint form = Open(Ui.TempDir());
        var help = Ui.Get<Form>(form, "폼마진설정");

        Ui.Click(form, "lbl마진적용방법_Click");
        Assert.True(help.Visible);
        help.Close();
        Assert.False(help.Visible);
        Assert.False(help.IsDisposed);
        Ui.Click(form, "lbl마진적용방법_Click");
        Assert.True(help.Visible);
        help.Hide();
        form.Close();
    }
}
