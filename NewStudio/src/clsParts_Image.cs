/*
 * Represents an image part of a label and renders it for four outputs: the screen, a Windows
 * printer, and two printer command languages built as text. The encoded image bytes live in
 * ImageData. For the Windows printer, PNG files are drawn directly and every other file is decoded
 * with Leadtools, rotated by PrintRotate and painted into the part's rectangle in printer pixels.
 * For clsPrinter_Com_I, MakeBlackBmp rotates, resizes and saves the image as a one-bit BMP, which
 * is then sent as Base64 or through the printer's own text encoder, unless UseMemImage names a
 * stored image instead. DisposeImage releases the Leadtools objects after each decode, and several
 * setters clamp their numbers into fixed ranges.
 */
using System;
using System.IO;
using System.Drawing;
using Leadtools;
using Leadtools.Codecs;
using Leadtools.ImageProcessing;

namespace New_Studio
{
    /// <summary>
    /// クラス名    : clsParts_Image
    /// クラス概要  : Image管理クラス
    /// 注意事項    : なし
    /// 作成日      : 2004/09/07
    /// </summary>
    class clsParts_Image : clsParts_Base, IPrint, ISetup, IEdit
    {
        #region 部品情報の定義
        // ファイルパス
        protected string sFilePath;
        public string FilePath
        {
            get
            {
                return sFilePath;
            }
            set
            {
                sFilePath = value;
            }
        }
        // DPI
        protected int iImageDpi;
        public int ImageDpi
        {
            get
            {
                return this.iImageDpi;
            }
            set
            {
                // Values outside 0 to 1024 are stored as 0, so a 1200 dpi setting becomes 0 rather
                // than being capped at 1024.
                if ((value >= 0) && (value <= 1024))
                {
                    this.iImageDpi = value;
                }
                else
                {
                    this.iImageDpi = 0;
                }
            }
        }

        // 画像のビットデータ
        protected byte[] byImageData;
        /// <summary>
        /// These are the encoded file bytes that MakeBlackBmp and the Leadtools branch of the
        /// Windows print load from; Clone gives the copy the same array.
        /// </summary>
        public byte[] ImageData
        {
            get
            {
                return this.byImageData;
            }
            set
            {
                this.byImageData = value;
            }
        }
        // 画像のデータ長
        protected int iImageLength;
        public int ImageLength
        {
            get
            {
                return this.iImageLength;
            }
            set
            {
                this.iImageLength = value;
                // Negative lengths are stored as 0; zero and positive values are kept.
                if (value >= 0)
                {
                    this.iImageLength = value;
                }
                else
                {
                    this.iImageLength = 0;
                }
            }
        }
        // 透過モード
        protected bool bTransparent;
        public bool Transparent
        {
            get
            {
                return this.bTransparent;
            }
            set
            {
                this.bTransparent = value;
            }
        }
        // コマンド準拠のmemory card download使用
        protected bool bUseMemImage;
        public bool UseMemImage
        {
            get
            {
                return this.bUseMemImage;
            }
            set
            {
                this.bUseMemImage = value;
            }
        }
        // MemoryCardダウンロード時の画像名
        protected string sMemImageName;
        public string MemImageName
        {
            get
            {
                return this.sMemImageName;
            }
            set
            {
                this.sMemImageName = value;
            }
        }
        // 画像データの取得方法(0:embedded 1:link)
        protected int iGetImageType;
        public int GetImageType
        {
            get
            {
                return this.iGetImageType;
            }
            set
            {
                // Only 0 and 1 are kept; any other value falls back to 0.
                if ((value >= 0) && (value <= 1))
                {
                    this.iGetImageType = value;
                }
                else
                {
                    this.iGetImageType = 0;
                }
            }
        }
        // RTW出力用倍率
        protected int iRtwMag;
        public int RtwMag
        {
            get
            {
                return this.iRtwMag;
            }
            set
            {
                // Values from 25 to 400 are kept; anything else, such as 10 or 500, becomes 100,
                // the same value the constructors use.
                if ((value >= 25) && (value <= 400))
                {
                    this.iRtwMag = value;
                }
                else
                {
                    this.iRtwMag = 100;
                }
            }
        }
        // RTW出力用 画像使用なし
        protected bool bRtwNoUseImage;
        public bool RtwNoUseImage
        {
            get
            {
                return this.bRtwNoUseImage;
            }
            set
            {
                this.bRtwNoUseImage = value;
            }
        }
        // OfficeCopy使用フラグ
        protected bool bOfficeCopy;
        public bool OfficeCopy
        {
            get
            {
                return this.bOfficeCopy;
            }
            set
            {
                this.bOfficeCopy = value;
            }
        }
        // RTW出力用 画像使用なしサイズ
        protected Size szRtwNoImageSize;
        public Size RtwNoImageSize
        {
            get
            {
                return this.szRtwNoImageSize;
            }
            set
            {
                this.szRtwNoImageSize = value;
            }
        }
        // OLEの初期サイズ（ｐｔ）
        protected SizeF szDefImageSize_OLE;
        public SizeF DefImageSize_OLE
        {
            get
            {
                return this.szDefImageSize_OLE;
            }
            set
            {
                this.szDefImageSize_OLE = value;
            }
        }

        #endregion

        #region コンストラクタ
        // ***********************************************
        // * 関数名    :  New_Studio.clsParts_Image.New
        // * 機能概要  :  コンストラクタ
        // * パラメータ説明
        // *   なし
        // * 返り値説明：なし
        // ***********************************************
        public clsParts_Image()
        {
            // Each value passes through its property setter, so the range rules above already
            // apply during construction.
            this.FilePath = "";
            this.ImageDpi = 0;
            this.ImageLength = 0;
            this.Transparent = true;
            this.OfficeCopy = false;
            this.RtwMag = 100;
            this.UseMemImage = false;
            this.MemImageName = "";

            // RasterCodecs.CodecsPath is static, so the first image part created while the path is
            // empty sets it for every later Leadtools codec in the process.
            if (RasterCodecs.CodecsPath == "")
            {
                RasterCodecs.CodecsPath = clsOption.sInstallPath;
            }

            this.GetImageType = 0;
        }

        // ***********************************************
        // * 関数名    :  New_Studio.clsParts_Image.New
        // * 機能概要  :  コンストラクタ
        // * パラメータ説明
        // *   ClassPageSetting [I] : 印刷設定の情報
        // *   pfStartPoint     [I] : 編集開始座標
        // * 返り値説明：なし
        // ***********************************************
        public clsParts_Image(New_Studio.clsPageSetting ClassPageSetting, PointF pfStartPoint)
            : base(pfStartPoint)
        {
            this.FilePath = "";
            // The page DPI goes through the ImageDpi setter, so a printer DPI above 1024 is stored
            // as 0.
            this.ImageDpi = ClassPageSetting.PrinterDPI;
            this.ImageLength = 0;
            this.Transparent = true;
            this.OfficeCopy = false;
            this.RtwMag = 100;
            this.UseMemImage = false;
            this.MemImageName = "";

            if (RasterCodecs.CodecsPath == "")
            {
                RasterCodecs.CodecsPath = clsOption.sInstallPath;
            }
            
            this.GetImageType = 0;
            this.PartsEdit(ClassPageSetting);
        }
        #endregion

        #region IPrint メンバ
        // ***********************************************
        // * 関数名    :  New_Studio.clsParts_Image.PartsPrint
        // * 機能概要  :  表示画面用印刷処理
        // * パラメータ説明
        // *   classDisp_Main       [I] : 表示画面用
        // * 返り値説明：0
        // ***********************************************
        public int PartsPrint(clsDisp_Main classDisp_Main)
        {
            // Screen drawing is handed to PaintDisp, and the return value is always 0.
            this.PaintDisp(classDisp_Main);
            return 0;
        }

        // ***********************************************
        // * 関数名    :  New_Studio.clsParts_Image.PartsPrint
        // * 機能概要  :  Windows印刷用印刷処理
        // * パラメータ説明
        // *   classPrinter_Win     [I] : Windows印刷用
        // * 返り値説明：0
        // ***********************************************
        public int PartsPrint(clsPrinter_Win classPrinter_Win)
        {
            //画像拡大時のギザギザを回避
            classPrinter_Win.WinPrinter.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.NearestNeighbor;

            // Position and size are converted to pixels at the printer's DPI; the Leadtools branch
            // uses both, while the PNG branch uses only the size.
            Point ptPrintPosition = clsTools.GetChgDPIPix_P(this.PrintPoint, classPrinter_Win.PrinterDPI);
            Size szPartsSize = clsTools.GetChgDPIPix_S(this.PartsSize, classPrinter_Win.PrinterDPI);

            // The choice rests only on the last four characters of FilePath compared in upper
            // case, so ".png" and ".PNG" both take the PNG branch; the image bytes are not
            // inspected.
            if (clsTools.Right(FilePath, 4).ToUpper() == ".PNG")
            {
                // SetPrintRotateMove moves and rotates the printer's coordinate system, so the
                // image is drawn at the origin with the part's size.
                SetPrintRotateMove(classPrinter_Win.WinPrinter, this.PrintPoint, this.PartsSize, this.PrintRotate, classPrinter_Win.PrinterDPI);
                Rectangle rect = new Rectangle(new Point(0, 0), szPartsSize);
                try
                {
                    classPrinter_Win.WinPrinter.DrawImage(PartsImage, rect);
                }
                catch (Exception e)
                {
                    System.Windows.Forms.MessageBox.Show(e.ToString(), "Label Studio .NET", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                }
                // This runs after the catch, so later parts are drawn without this part's rotation
                // and offset even when DrawImage failed.
                classPrinter_Win.WinPrinter.ResetTransform();
            }
            else
            {
                RasterCodecs codec = null;
                MemoryStream ms = null;
                IRasterImage iImage = null;
                try
                {
                    codec = new RasterCodecs();
                    ms = new MemoryStream(this.ImageData);
                // OfficeCopy images are loaded with explicit options, 32 bits per pixel in
                // RGB-or-gray order and only the first page; other images use the codec defaults.
                if (OfficeCopy == true)
                    {
                        iImage = codec.Load(ms, 32, CodecsLoadByteOrder.RgbOrGray, 1, 1);
                    }
                    else
                    {
                      iImage = codec.Load(ms);
                    } 
                    
                    Size szRet;
                    // For 90 and 270 degrees, width and height swap: a 200 x 100 pixel part is
                    // painted into a 100 x 200 rectangle, so the target has the rotated shape.
                    if ((this.PrintRotate == 90) || (this.PrintRotate == 270))
                    {
                        szRet = new Size(szPartsSize.Height, szPartsSize.Width);
                    }
                    else
                    {
                        szRet = szPartsSize;
                    }

                    RotateCommand command = new RotateCommand();
                    // The rotate command takes hundredths of a degree, so 90 becomes 9000; the
                    // Resize flag enlarges the canvas so the rotated corners are kept.
                    command.Angle = this.PrintRotate * 100;
                    command.Flags = RotateCommandFlags.Resize;
                    command.Run(iImage);

                    Leadtools.RasterPaintProperties RPP;
                    RPP = new RasterPaintProperties();
                    // SourceAnd combines the image with what is already printed, so white areas
                    // let the background through; SourceCopy paints the whole rectangle over it.
                    if (this.Transparent)
                    {
                        RPP.RasterOperation = RasterPaintProperties.SourceAnd;
                    }
                    else
                    {
                        RPP.RasterOperation = RasterPaintProperties.SourceCopy;
                    }

                    // OfficeCopy images, loaded at 32 bits per pixel, are painted with the GDI+
                    // engine, and all others with GDI.
                    if (OfficeCopy == true)
                    {
                        RPP.PaintEngine = RasterPaintEngine.GdiPlus;
                    }
                    else
                    {
                        RPP.PaintEngine = RasterPaintEngine.Gdi;
                    }

                    // Resample mode scales the bitmap to fit the destination rectangle built from
                    // ptPrintPosition and szRet.
                    RPP.PaintDisplayMode = RasterPaintDisplayModeFlags.Resample;
                    iImage.Paint(classPrinter_Win.WinPrinter, new Rectangle(ptPrintPosition, szRet), RPP);
                }
                catch (Exception e)
                {
                    // Errors are only shown in a message box; the method still returns 0 to its
                    // caller.
                    System.Windows.Forms.MessageBox.Show(e.ToString(), "Label Studio .NET", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                }
                finally
                {
                    // The image, its stream and the codecs are released after an error as well.
                    DisposeImage(iImage, ms, codec);
                }
            }
            return 0;
        }

        // ***********************************************
        // * 関数名    :  New_Studio.clsParts_Image.PartsPrint
        // * 機能概要  :  石田コマンド印刷用印刷処理
        // * パラメータ説明
        // *   classPrinter_Com_Ishida  [I] : 石田コマンド印刷用
        // * 返り値説明：
        // ***********************************************
        int IPrint.PartsPrint(clsPrinter_Com_I classPrinter_Com_Ishida)
        {
            string sCommand;
            string sBmpPath;
            MemoryStream ms;

            sBmpPath = New_Studio.clsOption.sSavePath + "Rogo.bmp";   //ビットマップで書き出す
            sCommand = "";
            // 使用画像の確認
            if (this.UseMemImage == false)
            {
                //開始位置と、回転角を進める
                sCommand = sCommand + clsPrinter_Com_I.ChgPointToCom(this.PrintPoint, classPrinter_Com_Ishida.PrinterDPI);
                // The command starts with the converted print position and the "%" command
                // followed by "0"; rotation on this path is done in the bitmap itself by
                // MakeBlackBmp, not by a command.
                sCommand = sCommand + clsPrinter_Com_I.AddComChr("%") + "0";

                byte[] byData;
                // MakeBlackBmp writes the BMP into this stream, resized to PartsSize at the
                // printer's DPI because bPrinterDotImage is false.
                ms = new MemoryStream();
                // If conversion fails, the label's command is not made.
                if (MakeBlackBmp(this.ImageData, ms, this.PartsSize, this.PrintRotate, sBmpPath, classPrinter_Com_Ishida.PrinterDPI, false) != 0)
                {
                    // On failure nothing is added to CommandText and -1 is returned; MakeBlackBmp
                    // has already shown the error.
                    return -1;
                }
                byData = ms.ToArray();

                //BMPチェンジする
                if (classPrinter_Com_Ishida.MakeCommandFlg == false)
                {
                    sCommand = sCommand + clsPrinter_Com_I.AddComChr("BMPCHG");
                    string base64String = System.Convert.ToBase64String(byData);
                    // The Base64 text is preceded by its length and a comma: 300 BMP bytes give
                    // 400 characters, so "400," is written before them.
                    sCommand = sCommand + base64String.Length.ToString() + ",";
                    sCommand = sCommand + base64String;
                }
                else
                {
                    // When MakeCommandFlg is set, the printer object builds the bitmap text from
                    // the stream itself instead of using the BMPCHG form.
                    sCommand = sCommand + classPrinter_Com_Ishida.GetBitmapTextCommand(ms);
                }
            }
            else
            {
                // With a memory-card image no bitmap data is sent; rotation comes from
                // PartsRotation, and the image is called by MemImageName after "GC".
                sCommand = sCommand + clsPrinter_Com_I.PartsRotation(this.PrintRotate, classPrinter_Com_Ishida.PrinterDPI, this.PrintPoint, this.PartsSize);
                sCommand = sCommand + clsPrinter_Com_I.AddComChr("GC" + this.MemImageName.ToString());
            }

            // Each call adds one command line ending in CR LF to the printer's CommandText.
            classPrinter_Com_Ishida.CommandText = classPrinter_Com_Ishida.CommandText + sCommand + "\r\n";
            return 0;
        }

        // ***********************************************
        // * 関数名    :  New_Studio.clsParts_Image.PartsPrint
        // * 機能概要  :  RCL印刷用印刷処理
        // * パラメータ説明
        // *   classPrinter_Com_Rcl     [I] : RCL印刷用
        // * 返り値説明：
        // ***********************************************
        int IPrint.PartsPrint(clsPrinter_Com_Rcl classPrinter_Com_Rcl)
        {
            // Without a memory-card image, the static MakeImageCommand builds the bitmap command
            // and adds it itself, with its last argument false.
            if (this.UseMemImage == false)
            {
                //ビットマップイメージを出力する［X］は出力しない
                clsPrinter_Com_Rcl.MakeImageCommand(classPrinter_Com_Rcl, this.ImageData, this.PrintPoint, this.PartsSize, this.PrintRotate, this.MemImageName, false);
            }
            else
            {
                string sSpace = "  ";
                System.Text.StringBuilder sBldAction = new System.Text.StringBuilder();
                // The part's point is converted into printer coordinates by ChgPoint before it is
                // written as the HBR and VBR values.
                Point ptPrintpoint = clsPrinter_Com_Rcl.ChgPoint(this.PrintPoint);

                /// コメント部分の作成 /////////////////////////////////////////
                if (classPrinter_Com_Rcl.Func_ComComment)
                {
                    sBldAction.Append("# Parts Logo #;\r\n");
                }

                sBldAction.Append(sSpace + "HBR;" + ptPrintpoint.X.ToString() + ";VBR;" + ptPrintpoint.Y.ToString() + ";\r\n");
                // The memory-card image name is written in upper case inside double quotes.
                sBldAction.Append(sSpace + "LOGF;\"" + this.MemImageName.ToUpper() + "\";\r\n");
                sBldAction.Append(sSpace + "XLOG;1;\r\n");

                // When MemCardFlg is 0, a BRK line and the header text CommandText_Hed follow the
                // image command.
                if (classPrinter_Com_Rcl.MemCardFlg == 0)
                {
                    sBldAction.Append("BRK;\\\r\n");
                    sBldAction.Append(classPrinter_Com_Rcl.CommandText_Hed);
                }

                // The string concatenation turns the StringBuilder into its text, and the block
                // ends with an extra CR LF.
                classPrinter_Com_Rcl.CommandText = classPrinter_Com_Rcl.CommandText + sBldAction + "\r\n";
            }


            // Both branches return 0.
            return 0;
        }

        #endregion

        #region Ishida コマンド関連
        // ***********************************************
        // * 関数名    :  New_Studio.clsParts_Image.MakeBlackBmp
        // * 機能概要  :  イメージデータから白黒に変換したビットマップを生成する
        // * パラメータ説明
        // *   byImageData  [I] : イメージデータ
        // *   msRet        [O] : 出力先メモリストリーム
        // *   szPartsSize  [I] : 作成イメージのサイズ
        // *   iRotate      [I] : 回転角
        // *   sBmpPath     [I] : ビットマップ書き出し一時ファイル名
        // *   iDPI         [I] : 
        // * 返り値説明：
        // * 更新日：2004/01/06
        // ***********************************************
        public static int MakeBlackBmp(byte[] byImageData, MemoryStream msRet, System.Drawing.SizeF szPartsSize, int iRotate, string sBmpPath, int iDPI, bool bPrinterDotImage)
        {
            // This is the target size in pixels at iDPI; for 90 and 270 degrees it is swapped
            // below, as in the Windows print.
            Size szRet = clsTools.GetChgDPIPix_S(szPartsSize, iDPI);
            Int32 dW = 0;
            Int32 dH = 0;
            RasterCodecs codec = null;
            MemoryStream ms = null;
            IRasterImage iImage = null;

            try
            {
                codec = new RasterCodecs();

                ms = new MemoryStream(byImageData);
                // Loads the encoded bytes with the codec defaults, whatever the file format.
                iImage = codec.Load(ms);

                Size szSize;
                if ((iRotate == 90) || (iRotate == 270))
                {
                    szSize = new Size(szRet.Height, szRet.Width);
                }
                else
                {
                    szSize = szRet;
                }

                RotateCommand command = new RotateCommand();
                // Angle is in hundredths of a degree, so 270 becomes 27000.
                command.Angle = iRotate * 100;
                command.Flags = RotateCommandFlags.Resize;
                command.Run(iImage);

                // Normal output is always resized with bicubic filtering to the target size;
                // printer-dot output keeps the rotated image's own pixel size unless the current
                // settings have ComSiPrint on.
                if (bPrinterDotImage == false)
                {
                    dW = szSize.Width;
                    dH = szSize.Height;
                    Leadtools.ImageProcessing.SizeCommand cmdPartsSize = new Leadtools.ImageProcessing.SizeCommand(dW, dH, Leadtools.RasterSizeFlags.Bicubic);
                    cmdPartsSize.Run(iImage);   //リサイズする
                }
                else
                {
                    //プロSi印刷時はBitMap部品のサイズを拡大する
                    if (clsPartsListFunc.NowAdmini.ComSiPrint == true)
                    {
                        dW = szSize.Width;
                        dH = szSize.Height;

                        Leadtools.ImageProcessing.SizeCommand cmdPartsSize = new Leadtools.ImageProcessing.SizeCommand(dW, dH, Leadtools.RasterSizeFlags.Bicubic);
                        cmdPartsSize.Run(iImage);   //リサイズする
                    }
                }

                // Saved as BMP at 1 bit per pixel into msRet from its current position; msRet
                // belongs to the caller and is not disposed here.
                codec.Save(iImage, msRet, RasterImageFormat.Bmp, 1);
            }
            catch (Exception e)
            {
                // The error is shown and -1 is returned; the finally block still releases the
                // objects before the method returns.
                System.Windows.Forms.MessageBox.Show(e.ToString(), "Label Studio .NET", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                
                return -1;
            }
            finally
            {
                // The image, its stream and the codecs are released after an error as well.
                DisposeImage(iImage, ms, codec);
            }

            // 0 means msRet now holds the BMP.
            return 0;
        }

        // ***********************************************
        // * 関数名    :  New_Studio.clsParts_Image.DisposeImage
        // * 機能概要  :  読み込んだ画像、そのストリームとコーデックを解放する
        // * パラメータ説明
        // *   iImage       [I] : 画像 (読み込む前なら null)
        // *   ms           [I] : 画像のストリーム (作る前なら null)
        // *   codec        [I] : コーデック (作る前なら null)
        // * 返り値説明：なし
        // ***********************************************
        private static void DisposeImage(IRasterImage iImage, MemoryStream ms, RasterCodecs codec)
        {
            // Each argument may be null when the failure came before it was created, so the
            // finally blocks can call this in every case; the image is released first, then its
            // stream, then the codecs.
            if (iImage != null)
            {
                iImage.Dispose();
            }
            if (ms != null)
            {
                ms.Dispose();
            }
            if (codec != null)
            {
                codec.Dispose();
            }
        }

        #endregion

        #region IEdit メンバ
        // ***********************************************
        // * 関数名    :  New_Studio.clsParts_Image.PartsEdit
        // * 機能概要  :  部品の編集を行なう
        // * パラメータ説明
        // *   ClassPageSetting     [I] : 印刷設定の情報
        // * 返り値説明：なし
        // ***********************************************
        public void PartsEdit(clsPageSetting ClassPageSetting)
        {
        }
        #endregion

        // ***********************************************
        // * 関数名    :  clsParts_Image.Clone
        // * 機能概要  :  クラスの複製を行う
        // * パラメータ説明
        // *   なし
        // * 返り値説明：なし
        // * 更新日：2003/12/08
        // ***********************************************
        public clsParts_Base Clone()
        {
            // The copy starts from the default constructor, so it runs the CodecsPath check again,
            // and every value below passes through the same range setters.
            clsParts_Image NewPartsClass = new clsParts_Image();
            NewPartsClass.FilePath = this.FilePath;
            NewPartsClass.ImageDpi = this.ImageDpi;
            // The byte array is shared by reference, not copied, so changing its bytes affects
            // both parts, while assigning a new array to either does not.
            NewPartsClass.ImageData = this.ImageData;
            NewPartsClass.ImageLength = this.ImageLength;
            NewPartsClass.UseMemImage = this.UseMemImage;
            NewPartsClass.MemImageName = this.MemImageName;
            NewPartsClass.Transparent = this.Transparent;
            NewPartsClass.RtwMag = this.RtwMag;
            NewPartsClass.RtwNoUseImage = this.RtwNoUseImage;
            NewPartsClass.RtwNoImageSize = this.RtwNoImageSize;
            NewPartsClass.DefImageSize_OLE = this.DefImageSize_OLE;
            NewPartsClass.GetImageType = this.GetImageType;
            //画像が透過されないのを回避
            NewPartsClass.OfficeCopy = this.OfficeCopy; 

            // The base-class state is handed to CloneBase after the image settings are set.
            CloneBase(NewPartsClass);
            return NewPartsClass;
        }
    }
}
