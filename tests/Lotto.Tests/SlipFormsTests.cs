using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Lotto프린터출력;
using Microsoft.Win32;
using Resources;
using Xunit;

public class SlipFormsTests
{
    static readonly string Data = Path.Combine(Ui.Bin, "data");

    /// <summary>Whether anything is drawn in the band above the marks, where the caption goes.</summary>
    static bool HasCaption(Bitmap page)
    {
        for (double x = 0; x < 80; x += 0.2)
            for (double y = 0; y < 30; y += 0.2)
                if (Ui.Marked(page, x - 1, y - 0.75)) return true;
        return false;
    }

    [Fact]
    public void MultiSlip_WarnsAboutBadLines_AndPrintsFiveGamesASlip()
    {
        frmPrint main = MainWindowTests.OpenReady();
        var dialog = new frm여러장출력();
        dialog.AttachPrintForm(main);
        dialog.Show();
        dialog.txt번호.Text = "3,11,19,27,38,45\r\n1,2,3,4,5,6\r\n1,2,99\r\n7,14,21,28,35\r\n10,20,30,40,41,42\r\n2,9,16\r\n4,8,15,16,23,42\r\n";

        List<string> warnings = Ui.Run(() => dialog.btn확인.PerformClick());
        List<Bitmap> pages = Ui.Preview(dialog.prn여러장, () => dialog.btn인쇄.PerformClick());

        Assert.Contains("3행의 로또 번호는 1~45 사이여야 합니다: 99", Assert.Single(warnings));
        Assert.Equal("6게임, 2장", dialog.lbl게임수.Text);
        Assert.Equal(2, pages.Count);
        Assert.Equal(new[] { "3,11,19,27,38,45", "1,2,3,4,5,6", "7,14,21,28,35+", "10,20,30,40,41,42", "2,9,16+" },
            Enumerable.Range(0, 5).Select(k => Ui.Marks(pages[0], k, 1.5, 2)));
        Assert.Equal(new[] { "4,8,15,16,23,42", "", "", "", "" }, Enumerable.Range(0, 5).Select(k => Ui.Marks(pages[1], k, 1.5, 2)));
        dialog.Close();
        main.Close();
    }

    [Fact]
    public void ExcelPrint_ListsValidGames_ReportsBadRows_AndPrintsWithCaptions()
    {
        frmPrint main = MainWindowTests.OpenReady();
        var form = new frmExcel();
        form.SetPrintForm(main);
        form.Show();

        List<string> errors = form.LoadExcelNumbers(Path.Combine(Data, "games.xlsx"));
        string[] listed = Ui.Get<TextBox>(form, "txtbox").Lines;
        Ui.Get<CheckBox>(form, "chkDesign").Checked = true;
        List<Bitmap> pages = Ui.Preview(Ui.Get<PrintDocument>(form, "pdPrint"), () => Ui.Click(form, "btnPrint_Click"));

        Assert.Equal(2, errors.Count);
        Assert.StartsWith("4행의 ", errors[0]);
        Assert.StartsWith("7행의 같은 번호", errors[1]);
        Assert.Equal(10, listed.Length);
        Assert.Equal("1.  3, 11, 19, 27, 38, 45", listed[0]);
        Assert.Equal("3.  7, 14, 21, 28, 35(5개)", listed[2]);
        Assert.Equal("10", Ui.Get<Label>(form, "lblCount").Text);
        Assert.Equal("2", Ui.Get<Label>(form, "lblPaperCount").Text);
        Assert.Equal(2, pages.Count);
        Assert.Equal("3,11,19,27,38,45", Ui.Marks(pages[0], 0, 1.5, 2));
        Assert.Equal("7,14,21,28,35+", Ui.Marks(pages[0], 2, 1.5, 2));
        Assert.Equal("1,13,25,37,39,40", Ui.Marks(pages[1], 4, 1.5, 2));
        Assert.True(HasCaption(pages[1]));
        Assert.Contains("#", form.Text);

        form.LoadExcelNumbers(Path.Combine(Data, "empty-first.xlsx"));
        Assert.False(Ui.Get<Control>(form, "btnPrint").Enabled);
        form.Close();
        main.Close();
    }

    [Fact]
    public void ExcelPrintNew_ReadsSixColumns_ReportsBadRows_AndReadsItsTemplateAsEmpty()
    {
        frmPrint main = MainWindowTests.OpenReady();
        var form = new frmExcelNew();
        form.SetPrintForm(main);
        form.Show();

        List<string> errors = form.ExcelFileRead(Path.Combine(Data, "games.xls"));
        List<Bitmap> plain = Ui.Preview(Ui.Get<PrintDocument>(form, "printDocument1"), () => Ui.Click(form, "btnPrintAutoPrint_Click"));
        Ui.Get<CheckBox>(form, "btnPrintBackNum").Checked = true;
        List<Bitmap> captioned = Ui.Preview(Ui.Get<PrintDocument>(form, "printDocument1"), () => Ui.Click(form, "btnPrintAutoPrint_Click"));

        Assert.Equal(new[] { "4:로또 번호는 1~45 사이여야 합니다: 46" }, errors);
        Assert.Equal(6, Ui.Get<TextBox>(form, "txt_xaml").Lines.Length);
        Assert.Equal("2", Ui.Get<Label>(form, "lbl_Excel_Count").Text);
        Assert.Equal(2, plain.Count);
        Assert.Equal("3,11,19,27,38,45", Ui.Marks(plain[0], 0, 1.5, 2));
        Assert.Equal("2,9,16,23,30+", Ui.Marks(plain[0], 3, 1.5, 2));
        Assert.Equal("5,10,15,20,25,30", Ui.Marks(plain[1], 0, 1.5, 2));
        Assert.False(HasCaption(plain[1]));
        Assert.True(HasCaption(captioned[1]));

        Assert.Empty(form.ExcelFileRead(Path.Combine(Ui.Bin, "XLSX", "lotto645.xlsx")));
        Assert.False(Ui.Get<Control>(form, "btnPrintAutoPrint").Enabled);
        form.Close();
        main.Close();
    }

    [Theory]
    [InlineData("1,2,x", "번호로 읽을 수 없는 항목입니다: x")]
    [InlineData("1,2.5", "번호로 읽을 수 없는 항목입니다: 2.5")]
    [InlineData("0,1", "로또 번호는 1~45 사이여야 합니다: 0")]
    [InlineData("4,4", "같은 번호가 두 번 입력되었습니다: 4")]
    [InlineData(" , ", "번호가 비어 있습니다.")]
    [InlineData("1,2,3,4,5,6,7", "번호는 6개까지만 입력할 수 있습니다. 지금 7개입니다.")]
    public void ParseRow_RejectsWithReason(string row, string reason)
    {
        int[] numbers;
        string why;
        Assert.False(LottoNumberParser.TryParseRow(row, out numbers, out why));
        Assert.StartsWith(reason, why);
    }

    [Fact]
    public void ParseRow_SortsValidNumbers_MessageListsTenErrors_AndPaddingFillsSlips()
    {
        int[] numbers;
        string why;
        Assert.True(LottoNumberParser.TryParseRow(" 45, 3,11 ", out numbers, out why));
        Assert.Equal(new[] { 3, 11, 45 }, numbers);

        string message = LottoNumberParser.BuildMessage(Enumerable.Range(1, 12).Select(i => "e" + i).ToList(), 7);
        Assert.StartsWith("인식하지 못한 정보 12건:", message);
        Assert.Contains("• e10", message);
        Assert.DoesNotContain("e11", message);
        Assert.Contains("그 외 2개", message);

        var games = new List<int[]> { new[] { 1 }, new[] { 2 }, new[] { 3 }, new[] { 4 }, new[] { 5 }, new[] { 6 } };
        LottoRowPadder.Normalize(games);
        Assert.Equal(10, games.Count);
        Assert.Equal(-1, games[9][0]);
    }

    [Fact]
    public void MacAddressChecker_ReadsAndResetsOverrides()
    {
        const string path = @"A-3q~vj`upfU|B<^#X/\ryL(r,QC()";
        using (RegistryKey card = Registry.LocalMachine.CreateSubKey(path + @"\0007"))
        {
            card.SetValue("A-Q/qgiL}", "02AABBCCDDEE");
        }
        List<string> changed;

        Assert.True(MACAddressChecker.IsMACChanged(out changed));
        Assert.Contains("02AABBCCDDEE", changed);
        MACAddressChecker.ResetAllMACAddresses();
        Assert.False(MACAddressChecker.IsMACChanged(out changed));
        Registry.LocalMachine.DeleteSubKeyTree(path.Split('\\')[0]);
    }
}
