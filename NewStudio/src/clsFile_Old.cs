using System.Collections;

namespace New_Studio
{
    /// <summary>
    /// クラス名    : clsFile_Old
    /// クラス概要  : 旧形式のラベルファイル (.lsd) の読み込み
    /// 注意事項    : .lsd は .lsdn と同じ XML (ルート LabelStudio、同じ要素名) の古い形で、要素が少ない。
    ///               無い要素は既定値のまま
    /// </summary>
    internal static class clsFile_Old
    {
        /// <summary>
        /// .lsd を読む (戻り値・終端の1件は clsFile.StudioFileLoad と同じ)
        /// </summary>
        public static int StudioFileLoad(string sPath, ref ArrayList arParts, clsPageSetting classPageSetting, clsAdmini classAdmini)
        {
            return clsFile.StudioFileLoad(sPath, ref arParts, classPageSetting, classAdmini);
        }
    }
}
