/*
 * Carries a status flag and info text along with a client authorization code string.
 */
namespace BrineNix.ToolBox.Model.Data
{
    public class ClientTokenResult
    {
        public bool status { get; set; }
        public string info { get; set; }
        /// <summary>
        /// 客户端授权码
        /// </summary>
        public string authCode { get; set; }
    }
}
