// Stand-in for clsNSR2000, the maker's library with the window search and the Pro-mode ID check.
// Windows of other programs cannot be listed here, so WindowFind finds none. CodeCompData is the
// licence check: it always refuses.
namespace New_Studio
{
    internal static class clsNSR2000
    {
        /// <summary>名前が sName (iLen 文字) で始まるウィンドウがあれば 0 以外</summary>
        public static int WindowFind(string sName, int iLen)
        {
            return 0;
        }

        /// <summary>1: ID とパスワードが合う</summary>
        public static int CodeCompData(string sID, int iIDLen, string sPass, int iPassLen)
        {
            return 0;
        }
    }
}
