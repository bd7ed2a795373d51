using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using Lotto프린터출력;
using Resources;
using Xunit;

public class LicenseTests
{
    static StandInServers StartServer(string log)
    {
        var server = new StandInServers(0, Ui.TempDir(), log);
        server.Start();
        TalmezoLicenseClient.ApiBase = "http://127.0.0.1:" + server.Port;
        return server;
    }

    [Fact]
    public void LicenceDialog_ActivationIsRefused_ReapprovalNeedsEmail_AndNoServerGivesHelp()
    {
        string log = Path.Combine(Ui.TempDir(), "server.log");
        StandInServers server = StartServer(log);
        frmPrint main = MainWindowTests.Open(Ui.TempDir());
        var dialog = new frmLicense();
        dialog.SetPrintForm(main);
        dialog.Show();

        Assert.Contains(dialog.txt인증코드.Text, main.Get맥어드레스목록());
        Assert.NotEqual("", dialog.txt인증코드.Text);
        dialog.txt주문번호.Text = "2024-0001-77";
        dialog.txt이름.Text = "홍길동";
        var refused = Ui.Run(() => { dialog.btn인증.PerformClick(); Ui.PumpUntil(() => dialog.btn인증.Enabled); });
        int requests = File.ReadAllLines(log).Length;
        var noEmail = Ui.Run(() => { dialog.btn재승인요청.PerformClick(); Ui.PumpUntil(() => dialog.btn인증.Enabled); });
        server.Stop();
        var offline = Ui.Run(() => { dialog.btn인증.PerformClick(); Ui.PumpUntil(() => dialog.btn인증.Enabled); });

        Assert.Contains("(refused)", Assert.Single(refused));
        Assert.False(File.Exists(main.라이센스파일경로));
        Assert.Contains("(미인증버전)", main.Text);
        Assert.Equal(new[] { "재승인 요청에는 올바른 이메일이 필요합니다." }, noEmail);
        Assert.Equal(requests, File.ReadAllLines(log).Length);
        Assert.Equal(new[] { TalmezoLicenseClient.FallbackHelp }, offline);
        dialog.Close();
        main.Close();
    }

    [Fact]
    public void ParseResponse_TellsOkMismatchPendingAndFailures()
    {
        Assert.True(TalmezoLicenseClient.ParseResponse(200, "{\"ok\":true,\"license\":\"L\",\"fileName\":\"license.LottoPrint\"}").Ok);
        Assert.Equal("server_error", TalmezoLicenseClient.ParseResponse(200, "{\"ok\":true}").Error);
        Assert.Equal("product_mismatch", TalmezoLicenseClient.ParseResponse(200, "{\"ok\":true,\"license\":\"L\",\"fileName\":\"x\"}").Error);
        LicenseActivateResult pending = TalmezoLicenseClient.ParseResponse(202, "{\"ok\":false,\"error\":\"request_recorded\",\"requestNo\":\"R7\"}");
        Assert.True(pending.Pending);
        Assert.Equal("R7", pending.RequestNo);
        Assert.Equal("not_verifiable", TalmezoLicenseClient.ParseResponse(422, "{}").Error);
        Assert.Contains("10분", TalmezoLicenseClient.ParseResponse(429, "").Message);
        Assert.Contains("서버에", TalmezoLicenseClient.ParseResponse(503, "<html>").Message);
        Assert.Equal("1234", TalmezoLicenseClient.NormalizeOrderNo("12-3 4"));
        Assert.False(TalmezoLicenseClient.LooksLikeEmail("a@b"));
        Assert.True(TalmezoLicenseClient.LooksLikeEmail("a@b.kr"));
    }

    [Fact]
    public void SaveAndVerify_RestoresThePreviousFileWhenTheCheckFails()
    {
        string path = Path.Combine(Ui.TempDir(), "license.dat");
        File.WriteAllText(path, "old");

        Assert.False(TalmezoLicenseClient.SaveAndVerify(path, "new", () => false));
        Assert.Equal("old", File.ReadAllText(path));
        Assert.True(TalmezoLicenseClient.SaveAndVerify(path, "new", () => File.ReadAllText(path) == "new"));
    }

    [Fact]
    public void CAES_DecryptsAesCbcBase64_AndRejectsAWrongKeySize()
    {
        string key = "0123456789abcdef", iv = "fedcba9876543210";
        string cipher;
        using (Aes aes = Aes.Create())
        using (ICryptoTransform encryptor = aes.CreateEncryptor(Encoding.UTF8.GetBytes(key), Encoding.UTF8.GetBytes(iv)))
        {
            byte[] plain = Encoding.UTF8.GetBytes("{\"MACADDR\":\"00:11:22:33:44:55\"}");
            cipher = Convert.ToBase64String(encryptor.TransformFinalBlock(plain, 0, plain.Length));
        }

        Assert.Equal("{\"MACADDR\":\"00:11:22:33:44:55\"}", CAES.decryptFromBase64ToString(key, iv, cipher));
        Assert.ThrowsAny<CryptographicException>(() => CAES.decryptFromBase64ToString("<LICENSE_FILE_KEY>", iv, cipher));
    }

    [Fact]
    public void UpdateNotice_ShowsTheMessageOnceForANewerVersion()
    {
        string saved = LicenseStore.LocalLicensePath;
        LicenseStore.LocalLicensePath = Path.Combine(Ui.TempDir(), "latest-available-build.txt");
        File.WriteAllText(LicenseStore.LocalLicensePath, "0.9.0");
        LicenseMessageMap.messages["1.0.0"] = "새 기능 안내";
        string shown = null;
        Action<Form> read = form =>
        {
            var notice = form as LicenseNoticeForm;
            if (notice == null) return;
            shown = notice.LicenseTextBox.Text;
            notice.Close();
        };
        try
        {
            Ui.Run(() => LicenseStore.ShowLicenseNotice(null), read);
            Assert.Equal("새 기능 안내", shown);
            Assert.Equal("1.0.0", File.ReadAllText(LicenseStore.LocalLicensePath));

            shown = null;
            Ui.Run(() => LicenseStore.ShowLicenseNotice(null), read);
            Assert.Null(shown);
        }
        finally
        {
            LicenseMessageMap.messages.Remove("1.0.0");
            LicenseStore.LocalLicensePath = saved;
        }
    }
}
