/*
 * Sends a form-encoded POST and returns the raw response. The dictionary becomes URL-encoded
 * key=value pairs joined by '&', and that text goes as UTF-8 bytes into the request body. The
 * caller gets the HttpWebResponse still open, and must read and dispose it.
 */
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;

namespace BrineNix.ToolBox.Https
{
    /// <summary>
    /// Http请求帮助类
    /// </summary>
    public static class HttpHelper
    {
        /// <summary>
        /// 以表单方式（UTF-8）POST参数，返回响应
        /// </summary>
        /// <param name="url">请求地址</param>
        /// <param name="timeout">超时毫秒数，null为默认</param>
        /// <param name="parameters">表单参数</param>
        /// <returns></returns>
        public static HttpWebResponse PostHttpResponse(string url, int? timeout, IDictionary<string, string> parameters)
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            request.Method = "POST";
            request.ContentType = "application/x-www-form-urlencoded; charset=utf-8";
            if (timeout.HasValue)
            {
                request.Timeout = timeout.Value;
            }
            StringBuilder form = new StringBuilder();
            if (parameters != null)
            {
                foreach (KeyValuePair<string, string> pair in parameters)
                {
                    // The '&' goes before every pair except the first, so {a: 1, b: x y} gives
                    // a=1&b=x+y. A null or empty dictionary sends an empty body.
                    if (form.Length > 0)
                    {
                        form.Append("&");
                    }
                    form.Append(WebUtility.UrlEncode(pair.Key));
                    form.Append("=");
                    form.Append(WebUtility.UrlEncode(pair.Value));
                }
            }
            byte[] data = Encoding.UTF8.GetBytes(form.ToString());
            // ContentLength must count bytes, not characters, so it is taken from the UTF-8 array
            // rather than from the string.
            request.ContentLength = data.Length;
            using (Stream stream = request.GetRequestStream())
            {
                stream.Write(data, 0, data.Length);
            }
            return (HttpWebResponse)request.GetResponse();
        }
    }
}
