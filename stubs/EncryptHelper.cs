// Stand-in: the code hides its server address and tokens behind EncryptHelper.Decrypt, and no
// decoder is written here. Decrypt returns its text unchanged, so callers pass plain values.
namespace BrineNix.ToolBox.Common
{
    public static class EncryptHelper
    {
        public static string Decrypt(string text)
        {
            return text;
        }
    }
}
