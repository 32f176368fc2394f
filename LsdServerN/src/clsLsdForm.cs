/*
 * Loads a label file into the static state shared on LabelStudio: PartsList, PageSetting and
 * AdminiData for the main form, and PartsList_Sub for up to four sub forms. FileLoad picks a
 * reader by the last four characters of the path and drops the final entry of each loaded list.
 * FileName sets bFileLoad, and SetDBLine returns -1 until a FileName call has set it to true. When
 * the admin data uses a data file, FileName checks that a CSV path exists, then points all parts
 * at row 0 and refreshes their link data.
 */
using System.Collections;
using System.IO;
using RtwToLsd6;
using New_Studio;

namespace LsdServerN
{
    /// <summary>
    /// 帳票 (ラベルファイル) の読み込みとデータベース行の指定。
    /// 読んだ帳票は LabelStudio の static (PartsList, PageSetting, AdminiData, PartsList_Sub) に置く。
    /// 読み方は印刷画面のファイルを開く処理と同じ
    /// </summary>
    public class clsLsdForm
    {
        /// <summary>
        /// 帳票を開く (.lsdn, .lsd, .rtw)
        /// </summary>
        /// <param name="sFilePath">ファイル名とパス</param>
        /// <returns>0:正常 -1:ファイルが無い・読めない形式 -2:ラベルファイルでない</returns>
        public int FileName(string sFilePath)
        {
            // The list is passed by ref into LabelStudio.PartsList. On a negative result the
            // method returns at once, so NowFilePath and bFileLoad keep their earlier values.
            int iRet = FileLoad(sFilePath, ref LabelStudio.PartsList, LabelStudio.PageSetting, LabelStudio.AdminiData);
            if (iRet < 0)
                return iRet;
            LabelStudio.PageSetting.NowFilePath = sFilePath;
            // Points the helper's reference at the same list object, so later clsPartsListFunc
            // calls work on the newly loaded parts.
            clsPartsListFunc.RefPartsList = LabelStudio.PartsList;

            if (LabelStudio.AdminiData.UseDBFile)
            {
                clsAdmini cAdmini = LabelStudio.AdminiData;
                // Only paths ending in ".csv" (any case, such as "data.CSV") are checked for
                // existence; other extensions go straight on to row setting.
                if (Path.GetExtension(cAdmini.DBFilePath).ToLower() == ".csv")
                {
                    if (!File.Exists(cAdmini.DBFilePath))
                    {
                        // PartsList is already replaced at this point, but bFileLoad false makes
                        // SetDBLine refuse until a later load succeeds.
                        LabelStudio.bFileLoad = false;
                        return -1;
                    }
                }
                // Row 0 is the first data row; SetDBLine moves to another row later.
                clsPartsListFunc.SetAllDBLine(LabelStudio.PartsList, 0);
                clsPartsListFunc.SetAllLinkData(LabelStudio.PartsList, LabelStudio.PageSetting, false);
            }
            LabelStudio.bFileLoad = true;
            return 0;
        }

        /// <summary>
        /// サブ帳票を開く (複数帳票の印刷用。ページ設定はメインの帳票のもの)
        /// </summary>
        /// <param name="sFilePath">ファイル名とパス</param>
        /// <param name="iFileNo">Subファイル番号 0～3</param>
        /// <returns>0:正常 -1:ファイルが無い・読めない形式 -2:ラベルファイルでない</returns>
        public int FileName_Sub(string sFilePath, int iFileNo)
        {
            // Four empty slots are created on first use, matching iFileNo 0 to 3; any other index
            // makes ArrayList throw ArgumentOutOfRangeException.
            if (LabelStudio.PartsList_Sub == null)
                LabelStudio.PartsList_Sub = new ArrayList { new ArrayList(), new ArrayList(), new ArrayList(), new ArrayList() };
            ArrayList arParts = (ArrayList)LabelStudio.PartsList_Sub[iFileNo];
            // A fresh page setting and admin object are passed so the main form's settings are not
            // overwritten; whatever the sub file holds in them is discarded.
            int iRet = FileLoad(sFilePath, ref arParts, new clsPageSetting(false), new clsAdmini());
            // 読み込みで替わった管理情報をメインの帳票のものに戻す
            clsPartsListFunc.NowAdmini = LabelStudio.AdminiData;
            if (iRet < 0)
                return iRet;
            // The slot is written back because FileLoad takes the list by ref and may hand back a
            // different object.
            LabelStudio.PartsList_Sub[iFileNo] = arParts;
            return 0;
        }

        /// <summary>
        /// データベースの行を指定する (印刷画面の行の指定と同じ)
        /// </summary>
        /// <param name="iLine">行 (0始まり)</param>
        /// <returns>0:正常 -1:帳票が読まれていない</returns>
        public int SetDBLine(int iLine)
        {
            if (!LabelStudio.bFileLoad)
                return -1;
            clsPartsListFunc.SetAllDBLine(LabelStudio.PartsList, iLine);
            // 印刷画面は表の行番号から印刷行を読み直すが、ここには表が無いので選んだ行のままにする
            clsPartsListFunc.SetAllLinkData(LabelStudio.PartsList, LabelStudio.PageSetting, false);
            return 0;
        }

        /// <summary>
        /// 拡張子で読み方を選んで読み、終端の1件を除く
        /// </summary>
        private static int FileLoad(string sFilePath, ref ArrayList arParts, clsPageSetting cPageSetting, clsAdmini cAdmini)
        {
            int iRet;
            // Takes the last four characters, so "a.lsdn" gives "lsdn" with no dot while "a.lsd"
            // gives ".lsd". Any other ending returns -1 before anything is read.
            string sExt = clsTools.Right(sFilePath, 4).ToLower();
            if (sExt == "lsdn")
                iRet = clsFile.StudioFileLoad(sFilePath, ref arParts, cPageSetting, cAdmini);
            else if (sExt == ".lsd")
                iRet = clsFile_Old.StudioFileLoad(sFilePath, ref arParts, cPageSetting, cAdmini);
            else if (sExt == ".rtw")
            {
                clsRtwToLsdClass clsRtwToLsd = new clsRtwToLsdClass();
                // Convert writes a .lsd beside the .rtw, which the next lines read from the same
                // folder and base name.
                clsRtwToLsd.Convert(ref sFilePath, ref clsOption.RtwReadType, ref clsOption.RtwChgDotFontType,
                    ref clsOption.sRtwChgDotFontName1, ref clsOption.sRtwChgDotFontName2, ref clsOption.RtwChgGaijiFontType,
                    ref clsOption.sRtwChgGaijiFontName, ref clsOption.iConvertOption);
                // 変換した .lsd を読んで消す
                string sTempFile = clsTools.GetDirectoryName(sFilePath) + @"\" + Path.GetFileNameWithoutExtension(sFilePath) + ".lsd";
                iRet = clsFile_Old.StudioFileLoad(sTempFile, ref arParts, cPageSetting, cAdmini);
                // The converted file is deleted whether or not the load succeeded.
                File.Delete(sTempFile);
            }
            else
                return -1;
            // On success the last entry is removed, as the summary above says, so callers only see
            // the parts themselves.
            if (iRet >= 0)
                arParts.RemoveAt(arParts.Count - 1);
            return iRet;
        }
    }
}
