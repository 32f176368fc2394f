// Stand-in for the image commands of the imaging library (namespace Leadtools.ImageProcessing) as
// clsParts_Image calls them: RotateCommand (Angle in hundredths of a degree, Flags Resize, Run)
// and SizeCommand(width, height, RasterSizeFlags.Bicubic).Run, done on System.Drawing.Bitmap.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;

namespace Leadtools.ImageProcessing
{
    // 回転の指定: Resize は回転後の画像全体が入る大きさにする(無ければ元の大きさで切る)
    [Flags]
    public enum RotateCommandFlags
    {
        None = 0,
        Resize = 1
    }

    // 回転(時計回り、1/100度単位)。空いた所は透明になる。
    public class RotateCommand
    {
        protected int iAngle;
        public int Angle
        {
            get { return this.iAngle; }
            set { this.iAngle = value; }
        }

        protected RotateCommandFlags enFlags = RotateCommandFlags.None;
        public RotateCommandFlags Flags
        {
            get { return this.enFlags; }
            set { this.enFlags = value; }
        }

        public void Run(IRasterImage image)
        {
            clsRasterImage ri = (clsRasterImage)image;
            int iAng = ((this.iAngle % 36000) + 36000) % 36000;
            bool bResize = (this.enFlags & RotateCommandFlags.Resize) != 0;
            if (iAng == 0)
            {
                return;
            }
            // Quarter turns that keep the whole image are exact.
            if ((iAng % 9000 == 0) && (bResize || iAng == 18000))
            {
                ri.bmpImage.RotateFlip(iAng == 9000 ? RotateFlipType.Rotate90FlipNone
                    : iAng == 18000 ? RotateFlipType.Rotate180FlipNone : RotateFlipType.Rotate270FlipNone);
                return;
            }

            Bitmap bmpSrc = ri.bmpImage;
            double dRad = iAng / 100.0 * Math.PI / 180.0;
            int iW = bmpSrc.Width;
            int iH = bmpSrc.Height;
            if (bResize)
            {
                double dCos = Math.Abs(Math.Cos(dRad));
                double dSin = Math.Abs(Math.Sin(dRad));
                iW = (int)Math.Ceiling(bmpSrc.Width * dCos + bmpSrc.Height * dSin - 0.001);
                iH = (int)Math.Ceiling(bmpSrc.Width * dSin + bmpSrc.Height * dCos - 0.001);
            }
            Bitmap bmpNew = new Bitmap(iW, iH, PixelFormat.Format32bppArgb);
            using (Graphics g = Graphics.FromImage(bmpNew))
            {
                g.Clear(Color.Transparent);
                g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                g.TranslateTransform(iW / 2f, iH / 2f);
                g.RotateTransform(iAng / 100f);
                g.DrawImage(bmpSrc, -bmpSrc.Width / 2f, -bmpSrc.Height / 2f, bmpSrc.Width, bmpSrc.Height);
            }
            bmpSrc.Dispose();
            ri.bmpImage = bmpNew;
        }
    }

    // 拡大縮小
    public class SizeCommand
    {
        protected int iWidth;
        protected int iHeight;
        /// <summary>
        /// The flags are stored but Run never reads them and always resamples bicubically, unlike
        /// the library's SizeCommand, which chooses its resizing method from these flags.
        /// </summary>
        protected RasterSizeFlags enFlags;

        public SizeCommand(int width, int height, RasterSizeFlags flags)
        {
            this.iWidth = width;
            this.iHeight = height;
            this.enFlags = flags;
        }

        public void Run(IRasterImage image)
        {
            clsRasterImage ri = (clsRasterImage)image;
            Bitmap bmpSrc = ri.bmpImage;
            Bitmap bmpNew = new Bitmap(this.iWidth, this.iHeight, PixelFormat.Format32bppArgb);
            using (Graphics g = Graphics.FromImage(bmpNew))
            using (ImageAttributes attr = new ImageAttributes())
            {
                // Bicubic (the only flag) resamples; edge pixels are repeated so the border keeps its colour.
                attr.SetWrapMode(WrapMode.TileFlipXY);
                g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                g.PixelOffsetMode = PixelOffsetMode.HighQuality;
                g.DrawImage(bmpSrc, new Rectangle(0, 0, this.iWidth, this.iHeight), 0, 0, bmpSrc.Width, bmpSrc.Height, GraphicsUnit.Pixel, attr);
            }
            bmpSrc.Dispose();
            ri.bmpImage = bmpNew;
        }
    }
}
