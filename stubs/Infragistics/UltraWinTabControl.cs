// Stand-in for the Infragistics tab control (namespace Infragistics.Win.UltraWinTabControl), written from
// the callers in frmPageSetting, on System.Windows.Forms.TabControl: the strip shows the pages of the
// visible tabs; a tab keeps its index in Tabs while hidden.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTabControl
{
    /// <summary>
    /// Tab control built on the Windows Forms TabControl: each tab owns one page, and the strip
    /// holds only the pages of visible tabs in collection order. SyncPages rebuilds the strip
    /// whenever tabs are added, hidden, shown or given a new page. SelectedTabChanged is raised
    /// only when the selected tab differs from the last one reported, so rebuilding the strip does
    /// not raise it again.
    /// </summary>
    public delegate void SelectedTabChangedEventHandler(object sender, SelectedTabChangedEventArgs e);

    public class SelectedTabChangedEventArgs : EventArgs
    {
        private UltraTab classTab;
        public SelectedTabChangedEventArgs(UltraTab tab)
        {
            this.classTab = tab;
        }
        public UltraTab Tab
        {
            get { return this.classTab; }
        }
    }

    /// <summary>
    /// タブのページ (タブに置くコントロールを持つ)
    /// </summary>
    public class UltraTabPageControl : TabPage
    {
    }

    public class UltraTab
    {
        private string sKey;
        private string sText;
        private bool bVisible = true;
        private UltraTabPageControl classTabPage;
        internal UltraTabControl classOwner;

        public string Key
        {
            get { return this.sKey; }
            set { this.sKey = value; }
        }
        public string Text
        {
            get { return this.sText; }
            set { this.sText = value; this.TabPage.Text = value; }
        }
        public UltraTabPageControl TabPage
        {
            get
            {
                if (this.classTabPage == null) this.classTabPage = new UltraTabPageControl();
                return this.classTabPage;
            }
            set
            {
                this.classTabPage = value;
                if (this.sText != null) value.Text = this.sText;
                if (this.classOwner != null) this.classOwner.SyncPages(false);
            }
        }
        // 非表示のタブはタブ列から外れる
        public bool Visible
        {
            get { return this.bVisible; }
            set
            {
                this.bVisible = value;
                if (this.classOwner != null) this.classOwner.SyncPages(true);
            }
        }
        public bool Selected
        {
            get { return this.classOwner != null && this.classOwner.SelectedTab == this; }
            set
            {
                if (value && this.classOwner != null) this.classOwner.SelectUltraTab(this);
            }
        }
        // Tabs の中の位置 (非表示のタブも数える)
        public int Index
        {
            get { return this.classOwner == null ? -1 : this.classOwner.Tabs.IndexOf(this); }
        }
    }

    /// <summary>
    /// タブの一覧 (番号とキーで引く、キーは大文字小文字を区別しない)
    /// </summary>
    public class UltraTabsCollection : Collection<UltraTab>
    {
        private UltraTabControl classOwner;

        internal UltraTabsCollection(UltraTabControl owner)
        {
            this.classOwner = owner;
        }
        public UltraTab this[string key]
        {
            get
            {
                foreach (UltraTab tab in this)
                {
                    if (string.Equals(tab.Key, key, StringComparison.OrdinalIgnoreCase)) return tab;
                }
                return null;
            }
        }
        public void AddRange(UltraTab[] tabs)
        {
            foreach (UltraTab tab in tabs)
            {
                Add(tab);
            }
        }
        protected override void InsertItem(int index, UltraTab item)
        {
            item.classOwner = this.classOwner;
            base.InsertItem(index, item);
            this.classOwner.SyncPages(false);
        }
    }

    public class UltraTabControl : TabControl
    {
        private UltraTabsCollection arTabs;
        private UltraTab tabLastSelected;
        private bool bSyncing;

        public event SelectedTabChangedEventHandler SelectedTabChanged;

        public UltraTabControl()
        {
            this.arTabs = new UltraTabsCollection(this);
        }

        public UltraTabsCollection Tabs
        {
            get { return this.arTabs; }
        }
        public new UltraTab SelectedTab
        {
            get
            {
                foreach (UltraTab tab in this.arTabs)
                {
                    if (tab.Visible && tab.TabPage == base.SelectedTab) return tab;
                }
                return null;
            }
        }
        public UltraTab ActiveTab
        {
            get { return this.SelectedTab; }
        }

        internal void SelectUltraTab(UltraTab tab)
        {
            if (this.TabPages.Contains(tab.TabPage)) base.SelectedTab = tab.TabPage;
            RaiseSelectedTabChanged();
        }

        // タブ列を表示するタブのページに合わせる (選択中のページは残れば選択のまま)
        internal void SyncPages(bool bRaise)
        {
            List<TabPage> arPages = new List<TabPage>();
            foreach (UltraTab tab in this.arTabs)
            {
                if (tab.Visible) arPages.Add(tab.TabPage);
            }
            bool bSame = (arPages.Count == this.TabPages.Count);
            for (int i = 0; bSame && i < arPages.Count; i++)
            {
                bSame = (this.TabPages[i] == arPages[i]);
            }
            if (!bSame)
            {
                TabPage pageSelected = base.SelectedTab;
                this.bSyncing = true;
                // 外すページにフォームのアクティブなコントロールがあると、Mono は空のタブ列へ移そうとして落ちる
                Form frm = FindForm();
                if (frm != null && this.Contains(frm.ActiveControl)) frm.ActiveControl = this;
                this.TabPages.Clear();
                this.TabPages.AddRange(arPages.ToArray());
                if (pageSelected != null && arPages.Contains(pageSelected)) base.SelectedTab = pageSelected;
                this.bSyncing = false;
            }
            if (bRaise)
            {
                RaiseSelectedTabChanged();
            }
            else
            {
                this.tabLastSelected = this.SelectedTab;
            }
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (!this.bSyncing) RaiseSelectedTabChanged();
        }

        // 作成前に SelectedIndex で選んだタブ (Mono は通知しない) を今のタブとする
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            this.tabLastSelected = this.SelectedTab;
        }

        private void RaiseSelectedTabChanged()
        {
            UltraTab tab = this.SelectedTab;
            if (tab == null || tab == this.tabLastSelected) return;
            this.tabLastSelected = tab;
            if (this.SelectedTabChanged != null) this.SelectedTabChanged(this, new SelectedTabChangedEventArgs(tab));
        }
    }
}
