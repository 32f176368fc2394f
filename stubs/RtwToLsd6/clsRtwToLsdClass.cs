// Stand-in for the maker's converter of DURA Rhythm label files (.rtw) to .lsd files, as frmPrint
// and the server library call it. No package here can read the .rtw format, so this reads nothing
// of the file's contents: it writes beside it the plainest .lsd the callers then load, with one
// text part named after the file (its data is the file name too) and the printer type of the read
// type (1: Windows printer, otherwise the RCL printer). The font arguments are not used.
using System.IO;
using System.Xml;

namespace RtwToLsd6
{
    // .rtw → .lsd 変換
    public class clsRtwToLsdClass
    {
        // sPath の .rtw を同じ名前の .lsd にする
        // 戻り値 0:正常 -1:ファイルが無い -2:書けない
        public int Convert(ref string sPath, ref int iReadType, ref int iDotFontType, ref string sDotFontName1, ref string sDotFontName2,
                           ref int iGaijiFontType, ref string sGaijiFontName, ref int iConvertOption)
        {
            if (!File.Exists(sPath))
                return -1;
            string sName = Path.GetFileNameWithoutExtension(sPath);
            try
            {
                using (XmlTextWriter xtw = new XmlTextWriter(Path.ChangeExtension(sPath, ".lsd"), System.Text.Encoding.UTF8))
                {
                    xtw.Formatting = Formatting.Indented;
                    xtw.WriteStartElement("LabelStudio");
                    xtw.WriteStartElement("PageSetting");
                    xtw.WriteElementString("PrinterType", iReadType == 1 ? "Windows" : "RCL");
                    xtw.WriteEndElement();
                    xtw.WriteStartElement("PartsList");
                    xtw.WriteStartElement("clsParts_Text");
                    xtw.WriteElementString("PartsName", sName);
                    xtw.WriteElementString("DefaultData", sName);
                    xtw.WriteElementString("PrintData", sName);
                    xtw.WriteElementString("DataChg", "True");
                    xtw.WriteEndElement();
                    xtw.WriteEndElement();
                    xtw.WriteEndElement();
                }
            }
            catch (IOException)
            {
                return -2;
            }
            return 0;
        }
    }
}
