// Stand-in for the servers that fenmeza talks to and that can't be had here: the monitor server
// (http://monitor.example), each organization's server (its componyUrl) and the Dataverification
// SOAP service (/Dataverification.asmx). fenmeza reaches it through http_proxy=http://127.0.0.1:PORT,
// so each request line holds the whole URL. It serves the data files beside it (orgs.json,
// users.json, version.json) and keeps uploaded files in uploads/ there.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Security;
using System.Text;
using System.Threading;
using System.Web;
using System.Xml;
using Comm;
using Newtonsoft.Json.Linq;

namespace Stubs
{
    public static class Server
    {
        static void Main(string[] args)
        {
            TcpListener listener = Start(int.Parse(args[0]), AppDomain.CurrentDomain.BaseDirectory);
            Console.WriteLine("stand-in server on " + listener.LocalEndpoint);
            Thread.Sleep(Timeout.Infinite);
        }

        /// <summary>Listens on 127.0.0.1:port (0: any free port) and serves the files of dataDir.</summary>
        public static TcpListener Start(int port, string dataDir)
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            new Thread(() =>
            {
                while (true)
                {
                    TcpClient client;
                    try { client = listener.AcceptTcpClient(); }
                    catch (Exception) { return; }
                    ThreadPool.QueueUserWorkItem(_ => Serve(client, dataDir));
                }
            }) { IsBackground = true }.Start();
            return listener;
        }

        static void Serve(TcpClient client, string dataDir)
        {
            using (client)
            using (NetworkStream stream = client.GetStream())
            {
                string head = "";
                while (!head.EndsWith("\r\n\r\n"))
                {
                    int b = stream.ReadByte();
                    if (b < 0) return;
                    head += (char)b;
                }
                string[] lines = head.Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
                string[] request = lines[0].Split(' ');
                string Header(string name) => lines.Skip(1).Where(l => l.StartsWith(name + ":", StringComparison.OrdinalIgnoreCase))
                    .Select(l => l.Substring(name.Length + 1).Trim()).FirstOrDefault();

                if ((Header("Expect") ?? "").Equals("100-continue", StringComparison.OrdinalIgnoreCase))
                {
                    stream.Write(Encoding.ASCII.GetBytes("HTTP/1.1 100 Continue\r\n\r\n"), 0, 25);
                }
                byte[] body = new byte[int.Parse(Header("Content-Length") ?? "0")];
                for (int read = 0; read < body.Length;)
                {
                    int n = stream.Read(body, read, body.Length - read);
                    if (n <= 0) return;
                    read += n;
                }

                Uri uri = new Uri(request[1]);
                string type = "application/json; charset=utf-8";
                string answer;
                string status = "200 OK";
                switch (uri.AbsolutePath)
                {
                    case "/api/SystemUpdate/SelectSystemCompanyWai":
                        answer = new JObject { ["code"] = 200, ["result"] = PublicMethod.Encrypt(Read(dataDir, "orgs.json")) }.ToString();
                        break;
                    case "/api/SystemUpdate/sleectSystemInfo":
                        answer = new JObject { ["code"] = 200, ["result"] = JArray.Parse(Read(dataDir, "version.json")) }.ToString();
                        break;
                    case "/api/UserLogin/Token":
                        answer = Token(dataDir, uri.Host, HttpUtility.ParseQueryString(uri.Query));
                        break;
                    case "/Dataverification.asmx":
                        type = "text/xml; charset=utf-8";
                        answer = Soap(dataDir, Header("SOAPAction").Trim('"').Split('/').Last(), Encoding.UTF8.GetString(body));
                        break;
                    default:
                        status = "404 Not Found";
                        answer = "";
                        break;
                }
                byte[] data = Encoding.UTF8.GetBytes(answer);
                byte[] top = Encoding.ASCII.GetBytes($"HTTP/1.1 {status}\r\nContent-Type: {type}\r\nContent-Length: {data.Length}\r\nConnection: close\r\n\r\n");
                stream.Write(top, 0, top.Length);
                stream.Write(data, 0, data.Length);
            }
        }

        static string Read(string dataDir, string file)
        {
            return File.ReadAllText(Path.Combine(dataDir, file), Encoding.UTF8);
        }

        /// <summary>The login of one organization's server: its users are those of its host in users.json.</summary>
        static string Token(string dataDir, string host, System.Collections.Specialized.NameValueCollection query)
        {
            JToken users = JObject.Parse(Read(dataDir, "users.json"))[host] ?? new JArray();
            JToken user = users.FirstOrDefault(u => (string)u["userName"] == query["userName"]);
            string password;
            try { password = PublicMethod.Decrypt(query["passWord"] ?? ""); }
            catch (Exception) { password = null; }
            if (user == null || (string)user["passWord"] != password)
            {
                return new JObject { ["code"] = 101, ["msg"] = "账号或密码错误" }.ToString();
            }
            string Part(JObject o) => Convert.ToBase64String(Encoding.UTF8.GetBytes(o.ToString(Newtonsoft.Json.Formatting.None))).TrimEnd('=').Replace('+', '-').Replace('/', '_');
            string token = Part(new JObject { ["alg"] = "none", ["typ"] = "JWT" }) + "."
                + Part(new JObject { ["userName"] = user["userName"], ["admName"] = user["admName"] }) + ".stub";
            return new JObject { ["code"] = 100, ["result"] = token }.ToString();
        }

        /// <summary>The Dataverification service: the operation that SOAPAction names, its SOAP response.</summary>
        static string Soap(string dataDir, string operation, string envelope)
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(envelope);
            string Arg(string name) => doc.GetElementsByTagName(name, "http://tempuri.org/").Cast<XmlNode>().Select(n => n.InnerText).FirstOrDefault();
            string folder = Path.Combine(dataDir, "uploads", Path.GetFileName(Arg("fileName") ?? "_"));
            string result = "";
            if (operation == "UploadFilenew")
            {
                Directory.CreateDirectory(folder);
                File.WriteAllBytes(Path.Combine(folder, int.Parse(Arg("partNumber")).ToString()), Convert.FromBase64String(Arg("filePart") ?? ""));
                long size = new DirectoryInfo(folder).GetFiles().Sum(f => f.Length);
                result = $"<UploadFilenewResult>{size}</UploadFilenewResult>";
            }
            else if (operation == "CertificateContrast")
            {
                bool found = Directory.Exists(folder);
                result = "<CertificateContrastResult><code>" + (found ? 200 : 404) + "</code><msg>"
                    + (found ? "文件已上传" : "文件未上传") + "</msg><result>" + (found ? SecurityElement.Escape(Arg("fileName")) : "") + "</result></CertificateContrastResult>";
            }
            return "<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body>"
                + $"<{operation}Response xmlns=\"http://tempuri.org/\">{result}</{operation}Response></soap:Body></soap:Envelope>";
        }
    }
}
