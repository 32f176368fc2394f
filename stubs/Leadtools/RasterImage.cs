// Stand-in for the raster image types of the imaging library (namespace Leadtools) as
// clsParts_Image.PartsPrint and MakeBlackBmp call them: IRasterImage.Paint/Dispose,
// RasterPaintProperties with its raster operations, paint engine and display mode, and the enums
// RasterSizeFlags and RasterImageFormat. The image is a System.Drawing.Bitmap held as 32-bit ARGB.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;

namespace Leadtools
{
    // 読み込んだ画像
    public interface IRasterImage : IDisposable
    {
        // 画像を destRect へ描画する
        void Paint(Graphics g, Rectangle destRect, RasterPaintProperties properties);
    }

    // 描画エンジン: Gdi は透過度を持たない(白の上に合成して描く)、GdiPlus は透過度を保つ
    public enum RasterPaintEngine
    {
        Gdi,
        GdiPlus
    }

    // 表示モード: Resample は拡大縮小を補間して描く(無ければ最近傍)
    [Flags]
    public enum RasterPaintDisplayModeFlags
    {
        None = 0,
        Resample = 1
    }

    // SizeCommand の拡大縮小方法
    public enum RasterSizeFlags
    {
        Bicubic
    }

    // RasterCodecs.Save の形式
    public enum RasterImageFormat
    {
        Bmp
    }

    // 描画の設定
    public class RasterPaintProperties
    {
        // Win32 raster operation codes (SRCCOPY, SRCAND).
        public const int SourceCopy = 0x00CC0020;
        public const int SourceAnd = 0x008800C6;

        protected int iRasterOperation = SourceCopy;
        public int RasterOperation
        {
            get { return this.iRasterOperation; }
            set { this.iRasterOperation = value; }
        }

        protected RasterPaintEngine enPaintEngine = RasterPaintEngine.Gdi;
        public RasterPaintEngine PaintEngine
        {
            get { return this.enPaintEngine; }
            set { this.enPaintEngine = value; }
        }

        protected RasterPaintDisplayModeFlags enPaintDisplayMode = RasterPaintDisplayModeFlags.None;
        public RasterPaintDisplayModeFlags PaintDisplayMode
        {
            get { return this.enPaintDisplayMode; }
            set { this.enPaintDisplayMode = value; }
        }
    }

    // IRasterImage の実体。RasterCodecs が作り、RotateCommand/SizeCommand が Bitmap を差し替える。
    internal class clsRasterImage : IRasterImage
    {
        internal Bitmap bmpImage;

        internal clsRasterImage(Bitmap bmp)
        {
            this.bmpImage = bmp;
        }

        // The destination of a Graphics (a printer page) cannot be read back, so SourceAnd is drawn
        // as what it gives on black and white: pure white pixels leave the destination as it is
        // (they are drawn transparent) and every other pixel is drawn over it. SourceCopy draws all.
        public void Paint(Graphics g, Rectangle destRect, RasterPaintProperties properties)
        {
            bool bAnd = properties.RasterOperation == RasterPaintProperties.SourceAnd;
            bool bGdi = properties.PaintEngine == RasterPaintEngine.Gdi;
            using (Bitmap bmpPaint = MapPixels(this.bmpImage, delegate (int iArgb)
            {
                if (bGdi)
                {
                    iArgb = OnWhite(iArgb);
                }
                if (bAnd && (iArgb & 0x00FFFFFF) == 0x00FFFFFF)
                {
                    return 0x00FFFFFF;
                }
                return iArgb;
            }))
            using (ImageAttributes attr = new ImageAttributes())
            {
                // Edge pixels are repeated so that resampling does not fade the border.
                attr.SetWrapMode(WrapMode.TileFlipXY);
                InterpolationMode imSave = g.InterpolationMode;
                g.InterpolationMode = ((properties.PaintDisplayMode & RasterPaintDisplayModeFlags.Resample) != 0)
                    ? InterpolationMode.HighQualityBicubic : InterpolationMode.NearestNeighbor;
                g.DrawImage(bmpPaint, destRect, 0, 0, bmpPaint.Width, bmpPaint.Height, GraphicsUnit.Pixel, attr);
                g.InterpolationMode = imSave;
            }
        }

        public void Dispose()
        {
            if (this.bmpImage != null)
            {
                this.bmpImage.Dispose();
                this.bmpImage = null;
            }
        }

        // 32bit ARGB の画素を白の上に合成した不透明な色
        internal static int OnWhite(int iArgb)
        {
            int iA = (iArgb >> 24) & 0xFF;
            int iR = 255 - ((255 - ((iArgb >> 16) & 0xFF)) * iA / 255);
            int iG = 255 - ((255 - ((iArgb >> 8) & 0xFF)) * iA / 255);
            int iB = 255 - ((255 - (iArgb & 0xFF)) * iA / 255);
            return unchecked((int)0xFF000000) | (iR << 16) | (iG << 8) | iB;
        }

        // 画素を変換した 32bit ARGB の複製を作る
        internal static Bitmap MapPixels(Bitmap bmpSrc, Func<int, int> fnMap)
        {
            Bitmap bmpRet = new Bitmap(bmpSrc.Width, bmpSrc.Height, PixelFormat.Format32bppArgb);
            Rectangle rect = new Rectangle(0, 0, bmpSrc.Width, bmpSrc.Height);
            int[] arPixel = ReadPixels(bmpSrc);
            for (int i = 0; i < arPixel.Length; i++)
            {
                arPixel[i] = fnMap(arPixel[i]);
            }
            BitmapData data = bmpRet.LockBits(rect, ImageLockMode.WriteOnly, PixelFormat.Format32bppArgb);
            for (int y = 0; y < bmpSrc.Height; y++)
            {
                Marshal.Copy(arPixel, y * bmpSrc.Width, data.Scan0 + y * data.Stride, bmpSrc.Width);
            }
            bmpRet.UnlockBits(data);
            return bmpRet;
        }

        // 32bit ARGB の画素を上の行から順に読む
        internal static int[] ReadPixels(Bitmap bmpSrc)
        {
            Rectangle rect = new Rectangle(0, 0, bmpSrc.Width, bmpSrc.Height);
            BitmapData data = bmpSrc.LockBits(rect, ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
            int[] arPixel = new int[bmpSrc.Width * bmpSrc.Height];
            for (int y = 0; y < bmpSrc.Height; y++)
            {
                Marshal.Copy(data.Scan0 + y * data.Stride, arPixel, y * bmpSrc.Width, bmpSrc.Width);
            }
            bmpSrc.UnlockBits(data);
            return arPixel;
        }
    }
}
