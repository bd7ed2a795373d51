// Stand-ins for the servers the programs talk to, on 127.0.0.1 (one port, a setting):
// - licence API: POST /api/v1/license/activate always refuses (400 bad_request for a body that is
//   not JSON, else 403 refused); it never issues a licence.
// - update API: GET /api/v1/update/check answers from a folder's manifest.json (version, mandatory,
//   notes, file, and optionally sha256 to serve a wrong one); GET /files/NAME serves that folder's file.
// - log API: reached through http_proxy with CSEND's hosts as written: InsertLog.php appends its query
//   to the log and answers SUCCESS when executetype is present; ip.aspx answers the caller's address.
// Every request line is appended to the log file.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using Newtonsoft.Json.Linq;

public class StandInServers
{
    readonly TcpListener listener;
    readonly string updateDir;
    readonly string logPath;

    public int Port => ((IPEndPoint)listener.LocalEndpoint).Port;

    public StandInServers(int port, string updateDir, string logPath)
    {
        this.updateDir = updateDir;
        this.logPath = logPath;
        listener = new TcpListener(IPAddress.Loopback, port);
    }

    /// <summary>Usage: StandInServers.exe PORT UPDATE_FOLDER LOG_FILE</summary>
    static void Main(string[] args)
    {
        var server = new StandInServers(int.Parse(args[0]), args[1], args[2]);
        server.Start();
        Console.WriteLine("listening on 127.0.0.1:" + server.Port);
        Thread.Sleep(Timeout.Infinite);
    }

    public void Start()
    {
        listener.Start();
        new Thread(() =>
        {
            while (true)
            {
                TcpClient client;
                try { client = listener.AcceptTcpClient(); } catch { return; }
                ThreadPool.QueueUserWorkItem(_ => Serve(client));
            }
        }) { IsBackground = true }.Start();
    }

    public void Stop()
    {
        listener.Stop();
    }

    void Serve(TcpClient client)
    {
        using (client)
        using (NetworkStream stream = client.GetStream())
        {
            try
            {
                string head = ReadHead(stream);
                string[] lines = head.Split(new[] { "\r\n" }, StringSplitOptions.None);
                string[] request = lines[0].Split(' ');
                int length = lines.Where(l => l.StartsWith("Content-Length:", StringComparison.OrdinalIgnoreCase))
                    .Select(l => int.Parse(l.Substring(15).Trim())).FirstOrDefault();
                byte[] body = new byte[length];
                for (int read = 0; read < length;)
                    read += stream.Read(body, read, length - read);
                lock (this) File.AppendAllText(logPath, lines[0] + Environment.NewLine);

                // A proxied request names its host: keep only the path and query.
                Uri url = new Uri(new Uri("http://127.0.0.1:" + Port), request[1]);
                string path = url.AbsolutePath;
                if (request[0] == "POST" && path == "/api/v1/license/activate")
                    Refuse(stream, Encoding.UTF8.GetString(body));
                else if (path == "/api/v1/update/check")
                    Respond(stream, 200, "application/json", Encoding.UTF8.GetBytes(UpdateAnswer().ToString()));
                else if (path.StartsWith("/files/") && File.Exists(Path.Combine(updateDir, Path.GetFileName(path))))
                    Respond(stream, 200, "application/octet-stream", File.ReadAllBytes(Path.Combine(updateDir, Path.GetFileName(path))));
                else if (path.EndsWith("/InsertLog.php"))
                    Respond(stream, 200, "text/plain", Encoding.UTF8.GetBytes(
                        url.Query.Contains("executetype=") ? "SUCCESS" : "error: executetype missing"));
                else if (path.EndsWith("/ip.aspx"))
                    Respond(stream, 200, "text/plain", Encoding.UTF8.GetBytes(((IPEndPoint)client.Client.RemoteEndPoint).Address.ToString()));
                else
                    Respond(stream, 404, "text/plain", Encoding.UTF8.GetBytes("not found"));
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine(ex.Message);
            }
        }
    }

    static string ReadHead(Stream stream)
    {
        var head = new StringBuilder();
        while (!head.ToString().EndsWith("\r\n\r\n"))
        {
            int b = stream.ReadByte();
            if (b < 0) break;
            head.Append((char)b);
        }
        return head.ToString();
    }

    static void Refuse(Stream stream, string body)
    {
        bool isJson;
        try { JObject.Parse(body); isJson = true; } catch { isJson = false; }
        var answer = new JObject { ["ok"] = false, ["error"] = isJson ? "refused" : "bad_request" };
        Respond(stream, isJson ? 403 : 400, "application/json", Encoding.UTF8.GetBytes(answer.ToString()));
    }

    JObject UpdateAnswer()
    {
        JObject manifest = JObject.Parse(File.ReadAllText(Path.Combine(updateDir, "manifest.json")));
        string file = (string)manifest["file"];
        string sha256;
        using (SHA256 sha = SHA256.Create())
            sha256 = BitConverter.ToString(sha.ComputeHash(File.ReadAllBytes(Path.Combine(updateDir, file)))).Replace("-", "");
        return new JObject
        {
            ["version"] = manifest["version"],
            ["downloadUrl"] = "http://127.0.0.1:" + Port + "/files/" + file,
            ["sha256"] = (string)manifest["sha256"] ?? sha256,
            ["mandatory"] = (bool?)manifest["mandatory"] ?? false,
            ["notes"] = manifest["notes"]
        };
    }

    static void Respond(Stream stream, int status, string type, byte[] body)
    {
        byte[] head = Encoding.ASCII.GetBytes("HTTP/1.1 " + status + " " + (status == 200 ? "OK" : "Error") + "\r\nContent-Type: " + type
            + "; charset=utf-8\r\nContent-Length: " + body.Length + "\r\nConnection: close\r\n\r\n");
        stream.Write(head, 0, head.Length);
        stream.Write(body, 0, body.Length);
    }
}
