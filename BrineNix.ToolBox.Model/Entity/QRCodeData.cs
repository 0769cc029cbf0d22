/*
 * Holds a QR code's png_url and code as strings.
 */
namespace BrineNix.ToolBox.Model.Entity
{
    public class QRCodeData
    {
        public string png_url { get; set; }

        public string code { get; set; }
    }
}
