using System;
using System.Drawing;
using System.IO;

namespace Comun
{
    public static class Imagenes
    {
        /// <summary>
        /// Turns base64 text (PNG, JPEG, BMP…) back into an image. The stream stays open for the
        /// image's lifetime, as GDI+ needs.
        /// </summary>
        public static Image Base64ToImage(string base64String)
        {
            byte[] imageBytes = Convert.FromBase64String(base64String);
            MemoryStream ms = new MemoryStream(imageBytes, 0, imageBytes.Length);
            return Image.FromStream(ms, true);
        }
    }
}
