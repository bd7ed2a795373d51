using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using System.Security.Cryptography;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;

namespace TalmeZo.LottoUpdate
{
    /// <summary>
    /// 업데이트 확인, 내려받기, 검증, 백업과 msiexec 인수.
    /// </summary>
    public static class UpdateService
    {
        /// <summary>The folder LicenseStore uses.</summary>
        static readonly string DataFolder = Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "LotoPrinter");
        static readonly string AttemptsFile = Path.Combine(DataFolder, "update-attempts.txt");
        static readonly string[] UserFiles = { "setting.json", "license.dat" };

        /// <summary>An absolute http(s) URL on a loopback address (localhost, 127.x.x.x, ::1).</summary>
        public static bool IsLocalUrl(string url)
        {
            Uri uri;
            return Uri.TryCreate(url, UriKind.Absolute, out uri)
                && (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps) && uri.IsLoopback;
        }

        /// <summary>"major.minor.build", as LicenseStore.GetVersionString gives; "0.0.0" when unreadable.</summary>
        public static string GetInstalledVersion(string exePath)
        {
            try
            {
                Version version = AssemblyName.GetAssemblyName(exePath).Version;
                return version.Major + "." + version.Minor + "." + Math.Max(version.Build, 0);
            }
            catch
            {
                return "0.0.0";
            }
        }

        public static async Task<UpdateInfo> CheckAsync(string apiBase, string current, string channel, string lang, CancellationToken token)
        {
            string url = apiBase.TrimEnd('/') + "/api/v1/update/check?current=" + Uri.EscapeDataString(current)
                + "&channel=" + Uri.EscapeDataString(channel) + "&lang=" + Uri.EscapeDataString(lang);
            using (var http = new HttpClient())
            using (HttpResponseMessage response = await http.GetAsync(url, token))
            {
                response.EnsureSuccessStatusCode();
                return JsonConvert.DeserializeObject<UpdateInfo>(await response.Content.ReadAsStringAsync());
            }
        }

        /// <summary>"v1.2" and "1.2.0.0" give "1.2.0": a leading v dropped, missing parts 0, zero parts past the third dropped.</summary>
        public static string NormalizeVersion(string version)
        {
            string text = (version ?? "").Trim();
            if (text.StartsWith("v", StringComparison.OrdinalIgnoreCase))
            {
                text = text.Substring(1);
            }
            List<string> parts = text.Split('.').ToList();
            while (parts.Count < 3)
            {
                parts.Add("0");
            }
            while (parts.Count > 3 && parts[parts.Count - 1] == "0")
            {
                parts.RemoveAt(parts.Count - 1);
            }
            return string.Join(".", parts);
        }

        /// <summary>
        /// A newer version, a SHA-256 of 64 hex digits and a download on the update server's own host.
        /// </summary>
        public static bool IsInstallable(UpdateInfo info, string current, string apiBase)
        {
            Version newVersion, currentVersion;
            Uri download, api;
            return info != null
                && Version.TryParse(NormalizeVersion(info.Version), out newVersion)
                && Version.TryParse(NormalizeVersion(current), out currentVersion)
                && newVersion > currentVersion
                && Regex.IsMatch(info.Sha256 ?? "", "^[0-9a-fA-F]{64}$")
                && Uri.TryCreate(info.DownloadUrl, UriKind.Absolute, out download)
                && (download.Scheme == Uri.UriSchemeHttp || download.Scheme == Uri.UriSchemeHttps)
                && Uri.TryCreate(apiBase, UriKind.Absolute, out api)
                && string.Equals(download.Host, api.Host, StringComparison.OrdinalIgnoreCase);
        }

        public static string GetDownloadPath(string url)
        {
            string folder = Path.Combine(Path.GetTempPath(), "LottoUpdate");
            Directory.CreateDirectory(folder);
            return Path.Combine(folder, Path.GetFileName(new Uri(url).LocalPath));
        }

        /// <summary>Reports (received, total) after each block; total is -1 when the server gives no length.</summary>
        public static async Task DownloadAsync(string url, string savePath, Action<long, long> progress, CancellationToken token)
        {
            using (var http = new HttpClient())
            using (HttpResponseMessage response = await http.GetAsync(url, HttpCompletionOption.ResponseHeadersRead, token))
            {
                response.EnsureSuccessStatusCode();
                long total = response.Content.Headers.ContentLength ?? -1;
                using (Stream input = await response.Content.ReadAsStreamAsync())
                using (FileStream output = File.Create(savePath))
                {
                    byte[] buffer = new byte[81920];
                    long received = 0;
                    int read;
                    while ((read = await input.ReadAsync(buffer, 0, buffer.Length, token)) > 0)
                    {
                        await output.WriteAsync(buffer, 0, read, token);
                        received += read;
                        progress(received, total);
                    }
                }
            }
        }

        public static bool VerifySha256(string path, string hex)
        {
            using (SHA256 sha = SHA256.Create())
            using (FileStream stream = File.OpenRead(path))
            {
                string actual = BitConverter.ToString(sha.ComputeHash(stream)).Replace("-", "");
                return string.Equals(actual, hex, StringComparison.OrdinalIgnoreCase);
            }
        }

        /// <summary>
        /// Copies the user's files beside the program into backupDir, or when null into a new dated
        /// folder under LotoPrinter\Backup. Returns the folder.
        /// </summary>
        public static string BackupUserFiles(string startupPath, string backupDir)
        {
            string folder = backupDir ?? Path.Combine(DataFolder, "Backup", DateTime.Now.ToString("yyyyMMdd_HHmmss"));
            Directory.CreateDirectory(folder);
            foreach (string name in UserFiles)
            {
                string source = Path.Combine(startupPath, name);
                if (File.Exists(source))
                {
                    File.Copy(source, Path.Combine(folder, name), true);
                }
            }
            return folder;
        }

        public static void RecordAttempt(string version)
        {
            Directory.CreateDirectory(DataFolder);
            File.AppendAllText(AttemptsFile, NormalizeVersion(version) + Environment.NewLine);
        }

        public static bool WasAttempted(string version)
        {
            return File.Exists(AttemptsFile) && File.ReadAllLines(AttemptsFile).Contains(NormalizeVersion(version));
        }

        public static string BuildMsiArguments(string msiPath, string targetDir, bool quiet, string logPath)
        {
            string arguments = "/i \"" + msiPath + "\" TARGETDIR=\"" + targetDir + "\" " + (quiet ? "/qn" : "/passive");
            if (!string.IsNullOrEmpty(logPath))
            {
                arguments += " /l*v \"" + logPath + "\"";
            }
            return arguments;
        }
    }
}
