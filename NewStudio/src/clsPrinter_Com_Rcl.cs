/*
 * Builds the text command stream for an RCL label printer. MakeLabelCommand resets the per-label
 * state, optionally puts the FNC settings from MakeFuncCommand first, writes the LBL header, and
 * lets each printable part append its own commands through PartsPrint before closing with CUT, QTY
 * and BRK. A part that needs a picture calls the static MakeImageCommand, which redraws the image
 * bytes as a bitmap, turns it into rows of dots with GetBitRows and appends a logo definition and
 * its placement to the same CommandText. CommandText, CommandText_Hed, MemCardFlg and the image
 * counter are shared by these calls, so MakeLabelCommand must run before any part appends. The
 * remaining methods read the model and FNC values to answer page-setting questions.
 */
using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Text;

namespace New_Studio
{
    /// <summary>
    /// クラス名    : clsPrinter_Com_Rcl
    /// クラス概要  : RCLコマンドプリンタ (DURA) の設定とラベルのコマンド
    /// 注意事項    : 位置・大きさは RCL のドット (1/200 inch = 0.127mm)。1枚のラベルは
    ///               ヘッダ "LBL;幅;高さ;ピッチ;"、部品のコマンド、フッタ "CUT;方法;枚数;" (カッター使用時) "QTY;枚数;" "BRK;\"。
    ///               部品は位置 "HBR;x;VBR;y;" の後に、プリンタのフォントの文字は "FNTF;"フォント";高さ;幅;回転;" "XSTR;"行";...;"、
    ///               画像 (プリンタで描けない部品はビットマップにする) は FS"名前.lgo";0;幅;高さ; 1行ずつ "$XX;" EM で送って
    ///               "LOGF;"名前";" "XLOG;1;"。ファンクション設定は "FNC;番号;値;"
    /// </summary>
    internal class clsPrinter_Com_Rcl
    {
        /// <summary>機種</summary>
        private enRclPriType eRclPriType = enRclPriType.DURA_SR;
        /// <summary>
        /// Selects the FNC number and value table in MakeFuncCommand and the mode-name list in
        /// GetPriModeName, and decides whether ChkUseLabeler and ChkUseHakuriSensor can return a
        /// positive answer.
        /// </summary>
        public enRclPriType RclPriType { get { return this.eRclPriType; } set { this.eRclPriType = value; } }
        private bool bReprint = false;
        public bool Reprint { get { return this.bReprint; } set { this.bReprint = value; } }
        /// <summary>一時停止を解除して印刷</summary>
        private bool bPauseOff = false;
        public bool PauseOff { get { return this.bPauseOff; } set { this.bPauseOff = value; } }
        private bool bRevNum = false;
        public bool RevNum { get { return this.bRevNum; } set { this.bRevNum = value; } }
        private bool bBarHalf = false;
        public bool BarHalf { get { return this.bBarHalf; } set { this.bBarHalf = value; } }
        /// <summary>全体制御 (個数をプリンタ側で持つ)</summary>
        private bool bUseAllCtrl = false;
        public bool UseAllCtrl { get { return this.bUseAllCtrl; } set { this.bUseAllCtrl = value; } }
        private bool bUseSoftCounter = false;
        public bool UseSoftCounter { get { return this.bUseSoftCounter; } set { this.bUseSoftCounter = value; } }
        /// <summary>0..3 (2:カッター)</summary>
        private int iCutter = 0;
        /// <summary>
        /// Written unchanged as the method value of the CUT line, and any nonzero value makes
        /// MakeLabelCommand add that line. Zero leaves out the CUT line entirely.
        /// </summary>
        public int Cutter { get { return this.iCutter; } set { this.iCutter = value; } }
        private int iRogoCommand = 0;
        public int RogoCommand { get { return this.iRogoCommand; } set { this.iRogoCommand = value; } }
        private int iNumWhiteBox = 0;
        public int NumWhiteBox { get { return this.iNumWhiteBox; } set { this.iNumWhiteBox = value; } }
        private int iAQL = 0;
        public int AQL { get { return this.iAQL; } set { this.iAQL = value; } }
        private int iKenPosi = 0;
        public int KenPosi { get { return this.iKenPosi; } set { this.iKenPosi = value; } }
        private int iKenshoMode = 0;
        public int KenshoMode { get { return this.iKenshoMode; } set { this.iKenshoMode = value; } }
        private int iMultiVoid = 0;
        public int MultiVoid { get { return this.iMultiVoid; } set { this.iMultiVoid = value; } }
        /// <summary>連続カット枚数</summary>
        private int iBatchCut = 1;
        /// <summary>
        /// Written as the count value of the CUT line, so it reaches the printer only when Cutter
        /// is nonzero.
        /// </summary>
        public int BatchCut { get { return this.iBatchCut; } set { this.iBatchCut = value; } }
        /// <summary>メモリカードを使う</summary>
        private bool bUseMemCard = false;
        public bool UseMemCard { get { return this.bUseMemCard; } set { this.bUseMemCard = value; } }
        /// <summary>ファンクション設定を送信する</summary>
        private bool bFunc_SendFunc = false;
        /// <summary>
        /// When true, MakeLabelCommand rebuilds CommandText_Func for every label and places it
        /// ahead of the LBL header.
        /// </summary>
        public bool Func_SendFunc { get { return this.bFunc_SendFunc; } set { this.bFunc_SendFunc = value; } }
        /// <summary>コマンドにコメントを入れる</summary>
        private bool bFunc_ComComment = false;
        /// <summary>
        /// Adds a "# Parts name #;" line before each image block and a "# Function #;" line before
        /// the FNC block.
        /// </summary>
        public bool Func_ComComment { get { return this.bFunc_ComComment; } set { this.bFunc_ComComment = value; } }
        /// <summary>SEモード</summary>
        private bool bFunc_SEMode = false;
        /// <summary>
        /// Lets GetPriModeName carry a Func_PriMode beyond the model's normal list over into its
        /// SE-mode names.
        /// </summary>
        public bool Func_SEMode { get { return this.bFunc_SEMode; } set { this.bFunc_SEMode = value; } }
        private int iFunc_PriPosiUD = 0;
        /// <summary>
        /// Each Func_ value below is written unchanged as the value of an FNC line. RclPriType in
        /// MakeFuncCommand decides which of them are sent and under which number.
        /// </summary>
        public int Func_PriPosiUD { get { return this.iFunc_PriPosiUD; } set { this.iFunc_PriPosiUD = value; } }
        private int iFunc_PriPosiLR = 0;
        public int Func_PriPosiLR { get { return this.iFunc_PriPosiLR; } set { this.iFunc_PriPosiLR = value; } }
        private int iFunc_Sokutyo = 0;
        public int Func_Sokutyo { get { return this.iFunc_Sokutyo; } set { this.iFunc_Sokutyo = value; } }
        private int iFunc_PriMode = 0;
        public int Func_PriMode { get { return this.iFunc_PriMode; } set { this.iFunc_PriMode = value; } }
        private int iFunc_Kensho = 0;
        public int Func_Kensho { get { return this.iFunc_Kensho; } set { this.iFunc_Kensho = value; } }
        private int iFunc_Paper = 0;
        public int Func_Paper { get { return this.iFunc_Paper; } set { this.iFunc_Paper = value; } }
        private int iFunc_OnDemand = 0;
        public int Func_OnDemand { get { return this.iFunc_OnDemand; } set { this.iFunc_OnDemand = value; } }
        private int iFunc_HeadChk = 0;
        public int Func_HeadChk { get { return this.iFunc_HeadChk; } set { this.iFunc_HeadChk = value; } }
        private int iFunc_Jam = 0;
        public int Func_Jam { get { return this.iFunc_Jam; } set { this.iFunc_Jam = value; } }
        private int iFunc_Form = 0;
        public int Func_Form { get { return this.iFunc_Form; } set { this.iFunc_Form = value; } }
        private int iFunc_PriMethod = 0;
        public int Func_PriMethod { get { return this.iFunc_PriMethod; } set { this.iFunc_PriMethod = value; } }
        private int iFunc_Supply = 0;
        public int Func_Supply { get { return this.iFunc_Supply; } set { this.iFunc_Supply = value; } }
        private int iFunc_LabelSpeed = 0;
        public int Func_LabelSpeed { get { return this.iFunc_LabelSpeed; } set { this.iFunc_LabelSpeed = value; } }
        private int iFunc_OnDemandBack = 0;
        public int Func_OnDemandBack { get { return this.iFunc_OnDemandBack; } set { this.iFunc_OnDemandBack = value; } }
        private int iFunc_DelayTime = 0;
        public int Func_DelayTime { get { return this.iFunc_DelayTime; } set { this.iFunc_DelayTime = value; } }
        private int iFunc_CutPosi_LSP = 0;
        public int Func_CutPosi_LSP { get { return this.iFunc_CutPosi_LSP; } set { this.iFunc_CutPosi_LSP = value; } }
        private int iFunc_PriSpeed_LSP = 0;
        public int Func_PriSpeed_LSP { get { return this.iFunc_PriSpeed_LSP; } set { this.iFunc_PriSpeed_LSP = value; } }
        private int iFunc_HanSpeed_LSP = 0;
        public int Func_HanSpeed_LSP { get { return this.iFunc_HanSpeed_LSP; } set { this.iFunc_HanSpeed_LSP = value; } }
        private int iFunc_PriNoudo_LSP = 0;
        public int Func_PriNoudo_LSP { get { return this.iFunc_PriNoudo_LSP; } set { this.iFunc_PriNoudo_LSP = value; } }
        private int iFunc_CutSpeed_LSP = 0;
        public int Func_CutSpeed_LSP { get { return this.iFunc_CutSpeed_LSP; } set { this.iFunc_CutSpeed_LSP = value; } }
        private int iFunc_PriSpeed_SG = 0;
        public int Func_PriSpeed_SG { get { return this.iFunc_PriSpeed_SG; } set { this.iFunc_PriSpeed_SG = value; } }
        private int iFunc_HanSpeed_SG = 0;
        public int Func_HanSpeed_SG { get { return this.iFunc_HanSpeed_SG; } set { this.iFunc_HanSpeed_SG = value; } }
        private int iFunc_PSensor_SG = 0;
        public int Func_PSensor_SG { get { return this.iFunc_PSensor_SG; } set { this.iFunc_PSensor_SG = value; } }
        private int iFunc_PagePosi_SG = 0;
        public int Func_PagePosi_SG { get { return this.iFunc_PagePosi_SG; } set { this.iFunc_PagePosi_SG = value; } }
        /// <summary>ファンクション設定コマンド</summary>
        private string sCommandText_Func = "";
        /// <summary>
        /// MakeFuncCommand leaves this empty for a model that its switch does not list.
        /// </summary>
        public string CommandText_Func { get { return this.sCommandText_Func; } set { this.sCommandText_Func = value; } }
        /// <summary>作成中の印刷コマンド</summary>
        private string sCommandText = "";
        /// <summary>
        /// MakeLabelCommand clears this, and after that the parts and MakeImageCommand only append
        /// to it.
        /// </summary>
        public string CommandText { get { return this.sCommandText; } set { this.sCommandText = value; } }
        /// <summary>印刷コマンドのヘッダ</summary>
        private string sCommandText_Hed = "";
        /// <summary>
        /// Kept apart from CommandText because MakeImageCommand writes it again after a BRK to
        /// reopen the label.
        /// </summary>
        public string CommandText_Hed { get { return this.sCommandText_Hed; } set { this.sCommandText_Hed = value; } }
        /// <summary>0:メモリカードを使わない</summary>
        private int iMemCardFlg = 0;
        /// <summary>
        /// MakeLabelCommand overwrites this from UseMemCard at the start of each label, so a value
        /// set directly lasts only until the next label. MakeImageCommand reads it to decide
        /// whether to split the job.
        /// </summary>
        public int MemCardFlg { get { return this.iMemCardFlg; } set { this.iMemCardFlg = value; } }
        /// <summary>RCL のドットの解像度 (dpi)</summary>
        public const int RCL_DPI = 200;
        /// <summary>ラベルの中で送った画像の数 (名前の無い画像の名前 "IMG番号" に使う)</summary>
        private int iImageNo = 0;

        // ***********************************************
        // * 関数名    :  clsPrinter_Com_Rcl.MakeLabelCommand
        // * 機能概要  :  1枚のラベルのコマンドを CommandText に作る
        // *              (ファンクション設定 (Func_SendFunc の時)、ヘッダ、各部品、フッタ、枚数)
        // * パラメータ説明
        // *   arParts  [I] : 部品 (印刷しない部品は飛ばす)
        // *   cPage    [I] : ページ設定 (ラベルの大きさ)
        // *   iCopies  [I] : 枚数
        // * 返り値説明：0:正常 0未満:部品のエラー (PartsPrint の返り値)
        // ***********************************************
        public int MakeLabelCommand(ArrayList arParts, clsPageSetting cPage, int iCopies)
        {
            // The pitch has no point of its own. It is wrapped as the Y of a point at the origin,
            // and only the converted Y is used.
            Point ptSize = ChgPoint(new PointF(cPage.LblWidth, cPage.LblHeight));
            this.CommandText_Hed = "LBL;" + ptSize.X + ";" + ptSize.Y + ";" + ChgPoint(new PointF(0f, cPage.LblPitch)).Y + ";\r\n";
            // Must be set before any part runs, because MakeImageCommand, called from PartsPrint,
            // reads MemCardFlg.
            this.MemCardFlg = this.UseMemCard ? 1 : 0;
            // Resetting the counter makes the unnamed images of each label be named IMG1, IMG2 and
            // so on from the first image.
            this.iImageNo = 0;
            this.CommandText = "";
            if (this.Func_SendFunc)
            {
                // Passing true leaves out the trailing BRK, so the settings go in the same job as
                // the label.
                this.MakeFuncCommand(true);
                this.CommandText = this.CommandText_Func;
            }
            this.CommandText += this.CommandText_Hed;
            foreach (clsParts_Base cParts in arParts)
            {
                // A part flagged NoPrint adds nothing to the command at all.
                if (cParts.NoPrint)
                    continue;
                // Each part appends its own commands to CommandText through this object. A part
                // that does not implement IPrint throws InvalidCastException at this cast.
                int iRet = ((IPrint)cParts).PartsPrint(this);
                // A negative result stops the build and is returned unchanged. CommandText then
                // holds the header and the parts built so far, with no footer.
                if (iRet < 0)
                    return iRet;
            }
            if (this.Cutter != 0)
            {
                // With Cutter 2 and BatchCut 5, this appends "CUT;2;5;".
                this.CommandText += "CUT;" + this.Cutter + ";" + this.BatchCut + ";\r\n";
            }
            // For iCopies 3 the footer is "QTY;3;" followed by "BRK;\" on its own line. The C#
            // literal doubles the backslash.
            this.CommandText += "QTY;" + iCopies + ";\r\nBRK;\\\r\n";
            return 0;
        }

        /// <summary>位置・大きさ (画面単位) を RCL のドットにする</summary>
        public static Point ChgPoint(PointF pfPoint)
        {
            // Static so that MakeImageCommand and the parts can convert coordinates without
            // holding an instance.
            return clsTools.GetChgDPIPix_P(pfPoint, RCL_DPI);
        }

        // ***********************************************
        // * 関数名    :  clsPrinter_Com_Rcl.MakeImageCommand
        // * 機能概要  :  画像をロゴとして送り、位置に印刷するコマンドを CommandText に足す
        // * パラメータ説明
        // *   byImage   [I] : 画像のデータ (BMP, PNG, JPEG など)
        // *   pfPoint   [I] : 位置 (回転後の枠の左上、画面単位)
        // *   szSize    [I] : 回転前の大きさ (画面単位)
        // *   iRotate   [I] : 回転角 (時計回り)
        // *   sName     [I] : ロゴ名 ("" は "IMG番号")
        // *   bFlg      [I] : true:画像はプリンタのドットで作ってある (大きさを変えない) false:szSize にする
        // *   sComment  [I] : コメントの部品名
        // ***********************************************
        public static void MakeImageCommand(clsPrinter_Com_Rcl cRcl, byte[] byImage, PointF pfPoint, SizeF szSize, int iRotate, string sName, bool bFlg, string sComment = "Image")
        {
            // bmp outlives the using blocks because it is rotated and read after the source image
            // and its stream are disposed. It is disposed explicitly once its rows are written.
            Bitmap bmp;
            using (MemoryStream ms = new MemoryStream(byImage))
            using (Image img = Image.FromStream(ms))
            {
                // With bFlg true, each source pixel stays one printer dot. Otherwise szSize, which
                // is the size before rotation, is converted to dots and the image is stretched to
                // fit it.
                Size sz = bFlg ? img.Size : clsTools.GetChgDPIPix_S(szSize, RCL_DPI);
                // A converted size of zero would make the Bitmap constructor throw, so each side
                // is kept at one dot or more.
                bmp = new Bitmap(Math.Max(sz.Width, 1), Math.Max(sz.Height, 1));
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    // 拡大してもドットのまま
                    g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.NearestNeighbor;
                    // The half-pixel offset stops nearest-neighbour scaling from moving the edge
                    // rows and columns by half a pixel.
                    g.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.Half;
                    g.DrawImage(img, new Rectangle(0, 0, bmp.Width, bmp.Height));
                }
            }
            // Brings any angle into the range 0..359. For example, -90 gives ((-90 % 360) + 360) %
            // 360 = 270, and 450 gives 90.
            iRotate = ((iRotate % 360) + 360) % 360;
            // Only exact right angles rotate the bitmap, so an angle such as 45 leaves it
            // unrotated. Rotation happens after scaling, so 90 and 270 swap width and height, and
            // the logo header below uses the rotated size.
            bmp.RotateFlip(iRotate == 90 ? RotateFlipType.Rotate90FlipNone : iRotate == 180 ? RotateFlipType.Rotate180FlipNone
                : iRotate == 270 ? RotateFlipType.Rotate270FlipNone : RotateFlipType.RotateNoneFlipNone);
            // A named logo is upper-cased. An unnamed one takes the next value of the counter on
            // the shared object, so two unnamed images in one label become IMG1 and IMG2.
            string sLogo = string.IsNullOrEmpty(sName) ? "IMG" + (++cRcl.iImageNo) : sName.ToUpper();

            StringBuilder sb = new StringBuilder();
            if (cRcl.Func_ComComment)
            {
                sb.Append("# Parts " + sComment + " #;\r\n");
            }
            // ロゴの登録 (外字フォントと同じ形: FS ヘッダ、1行ずつ "$XX;"、EM)
            sb.Append(clsTools.Chr(28) + "\"" + sLogo + ".lgo\";0;" + bmp.Width + ";" + bmp.Height + ";\r\n");
            // Produces one string per bitmap row, from top to bottom, and
            // clsTorvevexFont.ChgFontData turns each one into a line of logo data.
            foreach (string sRow in GetBitRows(bmp))
            {
                sb.Append(clsTorvevexFont.ChgFontData(sRow) + "\r\n");
            }
            // Ends the logo data before the placement commands that refer to the logo by name.
            sb.Append(clsTools.Chr(25) + "\r\n");
            bmp.Dispose();

            // pfPoint is already the top-left of the rotated frame, so it is converted as it is,
            // with no correction for the rotation.
            Point pt = ChgPoint(pfPoint);
            sb.Append("  HBR;" + pt.X + ";VBR;" + pt.Y + ";\r\n");
            sb.Append("  LOGF;\"" + sLogo + "\";\r\n");
            sb.Append("  XLOG;1;\r\n");
            // Without a memory card, the label is closed with BRK after the logo and the same LBL
            // header is written again. Parts that follow therefore go into a new label of the same
            // size.
            if (cRcl.MemCardFlg == 0)
            {
                sb.Append("BRK;\\\r\n");
                sb.Append(cRcl.CommandText_Hed);
            }
            // The whole block is appended in one step and followed by a blank line.
            cRcl.CommandText = cRcl.CommandText + sb + "\r\n";
        }

        /// <summary>画像の行ごとの黒い点 ("1") と白い点 ("0")。透明は白</summary>
        public static string[] GetBitRows(Bitmap bmp)
        {
            // Holds one string per row, and each string is as long as the bitmap is wide.
            string[] arRow = new string[bmp.Height];
            StringBuilder sb = new StringBuilder();
            for (int y = 0; y < bmp.Height; y++)
            {
                // The builder is reused and emptied at the start of each row.
                sb.Length = 0;
                for (int x = 0; x < bmp.Width; x++)
                {
                    Color c = bmp.GetPixel(x, y);
                    // A dot is black only when alpha is at least 128 and the weighted brightness
                    // (R*299+G*587+B*114)/1000 is below 128. Pure red gives 76245/1000 = 76, so it
                    // is '1'. Grey 128,128,128 gives exactly 128, so it is '0'. Any pixel with
                    // alpha below 128 is '0'.
                    sb.Append(c.A >= 128 && (c.R * 299 + c.G * 587 + c.B * 114) / 1000 < 128 ? '1' : '0');
                }
                arRow[y] = sb.ToString();
            }
            return arRow;
        }

        // ***********************************************
        // * 関数名    :  clsPrinter_Com_Rcl.MakeFuncCommand
        // * 機能概要  :  機種のファンクション設定を "FNC;番号;値;" で CommandText_Func に作る
        // *              (番号はページ設定画面に出す番号。番号の無い項目はその後に続けて番号を付ける)
        // * パラメータ説明
        // *   bInJob   [I] : true:印刷コマンドの前に付ける  false:単独で送る (BRK で終わる)
        // ***********************************************
        public void MakeFuncCommand(bool bInJob)
        {
            // 番号 (null は 0 からの順)、値
            int[] arNo = null;
            // arVal lists the values in FNC order. While arNo stays null, each value's index in
            // arVal is its FNC number.
            int[] arVal;
            switch (this.RclPriType)
            {
                case enRclPriType.DURA_SR:
                case enRclPriType.DURA_SR_RSS:
                    // Fourteen values, sent as FNC 0 to 13 in this order. Func_Jam sits at index
                    // 7.
                    arVal = new int[] { this.Func_Sokutyo, this.Func_PriMode, this.Func_PriPosiUD, this.Func_Kensho, this.Func_Paper, this.Func_OnDemand, this.Func_HeadChk,
                        this.Func_Jam, this.Func_Form, this.Func_PriMethod, this.Func_Supply, this.Func_LabelSpeed, this.Func_OnDemandBack, this.Func_PriPosiLR };
                    break;
                case enRclPriType.DURA_SRs:
                case enRclPriType.DURA_SRs_RSS:
                    // 3 と 7 は無く 13 が遅延時間
                    arNo = new int[] { 0, 1, 2, 4, 5, 6, 8, 9, 10, 11, 12, 13, 14 };
                    // Paired element by element with arNo, so both arrays must keep the same
                    // length. Func_Paper at index 3 goes out as FNC 4, and Func_PriPosiLR, the
                    // last, goes out as FNC 14.
                    arVal = new int[] { this.Func_Sokutyo, this.Func_PriMode, this.Func_PriPosiUD, this.Func_Paper, this.Func_OnDemand, this.Func_HeadChk,
                        this.Func_Form, this.Func_PriMethod, this.Func_Supply, this.Func_LabelSpeed, this.Func_OnDemandBack, this.Func_DelayTime, this.Func_PriPosiLR };
                    break;
                case enRclPriType.DURA_LP5320:
                case enRclPriType.DURA_LSP5300:
                case enRclPriType.DURA_LSP5310:
                    // Nine values, FNC 0 to 8, beginning with the up-down and left-right print
                    // positions.
                    arVal = new int[] { this.Func_PriPosiUD, this.Func_PriPosiLR, this.Func_CutPosi_LSP, this.Func_PriSpeed_LSP, this.Func_HanSpeed_LSP,
                        this.Func_PriNoudo_LSP, this.Func_CutSpeed_LSP, this.Func_PriMode, this.Func_HeadChk };
                    break;
                case enRclPriType.DURA_R:
                    // Only one line, FNC 0, is sent.
                    arVal = new int[] { this.Func_PriMode };
                    break;
                case enRclPriType.DURA_SG:
                    // Fourteen values, FNC 0 to 13, in an order of their own that differs from the
                    // DURA_SR table.
                    arVal = new int[] { this.Func_PriSpeed_SG, this.Func_HanSpeed_SG, this.Func_Paper, this.Func_PSensor_SG, this.Func_PriPosiUD, this.Func_OnDemand,
                        this.Func_PriMode, this.Func_PagePosi_SG, this.Func_HeadChk, this.Func_Form, this.Func_PriMethod, this.Func_DelayTime, this.Func_OnDemandBack, this.Func_PriPosiLR };
                    break;
                default:
                    // Any other model gets an empty settings block, which also replaces a block
                    // built earlier for another model.
                    this.CommandText_Func = "";
                    return;
            }
            StringBuilder sb = new StringBuilder();
            if (this.Func_ComComment)
            {
                sb.Append("# Function #;\r\n");
            }
            for (int i = 0; i < arVal.Length; i++)
            {
                // For example, DURA_SR with Func_PriMode 2 produces the line "FNC;1;2;".
                sb.Append("FNC;" + (arNo == null ? i : arNo[i]) + ";" + arVal[i] + ";\r\n");
            }
            if (!bInJob)
            {
                // When sent alone, the block needs its own BRK. Inside a label job, the label
                // footer supplies the BRK.
                sb.Append("BRK;\\\r\n");
            }
            this.CommandText_Func = sb.ToString();
        }

        // ***********************************************
        // * 関数名    :  clsPrinter_Com_Rcl.GetPriModeName
        // * 機能概要  :  今の印刷モード (Func_PriMode) の名前 (ページ設定画面の印刷モードの一覧と同じ文字)
        // * 返り値説明：名前 (印刷モードの無い機種は "")
        // ***********************************************
        public string GetPriModeName()
        {
            // PageSetting の言語ファイルの番号
            int[] arMsg;
            // Models without SE-mode names keep this empty array, so an SE index on them falls out
            // of range and the method returns "".
            int[] arSE = { };
            switch (this.RclPriType)
            {
                case enRclPriType.DURA_SR:
                case enRclPriType.DURA_SR_RSS:
                    // A position in this array is a Func_PriMode value, and the entry stored there
                    // is a message index in the PageSetting language list.
                    arMsg = new int[] { 198, 199, 200, 201, 202 };
                    arSE = new int[] { 254, 255 };
                    break;
                case enRclPriType.DURA_SRs:
                case enRclPriType.DURA_SRs_RSS:
                    arMsg = new int[] { 203, 204, 205, 206, 201, 202 };
                    arSE = new int[] { 254, 255 };
                    break;
                case enRclPriType.DURA_LP5320:
                    arMsg = new int[] { 232, 233, 238, 239 };
                    break;
                case enRclPriType.DURA_LSP5300:
                    arMsg = new int[] { 232, 233, 234, 235, 236, 237 };
                    arSE = new int[] { 258, 259 };
                    break;
                case enRclPriType.DURA_LSP5310:
                    arMsg = new int[] { 232, 233, 234, 235 };
                    arSE = new int[] { 258, 259 };
                    break;
                case enRclPriType.DURA_R:
                    arMsg = new int[] { 181, 258 };
                    break;
                case enRclPriType.DURA_SG:
                    arMsg = new int[] { 203, 204, 205, 206, 201, 202 };
                    break;
                default:
                    return "";
            }
            int i = this.Func_PriMode;
            // A value beyond the normal list moves into the SE list only when Func_SEMode is on.
            // For DURA_SR, with 5 normal entries, Func_PriMode 6 becomes SE index 1, which is
            // message 255. With SEMode off, the same value returns "".
            if (i >= arMsg.Length && this.Func_SEMode)
            {
                i -= arMsg.Length;
                arMsg = arSE;
            }
            // The language list is loaded again on every call.
            ArrayList arLang = clsFile.LoadLangFile(clsOption.LangCode, "PageSetting");
            // A negative mode, an index beyond the chosen list, or a message number beyond the
            // loaded language list each return "" rather than throwing.
            if (i < 0 || i >= arMsg.Length || arMsg[i] >= arLang.Count)
                return "";
            return arLang[arMsg[i]].ToString();
        }

        /// <summary>ラベラー (オンデマンドのバック送り) を使うか。1:使う (1枚ずつ印刷、バックフィードできる) 0:使わない</summary>
        public int ChkUseLabeler()
        {
            // Only these models have the backfeed function. For them, any nonzero
            // Func_OnDemandBack counts as on, and the answer is returned as the int 1 or 0.
            switch (this.RclPriType)
            {
                case enRclPriType.DURA_SR:
                case enRclPriType.DURA_SR_RSS:
                case enRclPriType.DURA_SRs:
                case enRclPriType.DURA_SRs_RSS:
                case enRclPriType.DURA_SG:
                    return this.Func_OnDemandBack != 0 ? 1 : 0;
            }
            return 0;
        }

        /// <summary>ハクリ紙センサを見るか (ジャム検出 (ファンクション7) のある機種でジャム検出がオン)</summary>
        public bool ChkUseHakuriSensor()
        {
            // Only the two models whose FNC table carries Func_Jam can return true.
            return (this.RclPriType == enRclPriType.DURA_SR || this.RclPriType == enRclPriType.DURA_SR_RSS) && this.Func_Jam != 0;
        }
    }
}
