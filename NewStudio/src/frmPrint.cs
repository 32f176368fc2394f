/*
 * Builds the print window for a label layout file and loads that file when a path is given. The
 * constructor reads the install path from the registry and loads the settings file, then sets the
 * on-screen text. It then picks a loader from the last four characters of the path and fills the
 * parts list, the page settings and the admin data. A .rtw file is first converted to a .lsd file
 * beside it, loaded, and then deleted. Only a successful load enables preview and print, shows the
 * file tools and puts the file name in the title.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing.Printing;
using System.IO;
using System.Security.Permissions;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using Infragistics.Win;
using Infragistics.Win.UltraWinToolbars;
using Leadtools;
using Leadtools.Codecs;
using Microsoft.VisualBasic;
using Microsoft.Win32;
using RtwToLsd6;

namespace New_Studio
{
	internal partial class frmPrint : Form
	{
		internal frmPrint(string sPath)
		{
			this.sTitleBar = "";
			this.sLoadPath = "";
			this.sDefPrinter = "";
			this.strMessage = new string[72];
			this.InitializeComponent();
			clsTools.SetDispDpi();
			this.ultraToolbarsManager1.Visible = true;
			RegistryKey currentUser = Registry.CurrentUser;
			// The key is made under HKEY_CURRENT_USER where it is missing (a profile the installer
			// never wrote). A missing InstallPath value falls back to the application path.
			RegistryKey registryKey = currentUser.CreateSubKey("Software\\LabelStudioN");
			clsOption.sInstallPath = registryKey.GetValue("InstallPath", clsTools.GetAppPath()).ToString();
			registryKey.Close();
			// The settings path is set here, just ahead of SettingFileLoad, which runs next.
			clsOption.sSavePath = clsTools.GetSettingPath();
			clsFile.SettingFileLoad();
			clsMessage.SetScreenDisp();
			this.SetScreenDisp();
			this.arPartsPrint = new ArrayList();
			// The parts list and the page and admin objects are created before any loader runs,
			// because every loader fills these same instances.
			this.classPageSetting = new clsPageSetting(false);
			this.classAdmini = new clsAdmini();
			base.ShowInTaskbar = true;
			this.sTitleBar = clsTools.GetTitle(1);
			base.Text = this.sTitleBar;
			if (sPath != "")
			{
				int iRet = 0;
				// Four characters are taken so "a.lsdn" gives "lsdn" while "a.lsd" and "a.rtw"
				// give ".lsd" and ".rtw". Any name ending in "lsdn" matches the first branch, dot
				// or not.
				string sExt = clsTools.Right(sPath, 4).ToLower();
				if (sExt == "lsdn")
				{
					iRet = clsFile.StudioFileLoad(sPath, ref this.arPartsPrint, this.classPageSetting, this.classAdmini);
				}
				else if (sExt == ".lsd")
				{
					iRet = clsFile_Old.StudioFileLoad(sPath, ref this.arPartsPrint, this.classPageSetting, this.classAdmini);
				}
				else if (sExt == ".rtw")
				{
					clsRtwToLsdClass clsRtwToLsd = new clsRtwToLsdClass();
					// sPath is passed by ref, so the converted .lsd name, sLoadPath and the title
					// all use whatever path Convert leaves in it. A failed conversion loads nothing.
					iRet = clsRtwToLsd.Convert(ref sPath, ref clsOption.RtwReadType, ref clsOption.RtwChgDotFontType, ref clsOption.sRtwChgDotFontName1, ref clsOption.sRtwChgDotFontName2, ref clsOption.RtwChgGaijiFontType, ref clsOption.sRtwChgGaijiFontName, ref clsOption.iConvertOption);
					// Example: if Convert leaves sPath as "C:\in\a.rtw", the file loaded and then
					// deleted is "C:\in\a.lsd".
					string sTempFile = clsTools.GetDirectoryName(sPath) + "\\" + Path.GetFileNameWithoutExtension(sPath) + ".lsd";
					if (iRet >= 0)
					{
						iRet = clsFile_Old.StudioFileLoad(sTempFile, ref this.arPartsPrint, this.classPageSetting, this.classAdmini);
						// The converted file is deleted only after a successful conversion, once
						// the old-format loader has read it.
						File.Delete(sTempFile);
					}
				}
				else
				{
					// Any other extension fails the iRet >= 0 check, so the title stays without a
					// file name and the file tools are left as set up.
					iRet = -1;
				}
				if (iRet >= 0)
				{
					// The last entry that the loader put in the list is dropped before the parts
					// are used, so a successful load must leave at least one entry.
					this.arPartsPrint.RemoveAt(arPartsPrint.Count - 1);
					this.btnPreview.Enabled = true;
					this.cmdPrint.Enabled = true;
					Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool = (Infragistics.Win.UltraWinToolbars.ButtonTool)this.ultraToolbarsManager1.Tools["f_Printer"];
					buttonTool.SharedProps.Visible = true;
					buttonTool = (Infragistics.Win.UltraWinToolbars.ButtonTool)this.ultraToolbarsManager1.Tools["f_Page"];
					buttonTool.SharedProps.Visible = true;
					buttonTool = (Infragistics.Win.UltraWinToolbars.ButtonTool)this.ultraToolbarsManager1.Tools["f_PriSetting"];
					// The printer-setting tool is shown only when the loaded page settings mark
					// the Windows printer function as in use, unlike the printer and page tools,
					// which are always shown here.
					buttonTool.SharedProps.Visible = this.classPageSetting.Printer_Win.FunctionUse;
					this.sLoadPath = sPath;
					this.classPageSetting.NowFilePath = this.sLoadPath;
					// Example: a title "Studio" and a path "C:\in\a.lsdn" give "Studio -
					// [a.lsdn]".
					base.Text = this.sTitleBar + " - [" + Path.GetFileName(sPath) + "]";
				}
			}
			else
			{
				// With no path, preview and print are disabled. A path whose load fails skips this
				// and the enable block, so those buttons keep whatever state InitializeComponent
				// gave them.
				this.btnPreview.Enabled = false;
				this.cmdPrint.Enabled = false;
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private Button cmdPrint;

		private Button cmdCancel;

		private IContainer components;

		private NumericUpDown udPrintCnt;

		private Button btnPreview;

		private Button btnPage;

		private C1FlexGrid fgrdParts;

		private RadioButton optPrint_0;

		private RadioButton optPrint_1;

		private Button btnUndo;

		private ProgressBar pbarPrint;

		private Label lblNowCount;

		private Button btnPrintCancel;

		private Timer timer1;

		private Label lblUsePrinter;

		private Label lblUsePaper;

		private Button btnJob;

		private Label label7;

		private Label label8;

		private ComboBox cmbStartY;

		private ComboBox cmbStartX;

		private GroupBox gbPrintCnt;

		private GroupBox gbPrintStart;

		private Label lblNowCount_01;

		private Label lblNowCount_02;

		private Label lblUsePrinter_00;

		private Label lblUsePaper_00;

		private Label lblPrintStart_02;

		private Label lblPrintStart_01;

		private ArrayList arDefPartsList;

		private string sDefDspList;

		private string sFirstDataList;

		private bool bCancel;

		private Label lblMsg;

		/// <summary>
		/// Parts read from the loaded file, with the loader's last entry already removed by the
		/// constructor.
		/// </summary>
		private ArrayList arPartsPrint;

		/// <summary>
		/// Page and printer settings from the loaded file. NowFilePath is set to the loaded path
		/// only after a successful load.
		/// </summary>
		private clsPageSetting classPageSetting;

		private clsAdmini classAdmini;

		private UltraToolbarsManager ultraToolbarsManager1;

		private Panel frmPrint_Fill_Panel;

		private UltraToolbarsDockArea _frmPrint_Toolbars_Dock_Area_Left;

		private UltraToolbarsDockArea _frmPrint_Toolbars_Dock_Area_Right;

		private UltraToolbarsDockArea _frmPrint_Toolbars_Dock_Area_Top;

		private UltraToolbarsDockArea _frmPrint_Toolbars_Dock_Area_Bottom;

		private Button btnMoveUP;

		private Button btnMoveDown;

		private Label lblUsePort;

		private Label lblUsePort_00;

		private DateTimePicker dateTimePic;

		private Label lblDateTime;

		private Timer timer2;

		private CheckBox chkDateTime;

		private GroupBox gbDateTime;

		private Label lblDateChg;

		private Button btnTestPrint;

		private Button btnFeed;

		private Button btnStatus;

		private PrintDocument printDocument1;

		private Button btnDelJob;

		private Label lblJobCnt;

		private Label lblJobCnt_01;

		private Label lblNowPrinting;

		private TextBox txtFocus;

		private int iSFStatusBk;

		private Button btnMakeComFile;

		private Button btnSokutei;

		private NumericUpDown udCutCnt;

		private Button btnGetPriInf;

		private Label lblMemMode;

		private Label lblSoftNumMsg;

		private Button btnBackFeed;

		private PictureBox picPreview;

		private Process StProcess;

		private Button button1;

		private Label lblDBLine;

		private NumericUpDown nudDBLine;

		private int iPrintBtnFlg;

		private CheckBox chkDBLine;

		private bool bSetDBLineFlg;

		/// <summary>
		/// Base window title from clsTools.GetTitle(1). The loaded file name is appended to it only
		/// in the window text, not stored here.
		/// </summary>
		private string sTitleBar;

		/// <summary>
		/// Path of the successfully loaded file, otherwise left empty. For a .rtw file it holds the
		/// path left by Convert.
		/// </summary>
		private string sLoadPath;

		private string sDefPrinter;

		private string[] strMessage;
	}
}
