// Stand-in for the Infragistics toolbar controls (namespace Infragistics.Win.UltraWinToolbars), written
// from the callers in frmPrint: the toolbar's popup menus are shown as a MenuStrip in the top dock area.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolbars
{
    /// <summary>
    /// Toolbar manager imitation that turns the toolbars into a menu. At EndInit each placed tool
    /// becomes an item in a MenuStrip that fills the top dock area, popup tools become submenus,
    /// and a click on a plain item raises ToolClick with the placed tool. Placed tools take over
    /// the SharedProps of the tool with the same key in the manager's Tools, so setting Caption or
    /// Visible on either refreshes the shown menu. No toolbar is drawn, unlike the library, which
    /// shows docked toolbars.
    /// </summary>
    public enum DockedPosition { Left, Right, Top, Bottom }

    public enum DropDownArrowStyle { Default, Standard }

    public enum RuntimeCustomizationOptions { None }

    public delegate void ToolClickEventHandler(object sender, ToolClickEventArgs e);

    public class ToolClickEventArgs : EventArgs
    {
        private ToolBase classTool;
        public ToolClickEventArgs(ToolBase tool)
        {
            this.classTool = tool;
        }
        public ToolBase Tool
        {
            get { return this.classTool; }
        }
    }

    /// <summary>
    /// 小さい画像の外観
    /// </summary>
    public class AppearanceHolder
    {
        private Infragistics.Win.Appearance classAppearance;
        public Infragistics.Win.Appearance Appearance
        {
            get { return this.classAppearance; }
            set { this.classAppearance = value; }
        }
    }

    /// <summary>
    /// 同じキーの全ツールで共有するプロパティ
    /// </summary>
    public class SharedProps
    {
        private string sCaption;
        private bool bVisible = true;
        private Shortcut scShortcut = Shortcut.None;
        private AppearanceHolder classAppearancesSmall = new AppearanceHolder();
        // 表示中のメニューへの反映
        internal Action actChanged;

        public string Caption
        {
            get { return this.sCaption; }
            set { this.sCaption = value; if (this.actChanged != null) this.actChanged(); }
        }
        public bool Visible
        {
            get { return this.bVisible; }
            set { this.bVisible = value; if (this.actChanged != null) this.actChanged(); }
        }
        public Shortcut Shortcut
        {
            get { return this.scShortcut; }
            set { this.scShortcut = value; }
        }
        public AppearanceHolder AppearancesSmall
        {
            get { return this.classAppearancesSmall; }
        }
    }

    /// <summary>
    /// ツールの配置ごとのプロパティ
    /// </summary>
    public class InstanceProps
    {
        private bool bIsFirstInGroup;
        // 前に区切り線を入れる
        public bool IsFirstInGroup
        {
            get { return this.bIsFirstInGroup; }
            set { this.bIsFirstInGroup = value; }
        }
    }

    public class ToolBase
    {
        private string sKey;
        private SharedProps classSharedProps = new SharedProps();
        private InstanceProps classInstanceProps = new InstanceProps();

        public ToolBase(string key)
        {
            this.sKey = key;
        }
        public string Key
        {
            get { return this.sKey; }
        }
        public SharedProps SharedProps
        {
            get { return this.classSharedProps; }
            internal set { this.classSharedProps = value; }
        }
        public InstanceProps InstanceProps
        {
            get { return this.classInstanceProps; }
        }
    }

    public class ButtonTool : ToolBase
    {
        public ButtonTool(string key) : base(key)
        {
        }
    }

    public class PopupMenuTool : ToolBase
    {
        private DropDownArrowStyle enDropDownArrowStyle;
        private ToolsCollection arTools = new ToolsCollection();

        public PopupMenuTool(string key) : base(key)
        {
        }
        public DropDownArrowStyle DropDownArrowStyle
        {
            get { return this.enDropDownArrowStyle; }
            set { this.enDropDownArrowStyle = value; }
        }
        public ToolsCollection Tools
        {
            get { return this.arTools; }
        }
    }

    /// <summary>
    /// ツールの一覧 (キーでも引く)
    /// </summary>
    public class ToolsCollection : List<ToolBase>
    {
        public ToolBase this[string key]
        {
            get { return this.Find(tool => tool.Key == key); }
        }
    }

    public class UltraToolbar
    {
        private string sKey;
        private string sText;
        private int iDockedColumn;
        private int iDockedRow;
        private ToolsCollection arTools = new ToolsCollection();

        public UltraToolbar(string key)
        {
            this.sKey = key;
        }
        public string Key
        {
            get { return this.sKey; }
        }
        public string Text
        {
            get { return this.sText; }
            set { this.sText = value; }
        }
        public int DockedColumn
        {
            get { return this.iDockedColumn; }
            set { this.iDockedColumn = value; }
        }
        public int DockedRow
        {
            get { return this.iDockedRow; }
            set { this.iDockedRow = value; }
        }
        public ToolsCollection Tools
        {
            get { return this.arTools; }
        }
    }

    public class ToolbarSettings
    {
        private DefaultableBoolean enAllowCustomize;
        public DefaultableBoolean AllowCustomize
        {
            get { return this.enAllowCustomize; }
            set { this.enAllowCustomize = value; }
        }
    }

    /// <summary>
    /// フォームの端のドッキング領域 (上端にメニューを置く)
    /// </summary>
    public class UltraToolbarsDockArea : Control
    {
        private DockedPosition enDockedPosition;
        private UltraToolbarsManager classToolbarsManager;

        public DockedPosition DockedPosition
        {
            get { return this.enDockedPosition; }
            set
            {
                this.enDockedPosition = value;
                this.Dock = new DockStyle[] { DockStyle.Left, DockStyle.Right, DockStyle.Top, DockStyle.Bottom }[(int)value];
            }
        }
        public UltraToolbarsManager ToolbarsManager
        {
            get { return this.classToolbarsManager; }
            set
            {
                this.classToolbarsManager = value;
                value.arDockAreas.Add(this);
            }
        }
    }

    /// <summary>
    /// ツールバー管理: EndInit でツールバーのポップアップメニューを上端のドッキング領域のメニューにする
    /// </summary>
    public class UltraToolbarsManager : Component, ISupportInitialize
    {
        private ToolsCollection arTools = new ToolsCollection();
        private List<UltraToolbar> arToolbars = new List<UltraToolbar>();
        private ToolbarSettings classToolbarSettings = new ToolbarSettings();
        internal List<UltraToolbarsDockArea> arDockAreas = new List<UltraToolbarsDockArea>();
        private MenuStrip menuStrip;
        private bool bVisible = true;
        private int iDesignerFlags;
        private Control ctlDockWithinContainer;
        private Color colImageTransparentColor;
        private bool bLockToolbars;
        private RuntimeCustomizationOptions enRuntimeCustomizationOptions;
        private int iShowFullMenusDelay;

        public event ToolClickEventHandler ToolClick;

        public UltraToolbarsManager(IContainer container)
        {
            container.Add(this);
        }

        public ToolsCollection Tools
        {
            get { return this.arTools; }
        }
        public List<UltraToolbar> Toolbars
        {
            get { return this.arToolbars; }
        }
        public ToolbarSettings ToolbarSettings
        {
            get { return this.classToolbarSettings; }
        }
        public bool Visible
        {
            get { return this.bVisible; }
            set
            {
                this.bVisible = value;
                if (this.menuStrip != null) this.menuStrip.Visible = value;
            }
        }
        public int DesignerFlags
        {
            get { return this.iDesignerFlags; }
            set { this.iDesignerFlags = value; }
        }
        public Control DockWithinContainer
        {
            get { return this.ctlDockWithinContainer; }
            set { this.ctlDockWithinContainer = value; }
        }
        /// <summary>
        /// Only stored in this stub; the library draws this color in tool images as transparent.
        /// </summary>
        public Color ImageTransparentColor
        {
            get { return this.colImageTransparentColor; }
            set { this.colImageTransparentColor = value; }
        }
        /// <summary>
        /// Only stored in this stub; in the library, true keeps docked toolbars from being moved.
        /// </summary>
        public bool LockToolbars
        {
            get { return this.bLockToolbars; }
            set { this.bLockToolbars = value; }
        }
        public RuntimeCustomizationOptions RuntimeCustomizationOptions
        {
            get { return this.enRuntimeCustomizationOptions; }
            set { this.enRuntimeCustomizationOptions = value; }
        }
        public int ShowFullMenusDelay
        {
            get { return this.iShowFullMenusDelay; }
            set { this.iShowFullMenusDelay = value; }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            UltraToolbarsDockArea areaTop = this.arDockAreas.Find(area => area.DockedPosition == DockedPosition.Top);
            if (areaTop == null || this.menuStrip != null) return;

            this.menuStrip = new MenuStrip();
            this.menuStrip.Dock = DockStyle.Fill;
            this.menuStrip.Visible = this.bVisible;
            foreach (UltraToolbar bar in this.arToolbars)
            {
                AddItems(this.menuStrip.Items, bar.Tools);
            }
            areaTop.Controls.Add(this.menuStrip);
            Form form = this.ctlDockWithinContainer as Form;
            if (form != null) form.MainMenuStrip = this.menuStrip;
            RefreshItems(this.menuStrip.Items);
        }

        // 配置されたツールごとに項目を作る (プロパティは Tools の同じキーのツールと共有)
        private void AddItems(ToolStripItemCollection items, ToolsCollection tools)
        {
            foreach (ToolBase inst in tools)
            {
                ToolBase root = this.arTools[inst.Key] ?? inst;
                inst.SharedProps = root.SharedProps;
                inst.SharedProps.actChanged = delegate { RefreshItems(this.menuStrip.Items); };

                if (inst.InstanceProps.IsFirstInGroup && items.Count > 0) items.Add(new ToolStripSeparator());
                ToolStripMenuItem item = new ToolStripMenuItem();
                item.Tag = inst;
                if (inst.SharedProps.Shortcut != Shortcut.None) item.ShortcutKeys = (Keys)inst.SharedProps.Shortcut;
                Infragistics.Win.Appearance appearance = inst.SharedProps.AppearancesSmall.Appearance;
                if (appearance != null) item.Image = appearance.Image as Image;

                PopupMenuTool popup = root as PopupMenuTool;
                if (popup != null)
                {
                    AddItems(item.DropDownItems, popup.Tools);
                }
                else
                {
                    item.Click += delegate
                    {
                        if (this.ToolClick != null) this.ToolClick(this, new ToolClickEventArgs(inst));
                    };
                }
                items.Add(item);
            }
        }

        // 見出しと表示を反映し、表示される項目の間の区切り線だけを出す
        private void RefreshItems(ToolStripItemCollection items)
        {
            ToolStripItem sepPending = null;
            bool bShown = false;
            foreach (ToolStripItem item in items)
            {
                ToolBase tool = item.Tag as ToolBase;
                if (tool == null)
                {
                    item.Visible = false;
                    sepPending = item;
                    continue;
                }
                item.Text = tool.SharedProps.Caption;
                item.Visible = tool.SharedProps.Visible;
                ToolStripMenuItem menuItem = (ToolStripMenuItem)item;
                if (menuItem.DropDownItems.Count > 0) RefreshItems(menuItem.DropDownItems);
                if (!tool.SharedProps.Visible) continue;
                if (sepPending != null && bShown) sepPending.Visible = true;
                sepPending = null;
                bShown = true;
            }
        }
    }
}
