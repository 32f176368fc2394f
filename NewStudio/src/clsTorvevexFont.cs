/*
 * Loads a gaiji font definition (.dft) from a fixed folder into static fields and turns the loaded
 * glyphs into a printer command block. LoadTorvevexFont reads the header line for the glyph size
 * and select byte, then gathers each glyph's 0/1 rows into one string in FontData.
 * ChgDURAFontToPri loads a font only when its name differs from sNowFontName, writes a header
 * line, and then writes one line per glyph row, packed into hex by ChgFontData. SerchTorvevexFont
 * and GetOneTorvevexFont only list the .dft files in the folder. GetFontNo gives numbers from 200
 * upward to names in the order it first sees them. All state is static, so every caller shares the
 * one font that is loaded.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.IO;

namespace New_Studio
{
    class clsTorvevexFont
    {
        /// <summary>
        /// Every lookup in this class joins this folder, a backslash, the font name and ".dft".
        /// </summary>
        public const string CON_GAIJIFONTPATH = @"C:\Program Files\TorvevexFonts";
        public const string CON_GAIJIDefName = "Default";
        /// <summary>
        /// Holds one string per glyph, made by joining the rows read between "Code" lines. Each
        /// string is iFontSizeY rows of iFontSizeX characters.
        /// </summary>
        public static ArrayList FontData = new ArrayList();
        /// <summary>
        /// Name of the font whose glyphs are in FontData. It is empty while a load is under way,
        /// and it is compared to skip reloading the same font.
        /// </summary>
        public static string sNowFontName = "";
        public static Int32 iFontSizeX = 0;
        public static Int32 iFontSizeY = 0;
        /// <summary>
        /// Set from the header line when it has a fourth field, otherwise set to 1.
        /// ChgDURAFontToPri uses 0 or 1 for its short header form and any other value for the long
        /// one.
        /// </summary>
        public static byte byFontSelect = 0;
        /// <summary>
        /// A name's position in this list decides the number GetFontNo returns for it.
        /// </summary>
        private static ArrayList arUseFontName = new ArrayList();

        /// <summary>
        /// Returns 0 when the font is loaded or already current, and -1 when the folder or the file
        /// is missing. The static fields are filled as a side effect.
        /// </summary>
        public static int LoadTorvevexFont(string sFontName)
        {
            string strFileData = "";
            string strNitFont = "";
            //フォントデータパスが存在するかどうか）
            bool bDirAry = System.IO.Directory.Exists(CON_GAIJIFONTPATH);
            if (!bDirAry)
            {
                //フォントデータパスが存在しないとき
                return -1;
            }
            //同じフォントであれば再利用
            if (sFontName == sNowFontName)
            {
                return 0;
            }
            // The font is looked up by exact file name here, while SerchTorvevexFont matches names
            // without regard to case.
            bool bFileAry = System.IO.File.Exists(CON_GAIJIFONTPATH + @"\" + sFontName + ".dft");
            if (!bFileAry)
            {
                //指定フォント名が存在しないとき
                return -1;
            }
            //フォント格納変数初期化
            FontData.Clear();
            sNowFontName = "";
            iFontSizeX = 0;
            iFontSizeY = 0;
            //ユーザー定義ファイルを読み込む
            System.IO.StreamReader sr = new System.IO.StreamReader(CON_GAIJIFONTPATH + @"\" + sFontName + ".dft",
                                                                System.Text.Encoding.GetEncoding(932)
                                                                );
            //1行目を読み込む
            strFileData = sr.ReadLine();
            // The header is comma separated. Field 0 is not read, field 1 sets the row width and
            // field 2 sets the row count.
            string[] strSplitData = strFileData.Split(',');
            iFontSizeX = clsTools.Parse_int(strSplitData[1]);
            iFontSizeY = clsTools.Parse_int(strSplitData[2]);
            // Exactly four fields gives an explicit select value; three fields, or five or more,
            // falls back to 1.
            if (strSplitData.Length == 4)
            {
                byFontSelect = (byte)clsTools.Parse_int(strSplitData[3]);
            }
            else
            {
                byFontSelect = 1;
            }

            //すべての行を読み込む
            while (sr.Peek() > -1)
            {
                strFileData = sr.ReadLine();
                // A line starting with "Code" closes the glyph collected so far and starts a new
                // one, and every other line is appended. For example, "Code…", "0110", "1001",
                // "Code…" stores "01101001".
                if (clsTools.Left(strFileData, 4) == "Code")
                {
                    if (strNitFont != "")
                    {
                        FontData.Add(strNitFont);
                    }
                    strNitFont = "";
                }
                else
                {
                    strNitFont += strFileData;
                }
            }
            // The last glyph has no "Code" line after it, so it is stored here.
            if (strNitFont != "")
            {
                FontData.Add(strNitFont);
            }
            // The name is recorded only after all glyphs are read, so a read that fails partway
            // is read again on the next call.
            sNowFontName = sFontName;
            sr.Close();
            return 0;
        }

        /// <summary>
        /// 外字フォント名から外字フォントの存在確認を行う。
        /// </summary>
        /// <param name="sFontName">外字フォント名称</param>
        /// <returns>True:あり、False:なし</returns>
        /// <remarks></remarks>
        public static bool SerchTorvevexFont(string sFontName)
        {
            //フォントデータパスが存在するかどうか）
            bool bDirAry = System.IO.Directory.Exists(CON_GAIJIFONTPATH);
            if (!bDirAry)
            {
                //フォントデータパスが存在しないとき
                return false;
            }

            string[] strFileList = System.IO.Directory.GetFiles(CON_GAIJIFONTPATH, "*.dft");
            string strFont = "";
            foreach (string file in strFileList)
            {
                strFont = Path.GetFileNameWithoutExtension(file);
                // Both names are upper-cased, so "abc" matches "ABC.dft".
                if (sFontName.ToUpper() == strFont.ToUpper())
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 外字フォントの定義ファイルが存在するかチェックし
        /// ファイルが存在する場合は、ファイル名をフォント名称として返します
        /// </summary>
        /// <returns>最初に見つかった外字フォント名称(なしの場合は空文字)</returns>
        /// <remarks></remarks>

        public static string GetOneTorvevexFont()
        {
            //フォントデータパスが存在するかどうか）
            bool bDirAry = System.IO.Directory.Exists(CON_GAIJIFONTPATH);
            if (!bDirAry)
            {
                //フォントデータパスが存在しないとき
                return "";
            }

            string[] strFileList = System.IO.Directory.GetFiles(CON_GAIJIFONTPATH, "*.dft");
            string strFont = "";
            foreach (string file in strFileList)
            {
                strFont = Path.GetFileNameWithoutExtension(file);
                // A file named only ".dft" gives an empty name and is skipped. The first non-empty
                // name, in the order GetFiles returns, is the result, and "" is returned when
                // there is none.
                if (strFont != "")
                {
                    return strFont;
                }
            }
            return strFont;
        }

        /// <summary>
        /// 日東外字データを印刷指令命令コードに変換する
        /// </summary>
        /// <param name="sFontName">外字フォント名称</param>
        /// <returns>印刷指令命令コードに変換した文字列</returns>
        /// <remarks></remarks>
        public static string ChgDURAFontToPri(string sFontName)
        {
            // Starts at 0, so a font that is already loaded goes straight to output without a load
            // call.
            Int32 iRet = 0;
            string strRet = "";
            string strFontData = "";
            string strDispFontData = "";

            if (sNowFontName != sFontName)
            {
                iRet = clsTorvevexFont.LoadTorvevexFont(sFontName);
            }
            if (iRet == 0)
            {
                //*命令ヘッダー
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                // Both header forms begin with Chr(28) and the quoted name with ".rfn", followed
                // by the width and height. The long form adds more fields.
                if (byFontSelect == 0 || byFontSelect == 1)
                {
                    sb.Append(clsTools.Chr(28) + "\"" + sFontName + ".rfn\";0;" + iFontSizeX.ToString() 
                        + ";" + iFontSizeY.ToString() + ";20;95;FF;\r\n");
                }
                else
                {
                    sb.Append(clsTools.Chr(28) + "\"" + sFontName + ".rfn\";0;" + iFontSizeX.ToString() 
                        + ";" + iFontSizeY.ToString() + ";$20;95;$A1;63;$FF;" + "\r\n");
                }

                //*フォントデータ作成処理
                foreach (string tmp in FontData)
                {
                    // Mid is 1-based, so row k starts at 1 + k * width. With width 16 and height
                    // 2, row 0 is characters 1–16 and row 1 is characters 17–32.
                    for (int k = 0; k < iFontSizeY; k++)
                    {
                        strFontData = clsTools.Mid(tmp, 1 + k * iFontSizeX, iFontSizeX);
                        strDispFontData = ChgFontData(strFontData) + "\r\n";
                        sb.Append(strDispFontData);
                    }
                }
                // Chr(25) closes the block after the rows of every glyph.
                sb.Append(clsTools.Chr(25));
                strRet = sb + "\r\n";
            }
            // Stays "" when LoadTorvevexFont returned -1.
            return strRet;
        }




        /// <summary>
        /// 日東外字のデータ部分に対して印刷指令コードに変換を行う
        /// </summary>
        /// <param name="sFontData">日東フォントデータ文字列</param>
        /// <returns>印刷指令コードに変換してある文字列</returns>
        /// <remarks></remarks>
        public static string ChgFontData(string sFontData)
        {
            Int32 i = sFontData.Length;
            string wk = "";
            //*書き換え先文字列
            string tmp = "";
            string st = "";
            Int32 n = 0;
            //*文字数管理用
            Int32 m = 0;
            Int32 value = 0;
            //*コンバート値
            //*調整文字数チェック
            if (i % 8 != 0)
            {
                // The row is padded with '0' up to the next multiple of 8. For example, 12
                // characters become 16.
                n = (i / 8 + 1) * 8;
                wk = sFontData.PadRight(n, '0');
            }
            else
            {
                n = i;
                wk = sFontData;
            }
            // Each group of 8 characters becomes "$" followed by two hex digits and ";". The first
            // four characters give the high digit and the next four the low one, with weights 8,
            // 4, 2, 1. So "10100001" gives "$A1;". Any character other than "1" counts as 0.
            for (i = 1; i <= n; i++)
            {
                m = m + 1;
                st = clsTools.Mid(wk, i, 1);
                switch (m)
                {
                    case 1:
                    case 5:
                        if (st == "1")
                        {
                            value = value + 8;
                        }
                        if (m == 1)
                        {
                            tmp = tmp + "$";
                        }
                        break;
                    case 2:
                    case 6:
                        if (st == "1")
                        {
                            value = value + 4;
                        }
                        break;
                    case 3:
                    case 7:
                        if (st == "1")
                        {
                            value = value + 2;
                        }
                        break;
                    case 4:
                    case 8:
                        if (st == "1")
                        {
                            value = value + 1;
                        }
                        // value is at most 15 here, so ToString("X") always adds exactly one
                        // digit.
                        tmp = tmp + value.ToString("X");
                        value = 0;
                        if (m == 8)
                        {
                            m = 0;
                            tmp = tmp + ";";
                        }
                        break;
                }
            }
            return tmp;
        }


        /// <summary>
        /// フォント名からフォント番号を取得(ルビ用）
        /// </summary>
        /// <param name="sFontName">固定フォントセット名</param>
        /// <returns>フォント番号</returns>
        /// <remarks></remarks>
        public static int GetFontNo(string sFontName)
        {
            // The first distinct name gets 200, the next 201, and so on. A repeated name gets its
            // earlier number, so "A", "B", "A" gives 200, 201, 200. The list is static, so numbers
            // persist between calls.
            int intFontNo = 200;

            foreach (string FontName in arUseFontName)
            {
                if (FontName == sFontName)
                {
                    return intFontNo;
                }
                intFontNo += 1;
            }

            arUseFontName.Add(sFontName);
            return intFontNo;
        }

    }
}
