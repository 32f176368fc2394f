/*
 * Holds the settings that every label part shares: placement, print-screen flags, data, input
 * checks, links, numbering, list input and database input. It also supplies the drawing path
 * common to all parts. PaintDisp and PrintWin rebuild the part's bitmap through the overridable
 * MakePicture only when PrintData or the needed resolution differs from what the last bitmap was
 * made with, then hand off to DrawParts, which places the drawing with SetPrintRotateMove inside a
 * saved graphics state. For command printers, GetComImage renders the unrotated part onto a white
 * PNG, and the PrintComImage overloads send it on with position and angle. ChkBaseData and
 * ShowChkMsg give derived PartsCheck methods shared length and full-width rules and their
 * messages, and CloneBase copies the shared fields into a new part.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using ZXing.Common;

namespace New_Studio
{
    /// <summary>
    /// クラス名    : clsParts_Base
    /// クラス概要  : 部品の共通情報と描画
    /// 注意事項    : 位置・大きさは画面単位 (clsTools.fDispDpi)。大きさは回転前の幅・高さで、
    ///               90/270度では PrintPoint から高さ×幅の枠に描く。描くのは PrintData
    /// </summary>
    internal class clsParts_Base
    {
        #region 部品情報の定義
        // 部品名、コメント、種類、入力方法
        protected string sPartsName = "";
        public string PartsName { get { return this.sPartsName; } set { this.sPartsName = value; } }
        protected string sPartsComment = "";
        public string PartsComment { get { return this.sPartsComment; } set { this.sPartsComment = value; } }
        protected enPartsType ePartsType = enPartsType.Non;
        public enPartsType PartsType { get { return this.ePartsType; } set { this.ePartsType = value; } }
        protected enInputType eInputType = enInputType.Direct;
        public enInputType InputType { get { return this.eInputType; } set { this.eInputType = value; } }

        // 位置・大きさ (画面単位)、回転角 (0/90/180/270 時計回り)、部品の画像
        protected PointF pfPrintPoint;
        public PointF PrintPoint { get { return this.pfPrintPoint; } set { this.pfPrintPoint = value; } }
        protected SizeF szPartsSize;
        public SizeF PartsSize { get { return this.szPartsSize; } set { this.szPartsSize = value; } }
        protected int iPrintRotate = 0;
        /// <summary>
        /// SetPrintRotateMove folds any value into 0–359, so -90 acts as 270. Only 90, 180 and 270
        /// get a frame-corner offset; any other angle rotates about PrintPoint itself.
        /// </summary>
        public int PrintRotate { get { return this.iPrintRotate; } set { this.iPrintRotate = value; } }
        protected Bitmap bmpPartsImage;
        /// <summary>
        /// Filled by a derived MakePicture, SetPicture or MakeTextImage; CloneBase hands the same
        /// Bitmap object to the clone rather than a new one.
        /// </summary>
        public Bitmap PartsImage { get { return this.bmpPartsImage; } set { this.bmpPartsImage = value; } }

        // 印刷画面: データ変更可、固定でも表示、使用禁止(グレー表示)、表示順 (0:未設定)、印刷しない
        protected bool bDataChg = false;
        public bool DataChg { get { return this.bDataChg; } set { this.bDataChg = value; } }
        protected bool bDispPrint = false;
        public bool DispPrint { get { return this.bDispPrint; } set { this.bDispPrint = value; } }
        protected bool bEnabledPrint = false;
        public bool EnabledPrint { get { return this.bEnabledPrint; } set { this.bEnabledPrint = value; } }
        protected int iPrintScreenPri = 0;
        public int PrintScreenPri { get { return this.iPrintScreenPri; } set { this.iPrintScreenPri = value; } }
        protected bool bNoPrint = false;
        public bool NoPrint { get { return this.bNoPrint; } set { this.bNoPrint = value; } }

        // データ: 設定値、印刷値 (置換後)、表示値
        protected string sDefaultData = "";
        public string DefaultData { get { return this.sDefaultData; } set { this.sDefaultData = value; } }
        protected string sPrintData = "";
        public string PrintData { get { return this.sPrintData; } set { this.sPrintData = value; } }
        protected string sDispData = "";
        public string DispData { get { return this.sDispData; } set { this.sDispData = value; } }

        // チェック: データチェック、桁数チェック、桁数、固定長、全角を許す
        protected bool bDataChk = false;
        public bool DataChk { get { return this.bDataChk; } set { this.bDataChk = value; } }
        protected bool bDataLenChkUse = false;
        public bool DataLenChkUse { get { return this.bDataLenChkUse; } set { this.bDataLenChkUse = value; } }
        protected int iDataInputLen = 0;
        public int DataInputLen { get { return this.iDataInputLen; } set { this.iDataInputLen = value; } }
        protected bool bChkLenFix = false;
        public bool ChkLenFix { get { return this.bChkLenFix; } set { this.bChkLenFix = value; } }
        protected bool bInputChk_Zenkaku = true;
        public bool InputChk_Zenkaku { get { return this.bInputChk_Zenkaku; } set { this.bInputChk_Zenkaku = value; } }
        // チェックデジット
        protected bool bChkdejitUse = false;
        public bool ChkdejitUse { get { return this.bChkdejitUse; } set { this.bChkdejitUse = value; } }
        protected enChkdejitType eChkdejitType = enChkdejitType.MOD10Wait3;
        public enChkdejitType ChkdejitType { get { return this.eChkdejitType; } set { this.eChkdejitType = value; } }
        // アスキー変換、不足分を @<NUL> で埋める
        protected bool bChgAscii = false;
        public bool ChgAscii { get { return this.bChgAscii; } set { this.bChgAscii = value; } }
        protected bool bChgAsciiInNull = false;
        public bool ChgAsciiInNull { get { return this.bChgAsciiInNull; } set { this.bChgAsciiInNull = value; } }
        // 固定長の埋め文字 (先頭の1文字)、0:右を埋める それ以外:左を埋める
        protected bool bUseInsertText = false;
        public bool UseInsertText { get { return this.bUseInsertText; } set { this.bUseInsertText = value; } }
        protected string sInsertText = "";
        public string InsertText { get { return this.sInsertText; } set { this.sInsertText = value; } }
        protected int iInsertTextSelect = 0;
        public int InsertTextSelect { get { return this.iInsertTextSelect; } set { this.iInsertTextSelect = value; } }

        // リンク: リンク元、リンク名 (UseLinkName の時は部品名の代わり)、リンク定義
        protected bool bLinkSrc = false;
        public bool LinkSrc { get { return this.bLinkSrc; } set { this.bLinkSrc = value; } }
        protected string sLinkName = "";
        public string LinkName { get { return this.sLinkName; } set { this.sLinkName = value; } }
        protected bool bUseLinkName = false;
        public bool UseLinkName { get { return this.bUseLinkName; } set { this.bUseLinkName = value; } }
        protected LinkList arLinkList = new LinkList();
        public LinkList LinkList { get { return this.arLinkList; } set { this.arLinkList = value; } }

        // 連番: 使用、桁上がり (NumList の3件まで)、連番設定
        protected bool bNumbering = false;
        public bool Numbering { get { return this.bNumbering; } set { this.bNumbering = value; } }
        protected bool bNumLoop = false;
        /// <summary>
        /// Also pushes the flag into the current arNumList, so the list's own NumLoop follows this
        /// property.
        /// </summary>
        public bool NumLoop { get { return this.bNumLoop; } set { this.bNumLoop = value; this.arNumList.NumLoop = value; } }
        protected NumList arNumList = new NumList();
        /// <summary>
        /// A newly assigned list takes the part's bNumLoop, so the two stay in step whichever of
        /// NumLoop or NumList is set first.
        /// </summary>
        public NumList NumList { get { return this.arNumList; } set { this.arNumList = value; this.arNumList.NumLoop = this.bNumLoop; } }

        // リスト入力: データ・コメント ('\n' 区切り)、選択番号
        protected string sListData = "";
        public string ListData { get { return this.sListData; } set { this.sListData = value; } }
        protected string sListComment = "";
        public string ListComment { get { return this.sListComment; } set { this.sListComment = value; } }
        protected int iListSelectNo = 0;
        public int ListSelectNo { get { return this.iListSelectNo; } set { this.iListSelectNo = value; } }

        // データベース入力: 0:CSV それ以外:OLE DB、パス、テーブル、列、見出し行、区切り (0:カンマ それ以外:タブ)、スクリプト、今の行
        protected int iDatabaseType = 0;
        public int DatabaseType { get { return this.iDatabaseType; } set { this.iDatabaseType = value; } }
        protected string sDatabasePath = "";
        public string DatabasePath { get { return this.sDatabasePath; } set { this.sDatabasePath = value; } }
        protected string sDatabaseTable = "";
        public string DatabaseTable { get { return this.sDatabaseTable; } set { this.sDatabaseTable = value; } }
        protected string sDatabaseField = "";
        public string DatabaseField { get { return this.sDatabaseField; } set { this.sDatabaseField = value; } }
        protected bool bDatabaseCsvHeader = false;
        public bool DatabaseCsvHeader { get { return this.bDatabaseCsvHeader; } set { this.bDatabaseCsvHeader = value; } }
        protected int iDBCsvKugiri = 0;
        public int DBCsvKugiri { get { return this.iDBCsvKugiri; } set { this.iDBCsvKugiri = value; } }
        protected bool bUseDBScript = false;
        public bool UseDBScript { get { return this.bUseDBScript; } set { this.bUseDBScript = value; } }
        protected string sDBScriptStr = "";
        public string DBScriptStr { get { return this.sDBScriptStr; } set { this.sDBScriptStr = value; } }
        protected int iDatabaseNowLine = 1;
        public int DatabaseNowLine { get { return this.iDatabaseNowLine; } set { this.iDatabaseNowLine = value; } }
        #endregion

        // 画像を作った時のデータと解像度 (0:PartsSize に合わせて描く)
        protected string sMadeData = null;
        /// <summary>
        /// PaintDisp treats 0 as "no picture yet" and rebuilds even when PrintData matches
        /// sMadeData.
        /// </summary>
        protected int iMadeDpi = 0;

        #region コンストラクタ
        public clsParts_Base()
        {
        }

        // ***********************************************
        // * 関数名    :  clsParts_Base.New
        // * パラメータ説明
        // *   pfStartPoint     [I] : 編集開始座標
        // ***********************************************
        public clsParts_Base(PointF pfStartPoint)
        {
            // Goes through the property, so a derived class sees the same field that PrintPoint
            // reads.
            this.PrintPoint = pfStartPoint;
        }
        #endregion

        #region 描画
        // ***********************************************
        // * 関数名    :  clsParts_Base.SetPrintRotateMove
        // * 機能概要  :  (0,0) から幅×高さに描くと、pfPoint から回転した枠に入るように座標を変える
        // * パラメータ説明
        // *   g        [I] : 描画先 (1単位 = iDPI のドット)
        // *   pfPoint  [I] : 位置 (画面単位)
        // *   szSize   [I] : 回転前の大きさ (画面単位)
        // *   iRotate  [I] : 回転角 (時計回り)
        // *   iDPI     [I] : 解像度
        // * 返り値説明：なし (呼んだ側が ResetTransform か Restore で戻す)
        // ***********************************************
        public static void SetPrintRotateMove(Graphics g, PointF pfPoint, SizeF szSize, int iRotate, int iDPI)
        {
            // Position and size are converted from screen units to dots at iDPI before any
            // transform is added, so the translation below is in device dots.
            Point pt = clsTools.GetChgDPIPix_P(pfPoint, iDPI);
            Size sz = clsTools.GetChgDPIPix_S(szSize, iDPI);
            // Normalises negative or oversized angles, e.g. -90 → ((-90 % 360) + 360) % 360 = 270,
            // and 450 → 90.
            iRotate = ((iRotate % 360) + 360) % 360;
            // The origin moves to the frame corner where the rotated top-left lands. Example: pt
            // (100,50), sz 40×20 at 90: origin (120,50), the local x axis points down, and the
            // 40×20 drawing fills x 100..120, y 50..90.
            if (iRotate == 90)
                g.TranslateTransform(pt.X + sz.Height, pt.Y);
            else if (iRotate == 180)
                g.TranslateTransform(pt.X + sz.Width, pt.Y + sz.Height);
            else if (iRotate == 270)
                g.TranslateTransform(pt.X, pt.Y + sz.Width);
            else
                g.TranslateTransform(pt.X, pt.Y);
            // The rotation is added after the translation, so it turns the axes about the new
            // origin; positive GDI+ angles are clockwise on the y-down surface.
            g.RotateTransform(iRotate);
        }

        // ***********************************************
        // * 関数名    :  clsParts_Base.PaintDisp
        // * 機能概要  :  表示画面に描く
        // ***********************************************
        public virtual void PaintDisp(clsDisp_Main classDisp_Main)
        {
            // The picture is made at the display object's PrinterDPI, not at screen DPI; DrawParts
            // then scales it down by iMadeDpi, e.g. 600 px wide made at 600 drawn at 96 → 96 px.
            if (this.sMadeData != this.PrintData || this.iMadeDpi == 0)
            {
                this.MakePicture(classDisp_Main.PrinterDPI);
            }
            // The display DPI is rounded to an integer because DrawParts and the conversions take
            // whole DPI values.
            this.DrawParts(classDisp_Main.DispGraphics, (int)Math.Round(clsTools.fDispDpi));
        }

        // ***********************************************
        // * 関数名    :  clsParts_Base.PrintWin
        // * 機能概要  :  Windowsプリンタに描く (画像はプリンタの解像度で作り直す)
        // ***********************************************
        protected int PrintWin(clsPrinter_Win classPrinter_Win)
        {
            int iRet = 0;
            // A picture last made for the display at another DPI is rebuilt at the printer's DPI,
            // so the printed bitmap is not an upscaled screen image. When nothing is rebuilt, iRet
            // stays 0.
            if (this.sMadeData != this.PrintData || this.iMadeDpi != classPrinter_Win.PrinterDPI)
            {
                iRet = this.MakePicture(classPrinter_Win.PrinterDPI);
            }
            this.DrawParts(classPrinter_Win.WinPrinter, classPrinter_Win.PrinterDPI);
            return iRet;
        }

        /// <summary>PrintData から部品の画像を作る (作る画像の無い部品は何もしない)</summary>
        protected virtual int MakePicture(int iDpi)
        {
            // The base has nothing to render: it leaves PartsImage, sMadeData and iMadeDpi
            // untouched and reports success.
            return 0;
        }

        // ***********************************************
        // * 関数名    :  clsParts_Base.DrawParts
        // * 機能概要  :  PartsImage を位置・回転に描く (作った解像度があればその大きさ、無ければ PartsSize)
        // ***********************************************
        protected virtual void DrawParts(Graphics g, int iDpi)
        {
            // A part without a bitmap draws nothing here; the derived vector parts override this
            // method instead.
            if (this.PartsImage == null)
                return;
            // PartsSize is used only as a fallback for images whose making DPI is unknown
            // (iMadeDpi 0).
            Size sz = clsTools.GetChgDPIPix_S(this.PartsSize, iDpi);
            if (this.iMadeDpi > 0)
            {
                // The image is scaled from the DPI it was made at to the target, e.g. a 300×150
                // image made at 300 drawn at 96 → 96×48, so the image's pixel size, not PartsSize,
                // decides the drawn size.
                sz = new Size((int)Math.Round((double)this.PartsImage.Width * iDpi / this.iMadeDpi), (int)Math.Round((double)this.PartsImage.Height * iDpi / this.iMadeDpi));
            }
            // Saving the state lets the transform, interpolation and offset changes below be
            // undone in one Restore, so the next part starts from the caller's state.
            GraphicsState gs = g.Save();
            SetPrintRotateMove(g, this.PrintPoint, this.PartsSize, this.PrintRotate, iDpi);
            // 縮小表示は補間、等倍・拡大はドットのまま
            g.InterpolationMode = (sz.Width < this.PartsImage.Width) ? InterpolationMode.HighQualityBicubic : InterpolationMode.NearestNeighbor;
            g.PixelOffsetMode = PixelOffsetMode.Half;
            g.DrawImage(this.PartsImage, new Rectangle(new Point(0, 0), sz));
            // Must pair with the Save above; skipping it would leave the rotation and translation
            // applied to later parts.
            g.Restore(gs);
        }

        // ***********************************************
        // * 関数名    :  clsParts_Base.GetComImage
        // * 機能概要  :  部品を iDpi のドットの白地の画像 (回転前) にする (コマンドプリンタにビットマップで送る)
        // * パラメータ説明
        // *   iDpi    [I] : 解像度
        // *   iMin    [I] : 幅・高さの最小のドット数
        // *   iRet    [O] : 0:正常 それ以外:画像を作れない (MakePicture の返り値)
        // * 返り値説明：PNG のデータ (作れない時は null)
        // ***********************************************
        protected byte[] GetComImage(int iDpi, int iMin, out int iRet)
        {
            // MakePicture runs at the command printer's DPI every time, without the cache check of
            // PrintWin.
            iRet = this.MakePicture(iDpi);
            if (iRet != 0)
                return null;
            Size sz = clsTools.GetChgDPIPix_S(this.PartsSize, iDpi);
            // Each side is at least iMin dots, so a part with a zero width or height, such as a
            // straight line, still gets a bitmap that can hold its stroke.
            using (Bitmap bmp = new Bitmap(Math.Max(sz.Width, iMin), Math.Max(sz.Height, iMin)))
            using (Graphics g = Graphics.FromImage(bmp))
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
            {
                bmp.SetResolution(iDpi, iDpi);
                // A white background is used because the PNG has no placement of its own; the
                // printer receives position and angle separately.
                g.Clear(Color.White);
                // DrawParts が位置・回転に動かすので、その逆を先に掛けて (0,0) に回転せずに描く
                SetPrintRotateMove(g, this.PrintPoint, this.PartsSize, this.PrintRotate, iDpi);
                using (Matrix mx = g.Transform)
                {
                    mx.Invert();
                    // Assigning the inverted copy back is needed because Graphics.Transform
                    // returns a copy; inverting mx alone would not change g.
                    g.Transform = mx;
                }
                // The call is virtual, so a derived vector DrawParts is rendered into this bitmap
                // as well.
                this.DrawParts(g, iDpi);
                // PNG keeps the exact pixels; the bytes are taken before the using blocks dispose
                // the stream.
                bmp.Save(ms, System.Drawing.Imaging.ImageFormat.Png);
                return ms.ToArray();
            }
        }

        /// <summary>部品をビットマップにして RCL のロゴで送る</summary>
        protected int PrintComImage(clsPrinter_Com_Rcl cRcl, int iMin = 1)
        {
            int iRet;
            // Uses the fixed class-level RCL_DPI rather than a per-instance printer DPI. A null
            // result (MakePicture failed) sends nothing but still returns its code.
            byte[] byImage = GetComImage(clsPrinter_Com_Rcl.RCL_DPI, iMin, out iRet);
            if (byImage != null)
                clsPrinter_Com_Rcl.MakeImageCommand(cRcl, byImage, this.PrintPoint, this.PartsSize, this.PrintRotate, "", true, this.PartsType.ToString());
            return iRet;
        }

        /// <summary>部品をビットマップにして SL / SI の BMP で送る</summary>
        protected int PrintComImage(clsPrinter_Com_I cIshida, int iMin = 1)
        {
            int iRet;
            // Uses this printer instance's DPI; if MakePicture fails, no command is added and its
            // code is returned.
            byte[] byImage = GetComImage(cIshida.PrinterDPI, iMin, out iRet);
            if (byImage != null)
                cIshida.MakeImageCommand(byImage, this.PrintPoint, this.PartsSize, this.PrintRotate);
            return iRet;
        }

        // ***********************************************
        // * 関数名    :  clsParts_Base.SetPicture
        // * 機能概要  :  モジュールの並びを iModX×iModY ドットの画像にして PartsImage にする
        // ***********************************************
        protected void SetPicture(BitMatrix bm, int iModX, int iModY, Color col, int iDpi)
        {
            // Each matrix cell becomes an iModX×iModY block, e.g. a 21×21 matrix with 4×4 modules
            // gives an 84×84 bitmap.
            Bitmap bmp = new Bitmap(bm.Width * iModX, bm.Height * iModY);
            bmp.SetResolution(iDpi, iDpi);
            using (Graphics g = Graphics.FromImage(bmp))
            using (SolidBrush br = new SolidBrush(col))
            {
                // The background is transparent so only the set modules cover whatever is under
                // the part.
                g.Clear(Color.Transparent);
                for (int y = 0; y < bm.Height; y++)
                    for (int x = 0; x < bm.Width; x++)
                        if (bm[x, y])
                            g.FillRectangle(br, x * iModX, y * iModY, iModX, iModY);
            }
            // Recording the DPI and data with the image lets PaintDisp and PrintWin skip
            // rebuilding until PrintData or the DPI changes.
            this.PartsImage = bmp;
            this.iMadeDpi = iDpi;
            this.sMadeData = this.PrintData;
        }
        #endregion

        #region チェック
        // ***********************************************
        // * 関数名    :  clsParts_Base.ChkBaseData
        // * 機能概要  :  データチェック (DataChk) の桁数・固定長・全角の規則
        // * パラメータ説明
        // *   sData     [I] : データ
        // *   bPrintFlg [I] : 印刷前 (固定長の不足を調べる)
        // * 返り値説明：0:OK -11:長すぎる -12:固定長に足りない -13:全角は使えない
        // ***********************************************
        protected int ChkBaseData(string sData, bool bPrintFlg)
        {
            // With DataChk off, every value passes, including over-long or full-width data.
            if (!this.DataChk)
                return 0;
            // The length is checked first, e.g. DataInputLen 5: "123456" → -11. With DataInputLen
            // 0, any non-empty value is too long.
            if (this.DataLenChkUse && sData.Length > this.DataInputLen)
                return -11;
            // Shortness is only an error for fixed length at print time, so "123" with
            // DataInputLen 5 passes while typing but gives -12 when printing.
            if (this.DataLenChkUse && this.ChkLenFix && bPrintFlg && sData.Length < this.DataInputLen)
                return -12;
            // InputChk_Zenkaku true allows full-width; the check only runs when it is false.
            if (!this.InputChk_Zenkaku && ChkZenkaku(sData))
                return -13;
            return 0;
        }

        /// <summary>全角文字 (ASCII と半角カナ以外) を含むか</summary>
        public static bool ChkZenkaku(string sData)
        {
            foreach (char c in sData)
            {
                // Anything above 0x7E counts unless it lies in U+FF61–U+FF9F, so half-width "ｱ"
                // (U+FF71) passes but "ア" (U+30A2) and DEL (0x7F) do not. Control characters below
                // 0x20 pass.
                if (c > 0x7E && !(c >= '\uFF61' && c <= '\uFF9F'))
                    return true;
            }
            return false;
        }

        // ***********************************************
        // * 関数名    :  clsParts_Base.ShowChkMsg
        // * 機能概要  :  チェック結果のメッセージを出す (bMsgFlg の時)
        // * 返り値説明：iRet
        // ***********************************************
        protected int ShowChkMsg(int iRet, bool bMsgFlg)
        {
            // -11:長すぎる -12:短い -13:全角 -14:桁数 -1:使えない文字 -2:データなし -3:作れない
            int[] arMsgNo = { 11, 12, 15, 17 };
            // Maps codes to message slots: -11→11, -12→12, -13→15, -14→17 (via index -11 - iRet),
            // -2→10, -3→19, and any other code, including -1, →13.
            int iNo = (iRet <= -11 && iRet >= -14) ? arMsgNo[-11 - iRet] : (iRet == -2 ? 10 : (iRet == -3 ? 19 : 13));
            // A message index beyond gMessage shows nothing rather than throwing. iRet is returned
            // unchanged, so callers can return this call directly.
            if (iRet != 0 && bMsgFlg && iNo < clsMessage.gMessage.Length)
            {
                MessageBox.Show(this.PartsName + "\r\n" + clsMessage.gMessage[iNo], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            return iRet;
        }
        #endregion

        // ***********************************************
        // * 関数名    :  clsParts_Base.CloneBase
        // * 機能概要  :  共通情報を NewParts に複製する (リンク定義・連番設定は複製を作る)
        // ***********************************************
        public void CloneBase(clsParts_Base NewParts)
        {
            // The lists are cloned before the field copy, because the reflection loop copies the
            // references to this part's LinkList and NumList.
            LinkList arLink = this.LinkList.CloneList();
            NumList arNum = this.NumList.CloneList();
            Bitmap bmp = this.PartsImage;
            // Reads only the non-public instance fields declared on clsParts_Base, so derived
            // classes must copy their own fields themselves. The loop includes ePartsType,
            // sMadeData and iMadeDpi, so the clone keeps the source's type and cached picture
            // state.
            foreach (System.Reflection.FieldInfo fi in typeof(clsParts_Base).GetFields(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic))
            {
                fi.SetValue(NewParts, fi.GetValue(this));
            }
            NewParts.LinkList = arLink;
            // Set through the property so the cloned NumList's NumLoop is synced with the copied
            // bNumLoop.
            NewParts.NumList = arNum;
            NewParts.PartsImage = bmp;
        }
    }
}
