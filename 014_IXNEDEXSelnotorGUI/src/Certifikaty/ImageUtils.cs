using System;

namespace IXNEDEX.Selnotor.GUI.Certifikaty
{
    /// <summary>
    /// Obrázky pro buňky gridu, které nemají žádný obrázek.
    /// </summary>
    public static class ImageUtils
    {
        public static readonly byte[] OnePixelTransparentPngImage = Convert.FromBase64String("iVBORw0KGgoAAAANSUhEUgAAAAEAAAABCAYAAAAfFcSJAAAAC0lEQVR4nGNgAAIAAAUAAXpeqz8AAAAASUVORK5CYII=");
    }
}
