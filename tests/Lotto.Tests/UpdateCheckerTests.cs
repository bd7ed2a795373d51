using System;
using System.Collections;
using System.Collections.Generic;
using System.Configuration.Install;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using TalmeZo.LottoUpdate;
using UpdateChecker;
using Xunit;

public class UpdateCheckerTests
{
    /// <summary>An update folder served by the stand-in: a package and its manifest.</summary>
    static StandInServers Serve(string version, bool mandatory, string sha256, out string log)
    {
        string dir = Ui.TempDir();
        File.WriteAllBytes(Path.Combine(dir, "LottoPrinter.msi"), Enumerable.Range(0, 300000).Select(i => (byte)i).ToArray());
        File.WriteAllText(Path.Combine(dir, "manifest.json"), "{\"version\":\"" + version + "\",\"mandatory\":" + (mandatory ? "true" : "false")
            + ",\"notes\":\"인쇄 위치 수정\",\"file\":\"LottoPrinter.msi\"" + (sha256 == null ? "" : ",\"sha256\":\"" + sha256 + "\"") + "}");
        log = Path.Combine(dir, "server.log");
        var server = new StandInServers(0, dir, log);
        server.Start();
        return server;
    }

    /// <summary>Runs UpdateChecker.exe beside Lotto프린터출력.exe, as a user starts it.</summary>
    static void RunProgram(string arguments, string httpProxy = null)
    {
        var start = new ProcessStartInfo("mono", "\"" + Path.Combine(Ui.Bin, "UpdateChecker.exe") + "\" " + arguments) { UseShellExecute = false };
        if (httpProxy != null) start.EnvironmentVariables["http_proxy"] = httpProxy;
        using (Process process = Process.Start(start))
        {
            Assert.True(process.WaitForExit(60000));
        }
    }

    [Fact]
    public void NoUpdate_ChecksTheServerOnItsChannel_ThenStartsTheProgram()
    {
        string log;
        StandInServers server = Serve("1.0.0", false, null, out log);

        RunProgram("--api=http://127.0.0.1:" + server.Port + " --channel=beta");
        server.Stop();

        Assert.Contains("/api/v1/update/check?current=1.0.0&channel=beta&lang=ko", File.ReadAllText(log));
        Assert.True(Ui.KillProgram("Lotto프린터출력.exe"));
    }

    [Fact]
    public void InstallArgument_SendsALogLineThroughTheLogServer()
    {
        string log;
        StandInServers server = Serve("1.0.0", false, null, out log);

        RunProgram("INSTALL --api=http://127.0.0.1:" + server.Port, "http://127.0.0.1:" + server.Port);
        server.Stop();
        Ui.KillProgram("Lotto프린터출력.exe");

        string sent = File.ReadAllLines(log).Single(l => l.Contains("/InsertLog.php"));
        Assert.StartsWith("GET http://log.aldalix.example/InsertLog.php?ip=127.0.0.1&", sent);
        Assert.Contains("&executetype=INSTALL&", sent);
        Assert.Contains("&ver=1.0.0&appname=EasyPeasyTaskManager", sent);
    }

    /// <summary>Runs the update window in this process; answer handles the prompt.</summary>
    static List<string> RunUpdate(StandInServers server, string msiLog, Action<frmUpdatePrompt> answer)
    {
        frmUpdateChecker.ApiBase = "http://127.0.0.1:" + server.Port;
        Environment.SetEnvironmentVariable("MSIEXEC_LOG", msiLog);
        string path = Environment.GetEnvironmentVariable("PATH");
        if (!path.Contains("stubs/msiexec")) Environment.SetEnvironmentVariable("PATH", Path.Combine(Ui.Root, "stubs/msiexec") + ":" + path);
        var form = new frmUpdateChecker();
        return Ui.Run(() => { form.Show(); Ui.PumpUntil(() => form.IsDisposed, 60); }, f =>
        {
            var prompt = f as frmUpdatePrompt;
            if (prompt != null) answer(prompt);
        });
    }

    static string NewVersion() => "2." + new Random().Next(1, 100000) + ".0";

    [Fact]
    public void Update_PromptsThenDownloadsVerifiesRecordsAndStartsTheInstaller()
    {
        string log, version = NewVersion(), msiLog = Path.Combine(Ui.TempDir(), "msiexec.log");
        StandInServers server = Serve(version, false, null, out log);
        string notes = null;

        RunUpdate(server, msiLog, prompt => { notes = prompt.NotesTextBox.Text; ((Button)prompt.AcceptButton).PerformClick(); });
        Ui.PumpUntil(() => File.Exists(msiLog), 10);
        server.Stop();

        string package = UpdateService.GetDownloadPath("http://127.0.0.1/files/LottoPrinter.msi");
        Assert.Equal("인쇄 위치 수정", notes);
        Assert.Equal(300000, new FileInfo(package).Length);
        Assert.True(UpdateService.WasAttempted(version));
        Assert.Equal("/i " + package + " TARGETDIR=" + Application.StartupPath + " /passive", File.ReadAllText(msiLog).Trim());
    }

    [Fact]
    public void Update_WithWrongChecksum_DeletesTheFileAndInstallsNothing()
    {
        string log, version = NewVersion(), msiLog = Path.Combine(Ui.TempDir(), "msiexec.log");
        StandInServers server = Serve(version, false, new string('0', 64), out log);

        List<string> messages = RunUpdate(server, msiLog, prompt => ((Button)prompt.AcceptButton).PerformClick());
        server.Stop();

        Assert.StartsWith("받은 업데이트 파일이 손상되었거나", messages.First());
        Assert.False(File.Exists(UpdateService.GetDownloadPath("http://127.0.0.1/files/LottoPrinter.msi")));
        Assert.False(File.Exists(msiLog));
        Assert.False(UpdateService.WasAttempted(version));
    }

    [Fact]
    public void MandatoryUpdate_InstallsDespiteCancel_OnlyOncePerVersion()
    {
        string log, version = NewVersion(), msiLog = Path.Combine(Ui.TempDir(), "msiexec.log");
        StandInServers server = Serve(version, true, null, out log);
        var cancelButtons = new List<bool>();
        Action<frmUpdatePrompt> cancel = prompt => { cancelButtons.Add(prompt.CancelButton != null); prompt.Close(); };

        RunUpdate(server, msiLog, cancel);
        Ui.PumpUntil(() => File.Exists(msiLog), 10);
        RunUpdate(server, msiLog, cancel);
        server.Stop();

        Assert.Single(File.ReadAllLines(msiLog));
        Assert.False(cancelButtons.First());
        Assert.True(cancelButtons.Last());
    }

    [Theory]
    [InlineData("http://127.0.0.1:8080", true)]
    [InlineData("https://localhost/", true)]
    [InlineData("http://[::1]:9000/", true)]
    [InlineData("http://example.com/", false)]
    [InlineData("ftp://127.0.0.1/", false)]
    [InlineData("127.0.0.1:8080", false)]
    public void IsLocalUrl_TakesOnlyLoopbackHttp(string url, bool local)
    {
        Assert.Equal(local, UpdateService.IsLocalUrl(url));
    }

    [Fact]
    public void IsInstallable_NeedsNewerVersionChecksumAndTheServersHost()
    {
        string sha = new string('a', 64);
        Func<string, string, string, bool> installable = (version, sha256, url) =>
            UpdateService.IsInstallable(new UpdateInfo { Version = version, Sha256 = sha256, DownloadUrl = url }, "1.0.0", "http://127.0.0.1:81");

        Assert.Equal("1.2.0", UpdateService.NormalizeVersion("v1.2"));
        Assert.True(installable("v1.1", sha, "http://127.0.0.1:82/files/a.msi"));
        Assert.False(installable("1.0", sha, "http://127.0.0.1:82/files/a.msi"));
        Assert.False(installable("1.0.0.0", sha, "http://127.0.0.1:82/files/a.msi"));
        Assert.True(installable("1.0.0.1", sha, "http://127.0.0.1:82/files/a.msi"));
        Assert.False(installable("1.1", "abc", "http://127.0.0.1:82/files/a.msi"));
        Assert.False(installable("1.1", sha, "http://127.0.0.2/files/a.msi"));
        Assert.False(installable("1.1", sha, "/files/a.msi"));
        Assert.False(UpdateService.IsInstallable(null, "1.0.0", "http://127.0.0.1"));
        Assert.Equal("0.0.0", UpdateService.GetInstalledVersion("/nonexistent/Lotto프린터출력.exe"));
        Assert.Equal("1.0.0", UpdateService.GetInstalledVersion(Path.Combine(Ui.Bin, "Lotto프린터출력.exe")));
    }

    [Fact]
    public void BackupAndInstallerArguments()
    {
        string program = Ui.TempDir(), backup = Path.Combine(Ui.TempDir(), "backup");
        File.WriteAllText(Path.Combine(program, "setting.json"), "{}");

        UpdateService.BackupUserFiles(program, backup);

        Assert.Equal(new[] { "setting.json" }, Directory.GetFiles(backup).Select(Path.GetFileName));
        Assert.Equal("/i \"a.msi\" TARGETDIR=\"C:\\P\" /qn /l*v \"u.log\"", UpdateService.BuildMsiArguments("a.msi", "C:\\P", true, "u.log"));
        Assert.Equal("/i \"a.msi\" TARGETDIR=\"C:\\P\" /passive", UpdateService.BuildMsiArguments("a.msi", "C:\\P", false, null));
    }

    [Fact]
    public void Installer_StartsTheInstalledProgramAfterInstall()
    {
        string dir = Ui.TempDir(), marker = Path.Combine(dir, "started");
        string program = Path.Combine(dir, "program.sh");
        File.WriteAllText(program, "#!/bin/sh\ntouch '" + marker + "'\n");
        Process.Start("chmod", "+x " + program).WaitForExit();
        var installer = new Installer1 { Context = new InstallContext(null, new[] { "assemblypath=" + program }) };

        // As an installer host does after Install: .NET's installutil sets assemblypath in the Context.
        Ui.Call(installer, "OnAfterInstall", new Hashtable());
        Ui.PumpUntil(() => File.Exists(marker), 10);

        Assert.True(File.Exists(marker));
    }
}
