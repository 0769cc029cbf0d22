// Stand-in for the tool-station web service, which can't be had. It listens on
// http://127.0.0.1:PORT/ (PORT from the first argument, default 8086), reads the form-encoded
// POSTs that ToolRepository sends, and answers JSON computed from its data file (the second
// argument, default tools.json beside the program) and the request.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Web;
using System.Web.Script.Serialization;

namespace ToolServer
{
    class Program
    {
        static readonly JavaScriptSerializer serializer = new JavaScriptSerializer();
        static List<Dictionary<string, object>> catalogue;
        static List<Dictionary<string, object>> accounts;
        static object[] notices;
        static string reportFile;
        static int reports;

        static void Main(string[] args)
        {
            string port = args.Length > 0 ? args[0] : "8086";
            string file = args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "tools.json");
            var data = (Dictionary<string, object>)serializer.DeserializeObject(File.ReadAllText(file, Encoding.UTF8));
            catalogue = ((object[])data["Tools"]).Cast<Dictionary<string, object>>().ToList();
            accounts = ((object[])data["Accounts"]).Cast<Dictionary<string, object>>().ToList();
            notices = (object[])data["Notices"];
            reportFile = Path.Combine(Path.GetDirectoryName(Path.GetFullPath(file)), "error-reports.txt");

            var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            Console.WriteLine("Tool server listening on http://127.0.0.1:" + port + "/ with " + file);
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                NameValueCollection form;
                using (var reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
                {
                    form = HttpUtility.ParseQueryString(reader.ReadToEnd());
                }
                object reply = Answer(context.Request.Url.AbsolutePath, form);
                if (reply == null)
                {
                    context.Response.StatusCode = 404;
                }
                else
                {
                    byte[] body = Encoding.UTF8.GetBytes(serializer.Serialize(reply));
                    context.Response.ContentType = "application/json; charset=utf-8";
                    context.Response.OutputStream.Write(body, 0, body.Length);
                }
                context.Response.Close();
            }
        }

        static object Answer(string path, NameValueCollection form)
        {
            if (path == "/AbblTool/Client/IndexTool")
            {
                Dictionary<string, object> tool = catalogue.FirstOrDefault(t => t["TID"].ToString() == form["id"]);
                if (tool == null)
                {
                    return Refuse("没有编号为 " + form["id"] + " 的工具");
                }
                // ToolDetails holds Update_time as a DateTime, which the Unix-second texts would break.
                var detail = tool.Where(p => !p.Key.EndsWith("_time")).ToDictionary(p => p.Key, p => p.Value);
                return new Dictionary<string, object> { { "status", true }, { "Tool", detail } };
            }
            string[] paths = { "Client/GetAllTool", "Client/Personinfo", "Client/SearchTool", "Client/NumNewTool", "Client/Apply", "Debug/ErrorReport", "Debug/AgentReport" };
            string name = paths.FirstOrDefault(p => path == "/AbblTool/" + p);
            if (name == null)
            {
                return null;
            }
            Dictionary<string, object> account = accounts.FirstOrDefault(a => (string)a["token"] == form["token"]);
            if (account == null)
            {
                var refusal = Refuse("token无效，请重新登录");
                if (name == "Client/NumNewTool")
                {
                    // ToolNumResult reads info as a count, so the text goes into Message.
                    refusal["Message"] = refusal["info"];
                    refusal["info"] = 0;
                }
                return refusal;
            }
            var reply = new Dictionary<string, object> { { "status", true } };
            List<Dictionary<string, object>> held = Records(account, "Tools");
            switch (name)
            {
                case "Client/GetAllTool":
                    reply["Tools"] = held;
                    reply["Developer"] = Records(account, "Developer");
                    reply["Recommend"] = Records(account, "Recommend");
                    reply["Log"] = Records(account, "Log");
                    reply["Notice"] = notices;
                    reply["Is_developer"] = account["Is_developer"];
                    break;
                case "Client/Personinfo":
                    reply["Tools"] = held;
                    break;
                case "Client/SearchTool":
                    string keyword = form["keyword"] ?? string.Empty;
                    reply["Tools"] = catalogue.Where(t => ((string)t["Name"]).IndexOf(keyword, StringComparison.OrdinalIgnoreCase) >= 0).ToList();
                    break;
                case "Client/NumNewTool":
                    reply["info"] = catalogue.Count(t => !held.Contains(t));
                    break;
                case "Client/Apply":
                    reply["authCode"] = Guid.NewGuid().ToString("N");
                    break;
                case "Debug/ErrorReport":
                    reports++;
                    string line = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " #" + reports + " " + form["token"] + ": " + form["msg"];
                    Console.WriteLine(line);
                    File.AppendAllText(reportFile, line + Environment.NewLine, Encoding.UTF8);
                    reply["authCode"] = reports.ToString();
                    break;
                case "Debug/AgentReport":
                    int tid;
                    int.TryParse(form["tid"], out tid);
                    reply["ToolID"] = tid;
                    if (!held.Any(t => (int)t["TID"] == tid))
                    {
                        reply["status"] = false;
                        reply["info"] = "您没有编号为 " + tid + " 的工具";
                    }
                    break;
            }
            return reply;
        }

        /// <summary>
        /// The account's catalogue records for the TIDs under key, in the data file's order.
        /// </summary>
        static List<Dictionary<string, object>> Records(Dictionary<string, object> account, string key)
        {
            return ((object[])account[key]).Select(id => catalogue.First(t => t["TID"].Equals(id))).ToList();
        }

        static Dictionary<string, object> Refuse(string info)
        {
            return new Dictionary<string, object> { { "status", false }, { "info", info } };
        }
    }
}
