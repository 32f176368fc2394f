// Stand-in for the codecs class of the imaging library (namespace Leadtools.Codecs) as
// clsParts_Image calls it: the static CodecsPath, Load(stream), Load(stream, 32, RgbOrGray, 1, 1),
// Save(image, stream, RasterImageFormat.Bmp, 1) and Dispose. Decoding is done by System.Drawing; the
// 1-bit BMP is written here.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace Leadtools.Codecs
{
    // 読み込む画素の並び
    public enum CodecsLoadByteOrder
    {
        RgbOrGray
    }

    // 画像の読み込みと書き出し
    public class RasterCodecs : IDisposable
    {
        // Folder of the codec files. System.Drawing needs none, so it is only kept.
        protected static string sCodecsPath = "";
        public static string CodecsPath
        {
            get { return sCodecsPath; }
            set { sCodecsPath = value; }
        }

        // 先頭ページを読み込む
        public IRasterImage Load(Stream stream)
        {
            return this.Load(stream, 32, CodecsLoadByteOrder.RgbOrGray, 1, 1);
        }

        // Loads page firstPage (1-based) of the stream. The image is always held as 32-bit ARGB
        // (RGB order, transparency kept), the only depth the callers ask for; lastPage is not
        // used, as one image holds one page.
        public IRasterImage Load(Stream stream, int bitsPerPixel, CodecsLoadByteOrder order, int firstPage, int lastPage)
        {
            using (Image img = Image.FromStream(stream))
            {
                if (firstPage > 1)
                {
                    img.SelectActiveFrame(FrameDimension.Page, firstPage - 1);
                }
                Bitmap bmp = new Bitmap(img.Width, img.Height, PixelFormat.Format32bppArgb);
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    g.DrawImage(img, 0, 0, img.Width, img.Height);
                }
                return new clsRasterImage(bmp);
            }
        }

        // Writes the image as BMP. 1 bit per pixel gives black and white: a pixel laid on white
        // is white when its brightness is at least half. Other depths are written as 32-bit.
        public void Save(IRasterImage image, Stream stream, RasterImageFormat format, int bitsPerPixel)
        {
            Bitmap bmp = ((clsRasterImage)image).bmpImage;
            if (bitsPerPixel != 1)
            {
                bmp.Save(stream, ImageFormat.Bmp);
                return;
            }

            int iW = bmp.Width;
            int iH = bmp.Height;
            int iStride = (iW + 31) / 32 * 4;
            byte[] byBits = new byte[iStride * iH];
            int[] arPixel = clsRasterImage.ReadPixels(bmp);
            for (int y = 0; y < iH; y++)
            {
                // BMP の行は下から上へ並ぶ
                int iLine = (iH - 1 - y) * iStride;
                for (int x = 0; x < iW; x++)
                {
                    int iArgb = clsRasterImage.OnWhite(arPixel[y * iW + x]);
                    int iLum = (((iArgb >> 16) & 0xFF) * 299 + ((iArgb >> 8) & 0xFF) * 587 + (iArgb & 0xFF) * 114) / 1000;
                    if (iLum >= 128)
                    {
                        byBits[iLine + x / 8] |= (byte)(0x80 >> (x % 8));
                    }
                }
            }

            // Palette entry 0 is black, 1 is white. The writer is not closed: the stream is the caller's.
            BinaryWriter bw = new BinaryWriter(stream);
            int iOffset = 14 + 40 + 8;
            bw.Write((byte)'B');
            bw.Write((byte)'M');
            bw.Write(iOffset + byBits.Length);
            bw.Write(0);
            bw.Write(iOffset);
            bw.Write(40);
            bw.Write(iW);
            bw.Write(iH);
            bw.Write((short)1);
            bw.Write((short)1);
            bw.Write(0);
            bw.Write(byBits.Length);
            bw.Write((int)Math.Round(bmp.HorizontalResolution / 0.0254));
            bw.Write((int)Math.Round(bmp.VerticalResolution / 0.0254));
            bw.Write(2);
            bw.Write(2);
            bw.Write(0x00000000);
            bw.Write(0x00FFFFFF);
            bw.Write(byBits);
            bw.Flush();
        }

        // System.Drawing keeps no codec state, so there is nothing to release.
        public void Dispose()
        {
        }
    }
}
