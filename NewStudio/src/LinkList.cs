/*
 * Keeps a list of clsLink entries. ChkLinkSrc reports whether any entry's SelectName equals a
 * given name. CloneList builds a new list from each entry's CloneLink. Entries must be clsLink, or
 * the foreach casts throw InvalidCastException.
 */
using System.Collections;

namespace New_Studio
{
    /// <summary>
    /// クラス名    : LinkList
    /// クラス概要  : リンク入力部品のリンク定義 (clsLink) の並び
    /// </summary>
    internal class LinkList : ArrayList
    {
        // ***********************************************
        // * 関数名    :  LinkList.ChkLinkSrc
        // * 機能概要  :  sName の部品からリンクしているか
        // * 返り値説明：true リンクしている
        // ***********************************************
        public bool ChkLinkSrc(string sName)
        {
            foreach (clsLink cLink in this)
            {
                // Exact, case-sensitive string equality; the first match returns true.
                if (cLink.SelectName == sName)
                    return true;
            }
            return false;
        }

        // ***********************************************
        // * 関数名    :  LinkList.CloneList
        // * 機能概要  :  各リンク定義を複製したリスト
        // ***********************************************
        public LinkList CloneList()
        {
            LinkList NewList = new LinkList();
            foreach (clsLink cLink in this)
                NewList.Add(cLink.CloneLink());
            return NewList;
        }
    }
}
