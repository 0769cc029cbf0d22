/*
 * Wraps the tool site's client endpoints as static async methods, each of which runs a blocking
 * HTTP POST on a background task through TaskEx.Run and turns the JSON reply into a result object.
 * Every method builds its URL by decrypting TKUrl with EncryptHelper and appending a fixed
 * endpoint path. It then posts a small form dictionary through HttpHelper.PostHttpResponse, reads
 * the body as UTF-8 and deserializes it with one shared static serializer. Most methods decrypt
 * the token before sending it, while GetAllTool and GetTools send it unchanged. GetTools,
 * SendError and GetErrorInfo turn exceptions raised inside their request into status false with
 * the message in info; the other methods let such failures fault the returned task.
 */
using BrineNix.ToolBox.Common;
using BrineNix.ToolBox.Https;
using BrineNix.ToolBox.Model.Entity;
using BrineNix.ToolBox.Model.Data;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Windows.Forms;
using System.Threading.Tasks;
namespace BrineNix.ToolBox.Model.Repository
{
    /// <summary>
    /// 工具站数据接口
    /// </summary>
    public class ToolRepository
    {
        /// <summary>
        /// Every method here reuses this one instance, including calls that run at the same time on
        /// separate tasks. It maps reply JSON onto DataResult, ToolNumResult, UploadCheckResult or
        /// ToolCodeResult by property name.
        /// </summary>
        private static System.Web.Script.Serialization.JavaScriptSerializer serializer = new System.Web.Script.Serialization.JavaScriptSerializer();

        /// <summary>
        /// 获取工具包数据
        /// </summary>
        /// <param name="token"></param>
        /// <returns></returns>
        public static async Task<ToolKits> GetAllTool(string token, string TKUrl)
        {
            // The synchronous request and read run inside TaskEx.Run, so the awaiting caller is
            // not blocked. There is no try block, so an HTTP, read or parse exception faults the
            // returned task.
            return await TaskEx.Run(() =>
            {
                // On a refused reply only status, Is_developer and info are set, and the list
                // properties keep whatever defaults ToolKits gives them.
                ToolKits kit = new ToolKits();
                List<Tool> tools, developers, recommends;
                // These empty lists are replaced by the server's lists when status is true;
                // otherwise they are never assigned to the kit.
                tools = new List<Tool>();
                developers = new List<Tool>();
                recommends = new List<Tool>();
                List<Tool> histories = new List<Tool>();
                List<Notice> notices = new List<Notice>();
                // No slash is inserted between the decrypted base and the endpoint path, so the
                // decrypted base has to end with one for the URL to be well formed.
                string url = EncryptHelper.Decrypt(TKUrl) + "AbblTool/Client/GetAllTool";
                IDictionary<string, string> dicParams = new Dictionary<string, string>();
                // The token is posted exactly as passed in, with no Decrypt step, unlike the
                // search, count and report methods below.
                dicParams.Add("token", token);
                HttpWebResponse httpResponse = HttpHelper.PostHttpResponse(url, null, dicParams);
                Stream stream = httpResponse.GetResponseStream();
                using (StreamReader reader = new StreamReader(stream, Encoding.UTF8))
                {
                    string json = reader.ReadToEnd();
                    // The reply's status decides which of its other fields are read.
                    DataResult result = serializer.Deserialize<DataResult>(json);
                    kit.status = result.status;
                    if (kit.status)
                    {
                        tools = result.Tools;
                        histories = result.Log;
                        // Log, Developer and Recommend are reordered by TID, highest first, before
                        // they are stored, while Tools and Notice keep the server's order. Because
                        // of this ordering, each of those three lists must be non-null in a reply
                        // whose status is true.
                        histories = histories.OrderByDescending(tool => tool.TID).ToList();
                        developers = result.Developer;
                        developers = developers.OrderByDescending(tool => tool.TID).ToList();
                        recommends = result.Recommend;
                        recommends = recommends.OrderByDescending(tool => tool.TID).ToList();
                        notices = result.Notice;
                        kit.Tools = tools;
                        kit.Developers = developers;
                        kit.Notices = notices;
                        kit.Histories = histories;
                        kit.Recommends = recommends;
                        kit.Is_developer = result.Is_developer;
                    }
                    else
                    {
                        // Is_developer is copied in both branches, so the caller sees it even when
                        // the request was refused.
                        kit.Is_developer = result.Is_developer;
                        kit.info = result.info;
                    }
                }
                return kit;
            });
        }

        /// <summary>
        /// 获取工具包数据
        /// </summary>
        /// <param name="token"></param>
        /// <returns></returns>
        public static async Task<ToolKits> GetTools(string token, string TKUrl)
        {
            return await TaskEx.Run(() =>
            {
                ToolKits kit = new ToolKits();
                // Posts to the Personinfo endpoint but reads only Tools from the reply. The
                // Decrypt call sits outside the try block, so an exception thrown there still
                // faults the task.
                string url = EncryptHelper.Decrypt(TKUrl) + "AbblTool/Client/Personinfo";
                IDictionary<string, string> dicParams = new Dictionary<string, string>();
                dicParams.Add("token", token);
                // Any exception from the request, the read or deserialization ends up as status
                // false with the exception message, so network errors come back as a normal
                // result.
                try
                {
                    HttpWebResponse httpResponse = HttpHelper.PostHttpResponse(url, null, dicParams);
                    // Both the response stream and the reader are disposed when the read finishes,
                    // on success and on an exception alike.
                    using (Stream stream = httpResponse.GetResponseStream())
                    {
                        using (StreamReader reader = new StreamReader(stream, Encoding.UTF8))
                        {
                            string json = reader.ReadToEnd();
                            DataResult result = serializer.Deserialize<DataResult>(json);
                            kit.status = result.status;
                            if (kit.status)
                            {
                                kit.Tools = result.Tools;
                            }
                            else
                            {
                                kit.info = result.info;
                            }
                        }
                    }
                }
                catch (Exception e)
                {
                    kit.status = false;
                    kit.info = e.Message;
                }

                return kit;
            });

        }
        /// <summary>
        /// 搜索工具
        /// </summary>
        /// <param name="token"></param>
        /// <param name="keyword"></param>
        /// <returns></returns>
        public static async Task<ToolSearch> GetSearchTools(string token, string keyword, string TKUrl)
        {
            return await TaskEx.Run(() =>
            {
                ToolSearch kit = new ToolSearch();
                List<Tool> tools = new List<Tool>();
                // Unlike GetAllTool, this method decrypts the token before posting it. The keyword
                // is sent unchanged.
                string value = EncryptHelper.Decrypt(token);
                string url = EncryptHelper.Decrypt(TKUrl) + "AbblTool/Client/SearchTool";
                IDictionary<string, string> dicParams = new Dictionary<string, string>();
                dicParams.Add("token", value);
                dicParams.Add("keyword", keyword);
                HttpWebResponse httpResponse = HttpHelper.PostHttpResponse(url, null, dicParams);
                Stream stream = httpResponse.GetResponseStream();
                using (StreamReader reader = new StreamReader(stream, Encoding.UTF8))
                {
                    string json = reader.ReadToEnd();
                    DataResult result = serializer.Deserialize<DataResult>(json);
                    // The keyword is set on the result before status is checked, so it is present
                    // on both successful and refused replies.
                    kit.Keyword = keyword;
                    kit.status = result.status;
                    if (kit.status)
                    {
                        kit.Tools = result.Tools;
                    }
                    else
                    {
                        kit.info = result.info;
                    }
                }

                return kit;
            });
        }

        /// <summary>
        /// 获取最新工具数量
        /// </summary>
        /// <param name="token"></param>
        /// <returns></returns>
        public static async Task<ToolNumResult> GetToolNum(string token, string TKUrl)
        {
            return await TaskEx.Run(() =>
            {
                ToolNumResult kit = new ToolNumResult();

                // Here the whole reply deserializes directly into ToolNumResult, and status is not
                // checked in this method; reading it is left to the caller.
                string value = EncryptHelper.Decrypt(token);
                string url = EncryptHelper.Decrypt(TKUrl) + "AbblTool/Client/NumNewTool";
                IDictionary<string, string> dicParams = new Dictionary<string, string>();
                dicParams.Add("token", value);
                HttpWebResponse httpResponse = HttpHelper.PostHttpResponse(url, null, dicParams);
                Stream stream = httpResponse.GetResponseStream();
                using (StreamReader reader = new StreamReader(stream, Encoding.UTF8))
                {
                    string json = reader.ReadToEnd();
                    kit = serializer.Deserialize<ToolNumResult>(json);
                }

                return kit;
            });
        }

        /// <summary>
        /// 获取更新
        /// </summary>
        /// <param name="token"></param>
        /// <returns></returns>
        public static async Task<UploadCheckResult> GetNewNum(string token, string TKUrl)
        {
            return await TaskEx.Run(() =>
            {
                UploadCheckResult kit = new UploadCheckResult();
                string value = EncryptHelper.Decrypt(token);
                // Posts to the same NumNewTool endpoint with the same decrypted token as
                // GetToolNum. The only difference is that the reply is read as UploadCheckResult.
                string url = EncryptHelper.Decrypt(TKUrl) + "AbblTool/Client/NumNewTool";
                IDictionary<string, string> dicParams = new Dictionary<string, string>();
                dicParams.Add("token", value);
                HttpWebResponse httpResponse = HttpHelper.PostHttpResponse(url, null, dicParams);
                Stream stream = httpResponse.GetResponseStream();
                using (StreamReader reader = new StreamReader(stream, Encoding.UTF8))
                {
                    string json = reader.ReadToEnd();
                    // The freshly created kit is discarded here. The returned object is whatever
                    // the serializer builds from the reply.
                    kit = serializer.Deserialize<UploadCheckResult>(json);
                }
                return kit;
            });
        }
        /// <summary>
        /// 获取工具详细
        /// </summary>
        /// <param name="toolId"></param>
        /// <param name="TKUrl"></param>
        /// <returns></returns>
        public static async Task<ToolDetails> GetToolDetails(string toolId, string TKUrl)
        {
            return await TaskEx.Run(() =>
            {
                ToolDetails kit = new ToolDetails();

                // The tool id, not a token, is what gets decrypted and posted, under the key id.
                // This request carries no token.
                string value = EncryptHelper.Decrypt(toolId);
                string url = EncryptHelper.Decrypt(TKUrl) + "AbblTool/Client/IndexTool";
                IDictionary<string, string> dicParams = new Dictionary<string, string>();
                dicParams.Add("id", value);
                HttpWebResponse httpResponse = HttpHelper.PostHttpResponse(url, null, dicParams);
                Stream stream = httpResponse.GetResponseStream();
                using (StreamReader reader = new StreamReader(stream, Encoding.UTF8))
                {
                    string json = reader.ReadToEnd();
                    // For a successful reply, the tool's fields are read from the single Tool
                    // object rather than from a Tools list.
                    DataResult result = serializer.Deserialize<DataResult>(json);
                    kit.status = result.status;
                    if (kit.status)
                    {
                        // Each field of result.Tool is copied one by one onto the flat
                        // ToolDetails. A property added to the tool reaches the caller only if it
                        // is also copied here. With status true, result.Tool must be non-null, or
                        // the first copy throws.
                        kit.TID = result.Tool.TID;
                        kit.Name = result.Tool.Name;
                        kit.Version = result.Tool.Version;
                        kit.UploadDate = result.Tool.UploadDate;
                        kit.UploadUser = result.Tool.UploadUser;
                        kit.DownUrl = result.Tool.DownUrl;
                        kit.DownNum = result.Tool.DownNum;
                        kit.Image_500_W = result.Tool.Image_500_W;
                        kit.Image_200_W = result.Tool.Image_200_W;
                        kit.Image_70_H = result.Tool.Image_70_H;
                        kit.ExtraData = result.Tool.ExtraData;
                        kit.ReleaseNotes = result.Tool.ReleaseNotes;
                        kit.Size = result.Tool.Size;
                        kit.Instruction = result.Tool.Instruction;
                        kit.Category = result.Tool.Category;
                    }
                    else
                    {
                        // On refusal only info is carried over, and every detail field keeps its
                        // ToolDetails default.
                        kit.info = result.info;
                    }
                }
                return kit;
            });
        }

        /// <summary>
        /// 生成客户端token
        /// </summary>
        /// <returns></returns>
        public static async Task<ClientTokenResult> GetClientToken(string token, string TKUrl)
        {
            return await TaskEx.Run(() =>
            {
                ClientTokenResult kit = new ClientTokenResult();
                // There is no try block, so a failing request or parse faults the task instead of
                // returning a status.
                string value = EncryptHelper.Decrypt(token);
                string url = EncryptHelper.Decrypt(TKUrl) + "AbblTool/Client/Apply";
                IDictionary<string, string> dicParams = new Dictionary<string, string>();
                dicParams.Add("token", value);

                HttpWebResponse httpResponse = HttpHelper.PostHttpResponse(url, null, dicParams);
                Stream stream = httpResponse.GetResponseStream();
                using (StreamReader reader = new StreamReader(stream, Encoding.UTF8))
                {
                    string json = reader.ReadToEnd();
                    // The reply is read as ToolCodeResult, and only status and authCode are
                    // copied. The reply's info is not carried over, so a refused request comes
                    // back without a message.
                    ToolCodeResult result = serializer.Deserialize<ToolCodeResult>(json);
                    kit.status = result.status;
                    kit.authCode = result.authCode;
                }
                return kit;
            });
        }
        /// <summary>
        /// 发送系统日志
        /// </summary>
        /// <param name="token"></param>
        /// <param name="msg"></param>
        /// <returns></returns>
        public static async Task<ClientTokenResult> SendError(string token, string msg, string TKUrl)
        {
            return await TaskEx.Run(() =>
            {
                ClientTokenResult kit = new ClientTokenResult();
                // Both Decrypt calls run before the try block, so an exception from either one
                // faults the task instead of being reported through info.
                string value = EncryptHelper.Decrypt(token);
                string url = EncryptHelper.Decrypt(TKUrl) + "AbblTool/Debug/ErrorReport";
                try
                {
                    IDictionary<string, string> dicParams = new Dictionary<string, string>();
                    dicParams.Add("token", value);
                    // The message text is posted as given, with no encoding or decryption applied
                    // here.
                    dicParams.Add("msg", msg);
                    HttpWebResponse httpResponse = HttpHelper.PostHttpResponse(url, null, dicParams);
                    using (Stream stream = httpResponse.GetResponseStream())
                    {
                        using (StreamReader reader = new StreamReader(stream, Encoding.UTF8))
                        {
                            string json = reader.ReadToEnd();
                            // This reply is read as DataResult, whereas GetErrorInfo reads its
                            // reply as ToolCodeResult.
                            DataResult result = serializer.Deserialize<DataResult>(json);
                            kit.status = result.status;
                            if (kit.status)
                            {
                                // authCode is taken only from a successful reply; a refused reply
                                // yields info instead.
                                kit.authCode = result.authCode;
                            }
                            else
                            {
                                kit.info = result.info;
                            }
                        }

                    }
                }
                catch (Exception e)
                {
                    // Exceptions raised inside the try block are reported as a failed status with
                    // the exception message.
                    kit.status = false;
                    kit.info = e.Message;
                }

                return kit;
            });
        }

        /// <summary>
        /// 发送系统日志
        /// </summary>
        /// <param name="token"></param>
        /// <param name="usingId"></param>
        /// <param name="toolTID"></param>
        /// <returns></returns>
        public static async Task<ToolCodeResult> GetErrorInfo(string token, string usingId, string toolTID, string TKUrl)
        {
            return await TaskEx.Run(() =>
            {
                // This instance becomes the result when the request or parsing throws, because kit
                // is replaced only after Deserialize returns.
                ToolCodeResult kit = new ToolCodeResult();
                string value = EncryptHelper.Decrypt(token);
                string url = EncryptHelper.Decrypt(TKUrl) + "AbblTool/Debug/AgentReport";
                try
                {
                    IDictionary<string, string> dicParams = new Dictionary<string, string>();
                    dicParams.Add("token", value);
                    // usingId and toolTID are posted as given under cid and tid; only the token is
                    // decrypted.
                    dicParams.Add("cid", usingId);
                    dicParams.Add("tid", toolTID);
                    HttpWebResponse httpResponse = HttpHelper.PostHttpResponse(url, null, dicParams);
                    using (Stream stream = httpResponse.GetResponseStream())
                    {
                        using (StreamReader reader = new StreamReader(stream, Encoding.UTF8))
                        {
                            string json = reader.ReadToEnd();
                            // The whole ToolCodeResult from the server is returned as is, with
                            // status and info exactly as the reply set them.
                            kit = serializer.Deserialize<ToolCodeResult>(json);
                        }

                    }
                }
                catch (Exception e)
                {
                    // On an exception, status false and the message are written onto the fresh
                    // instance created before the try block.
                    kit.status = false;
                    kit.info = e.Message;
                }

                return kit;
            });
        }

    }
}
