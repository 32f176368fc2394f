using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using Infragistics.Win.UltraWinToolbars;
using Microsoft.Win32;
using New_Studio;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The print window's jobs other than printing, driven through its own handlers on label files made here:
    /// the start, entering data in the grid, the menu's dialogs and the page dialog, File > End and Close.
    /// Each dialog the window opens is answered at once (OK, or as the test says) and its text kept.
    /// Settings and PrintScreen.xml go to the test's own folder.
    /// </summary>
    public class PrintWindowTests : IDisposable
    {
        const BindingFlags ANY = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;
        readonly string sDir = Path.Combine(Path.GetTempPath(), "pwt_" + Guid.NewGuid().ToString("N"));
        readonly string sXdg = Environment.GetEnvironmentVariable("XDG_CONFIG_HOME");
        readonly FieldInfo[] arOpt = typeof(clsOption).GetFields(BindingFlags.Public | BindingFlags.Static);
        readonly object[] arOptValue;

        public PrintWindowTests()
        {
            arOptValue = arOpt.Select(fi => fi.GetValue(null)).ToArray();
            Directory.CreateDirectory(sDir);
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", sDir);
            Registry.CurrentUser.CreateSubKey("Software\\LabelStudioN").Close();
            File.WriteAllText(Path.Combine(sDir, "colors.csv"), "Color,Code\nRed,R01\nGreen,G02\nBlue,B03\nYellow,Y04\n");
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", sXdg);
            for (int i = 0; i < arOpt.Length; i++)
                arOpt[i].SetValue(null, arOptValue[i]);
            clsDate.bUsePrintDateTime = false;
            Directory.Delete(sDir, true);
        }

        // A label file of every input kind: fixed length 6, JAN-13, list, CSV database (also the DB line), several
        // lines, date, numbered (NumUpdateSave2 sSave: 1 asks, 2 saves without asking)
        string Label(string sName, int iSave = 1)
        {
            string sCsv = Path.Combine(sDir, "colors.csv");
            string sPath = Path.Combine(sDir, sName);
            File.WriteAllText(sPath, "<LabelStudio><PageSetting><PrinterName>PDF</PrinterName><LblWidth>80</LblWidth><LblHeight>50</LblHeight>"
                + "<LblCnt_X>2</LblCnt_X><LblCnt_Y>3</LblCnt_Y><Printer_Win><PaperName>A4</PaperName><FunctionUse>True</FunctionUse></Printer_Win></PageSetting>"
                + "<Admini><NumUpdateSave2>" + iSave + "</NumUpdateSave2><UseDBFile>True</UseDBFile><DBFilePath>" + sCsv + "</DBFilePath><DBCsvHeader>True</DBCsvHeader></Admini><PartsList>"
                + "<clsParts_Text><PartsName>PRODUCT</PartsName><DefaultData>ABC123</DefaultData><DataChg>True</DataChg><DataChk>True</DataChk>"
                + "<DataLenChkUse>True</DataLenChkUse><ChkLenFix>True</ChkLenFix><DataInputLen>6</DataInputLen></clsParts_Text>"
                + "<clsParts_Barcode><PartsName>JAN</PartsName><BarcodeType>JAN13</BarcodeType><DefaultData>490123456789</DefaultData><DataChg>True</DataChg><DataChk>True</DataChk><PartsSize>45,12</PartsSize></clsParts_Barcode>"
                + "<clsParts_Text><PartsName>SIZE</PartsName><InputType>List</InputType><ListData>S\nM\nL</ListData><ListComment>Small\nMedium\nLarge</ListComment><ListSelectNo>1</ListSelectNo><DefaultData>M</DefaultData></clsParts_Text>"
                + "<clsParts_Text><PartsName>COLOR</PartsName><InputType>Database</InputType><DatabasePath>" + sCsv + "</DatabasePath><DatabaseField>Color</DatabaseField><DatabaseCsvHeader>True</DatabaseCsvHeader></clsParts_Text>"
                + "<clsParts_Text><PartsName>NOTE</PartsName><InputType>Multi</InputType><DefaultData>first</DefaultData><DataChg>True</DataChg></clsParts_Text>"
                + "<clsParts_Text><PartsName>DATE</PartsName><InputType>Date</InputType><DispData>yyyy/MM/dd</DispData><DispPrint>True</DispPrint></clsParts_Text>"
                + "<clsParts_Text><PartsName>SERIAL</PartsName><DefaultData>No.0009</DefaultData><DataChg>True</DataChg><Numbering>True</Numbering>"
                + "<NumList><clsNumbering><StartFig>4</StartFig><Length>4</Length><AddVal>1</AddVal></clsNumbering></NumList></clsParts_Text></PartsList></LabelStudio>");
            return sPath;
        }

        // The window started on sPath and shown
        static frmPrint Start(string sPath)
        {
            frmPrint f = new frmPrint(sPath);
            Assert.Empty(Dialogs(f.Show));
            return f;
        }

        static T Get<T>(object o, string sName)
        {
            return (T)o.GetType().GetField(sName, ANY).GetValue(o);
        }

        static object Call(object o, string sName, params object[] arg)
        {
            return o.GetType().GetMethods(ANY).First(m => m.Name == sName && m.GetParameters().Length == arg.Length).Invoke(o, arg);
        }

        // Runs act; each dialog it opens gets fnAnswer (default: OK) and its text is kept (message text, or form type)
        static List<string> Dialogs(Action act, Action<Form> fnAnswer = null)
        {
            List<string> arText = new List<string>();
            Timer tm = new Timer { Interval = 100 };
            tm.Tick += (s, e) =>
            {
                foreach (Form d in Application.OpenForms.Cast<Form>().Where(d => !(d is frmPrint) && d.Visible).ToArray())
                {
                    FieldInfo fi = d.GetType().GetField("msgbox_text", ANY);
                    arText.Add(fi != null ? (string)fi.GetValue(d) : d.GetType().Name);
                    if (fnAnswer != null && fi == null) fnAnswer(d);
                    else d.DialogResult = DialogResult.OK;
                }
            };
            tm.Start();
            try { act(); }
            finally { tm.Stop(); }
            return arText;
        }

        static List<string> Menu(frmPrint f, string sKey, Action<Form> fnAnswer = null)
        {
            UltraToolbarsManager tb = Get<UltraToolbarsManager>(f, "ultraToolbarsManager1");
            return Dialogs(() => Call(f, "ultraToolbarsManager1_ToolClick", tb, new ToolClickEventArgs(tb.Tools[sKey])), fnAnswer);
        }

        static List<string> Click(frmPrint f, string sButton)
        {
            return Dialogs(() => Call(f, sButton + "_Click", Get<object>(f, sButton), EventArgs.Empty));
        }

        static int Row(frmPrint f, string sPart)
        {
            C1FlexGrid g = Get<C1FlexGrid>(f, "fgrdParts");
            return Enumerable.Range(1, g.Rows.Count - 1).First(r => g.GetDataDisplay(r, "PartsName") == sPart);
        }

        static string Data(frmPrint f, string sPart)
        {
            return Get<C1FlexGrid>(f, "fgrdParts").GetDataDisplay(Row(f, sPart), "PrintData");
        }

        static void SetData(frmPrint f, string sPart, string sData)
        {
            Get<C1FlexGrid>(f, "fgrdParts").SetData(Row(f, sPart), "PrintData", sData);
        }

        [Fact]
        public void Start_WithNoFile_WithALabelFile_AndWithAnRtwThroughTheConverter()
        {
            using (frmPrint f = Start(""))
            {
                Assert.False(Get<Button>(f, "cmdPrint").Enabled);
                Assert.Equal(1, Get<C1FlexGrid>(f, "fgrdParts").Rows.Count);
            }
            using (frmPrint f = Start(Label("start.lsdn")))
            {
                Assert.EndsWith(" - [start.lsdn]", f.Text);
                Assert.True(Get<Button>(f, "cmdPrint").Enabled);
                Assert.Equal("Red  [No. : 0]", Data(f, "COLOR"));
                Assert.Equal("M  [Comment : Medium]", Data(f, "SIZE"));
                Assert.Equal("6", Get<C1FlexGrid>(f, "fgrdParts").GetDataDisplay(Row(f, "PRODUCT"), "Length"));
            }
            string sRtw = Path.Combine(sDir, "shelf.rtw");
            File.WriteAllText(sRtw, "RTW");
            using (frmPrint f = Start(sRtw))
            {
                Assert.Equal("shelf", Data(f, "shelf"));
                Assert.False(File.Exists(Path.Combine(sDir, "shelf.lsd")));
            }
            // a list without comments whose third entry is picked: the entry alone
            string sPlain = Label("plain.lsdn");
            File.WriteAllText(sPlain, File.ReadAllText(sPlain).Replace("<ListComment>Small\nMedium\nLarge</ListComment><ListSelectNo>1</ListSelectNo><DefaultData>M</DefaultData>",
                "<ListSelectNo>2</ListSelectNo><DefaultData>L</DefaultData>"));
            using (frmPrint f = Start(sPlain))
                Assert.Equal("L", Data(f, "SIZE"));
            // an .rtw that is not there converts to nothing: the .lsd of that name beside it is neither loaded nor deleted
            string sLsd = Path.Combine(sDir, "gone.lsd");
            File.Move(Label("gone.xml"), sLsd);
            using (frmPrint f = Start(Path.Combine(sDir, "gone.rtw")))
            {
                Assert.DoesNotContain("gone", f.Text);
                Assert.True(File.Exists(sLsd));
            }
        }

        [Fact]
        public void Start_OnAProfileWithoutTheInstallersKey_OpensAndMakesTheKey()
        {
            const string KEY = "Software\\LabelStudioN";
            Dictionary<string, object> arKeep;
            using (RegistryKey k = Registry.CurrentUser.OpenSubKey(KEY))
                arKeep = k.GetValueNames().ToDictionary(s => s, s => k.GetValue(s));
            Registry.CurrentUser.DeleteSubKeyTree(KEY);
            try
            {
                using (frmPrint f = Start(Label("nokey.lsdn")))
                    Assert.EndsWith(" - [nokey.lsdn]", f.Text);
                using (RegistryKey k = Registry.CurrentUser.OpenSubKey(KEY))
                    Assert.NotEqual("", k.GetValue("InstallPath", "").ToString());
            }
            finally
            {
                Registry.CurrentUser.DeleteSubKeyTree(KEY, false);
                using (RegistryKey k = Registry.CurrentUser.CreateSubKey(KEY))
                    foreach (KeyValuePair<string, object> kv in arKeep)
                        k.SetValue(kv.Key, kv.Value);
            }
        }

        // The open dialog: the path in its file name box, then Open
        static void OpenFile(Form d, string sPath)
        {
            Func<Control, IEnumerable<Control>> fnAll = null;
            fnAll = c => c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(fnAll(x)));
            fnAll(d).OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.Text == "").Text = sPath;
            fnAll(d).OfType<Button>().First(b => b.Text == "Open").PerformClick();
        }

        [Fact]
        public void Open_LsdnLsdAndRtw_WithTheRtwSettingDialogWhenTheOptionAsks()
        {
            using (frmPrint f = Start(""))
            {
                Assert.Equal(new[] { "DialogForm" }, Menu(f, "f_Open", d => OpenFile(d, Label("open.lsdn"))));
                Assert.EndsWith(" - [open.lsdn]", f.Text);
                Assert.True(Get<Button>(f, "cmdPrint").Enabled);
                Assert.Equal("No.0009", Data(f, "SERIAL"));
                string sOld = Path.Combine(sDir, "old.lsd");
                File.Move(Label("old.xml"), sOld);
                Menu(f, "f_Open", d => OpenFile(d, sOld));
                Assert.EndsWith(" - [old.lsd]", f.Text);

                // "ask each time": the choice made for this file (a Windows printer) is the one converted
                clsOption.RtwReadType = 2;
                string sRtw = Path.Combine(sDir, "shelf.rtw");
                File.WriteAllText(sRtw, "RTW");
                Assert.Equal(new[] { "DialogForm", "frmRtwSetting" }, Menu(f, "f_Open", d =>
                {
                    if (!(d is frmRtwSetting)) { OpenFile(d, sRtw); return; }
                    Get<RadioButton>(d, "optRead_1").Checked = true;
                    Call(d, "btnOK_Click", null, EventArgs.Empty);
                }));
                Assert.Equal("shelf", Data(f, "shelf"));
                Assert.Equal(enPrinterType.Windows, Get<clsPageSetting>(f, "classPageSetting").PrinterType);
                Assert.False(File.Exists(Path.Combine(sDir, "shelf.lsd")));
            }
        }

        [Fact]
        public void Grid_TypedKeysAreChecked_AndPastedMistakesGiveTheirMessages()
        {
            using (frmPrint f = Start(Label("typed.lsdn")))
            {
                C1FlexGrid g = Get<C1FlexGrid>(f, "fgrdParts");
                Func<string, char, bool> fnKey = (sPart, c) =>
                {
                    KeyPressEditEventArgs k = new KeyPressEditEventArgs(Row(f, sPart), 3, c);
                    Call(f, "fgrdParts_KeyPressEdit", g, k);
                    return !k.Handled;
                };
                Assert.True(fnKey("JAN", '5'));
                Assert.False(fnKey("JAN", 'A'));
                // the length check reads the open editor: 6 characters take no seventh unless some are selected
                Call(g, "SelectCell", Row(f, "PRODUCT"), 3);
                Call(g, "BeginEditing", (char?)null);
                TextBox t = (TextBox)g.Editor;
                Assert.Equal("ABC123", t.Text);
                Assert.False(fnKey("PRODUCT", 'X'));
                t.Select(0, 2);
                Assert.True(fnKey("PRODUCT", 'X'));
                // Enter in a multi-line part starts a new line
                Call(g, "FinishEdit", false);
                Call(g, "SelectCell", Row(f, "NOTE"), 3);
                Call(g, "BeginEditing", (char?)null);
                KeyEditEventArgs kd = new KeyEditEventArgs(Row(f, "NOTE"), 3, Keys.Return);
                Call(f, "fgrdParts_KeyDownEdit", g, kd);
                Assert.True(kd.Handled);
                Assert.Equal("first\r\n", g.Editor.Text);
                Call(g, "FinishEdit", false);

                // pasted text passes the keys: Preview's check stops it with the part's message
                SetData(f, "PRODUCT", "TOOLONG9");
                Assert.Equal(new[] { "PRODUCT\r\nThe data is too long." }, Click(f, "btnPreview"));
                SetData(f, "PRODUCT", "XYZ987");
                SetData(f, "JAN", "49012345678AB");
                Assert.Equal(new[] { "JAN\r\nThe data contains characters that cannot be used." }, Click(f, "btnPreview"));
                Assert.Equal(Row(f, "JAN"), g.Row);
            }
        }

        [Fact]
        public void Grid_KeysArrivingAfterEsc_ChangeNoRow_AndTypingWorksAfterThem()
        {
            using (frmPrint f = Start(Label("esc.lsdn")))
            {
                C1FlexGrid g = Get<C1FlexGrid>(f, "fgrdParts");
                Func<string[]> fnRows = () => Enumerable.Range(1, g.Rows.Count - 1).Select(r => g.GetDataDisplay(r, "PrintData")).ToArray();
                string[] arBefore = fnRows();
                Call(g, "SelectCell", Row(f, "PRODUCT"), 3);
                Call(g, "BeginEditing", (char?)null);
                TextBox t = (TextBox)g.Editor;
                // Esc ends the edit; the keys typed right after it still reach the hidden editor
                Call(t, "OnKeyDown", new KeyEventArgs(Keys.Escape));
                Assert.Null(g.Editor);
                Call(t, "OnKeyDown", new KeyEventArgs(Keys.X));
                Call(t, "OnKeyPress", new KeyPressEventArgs('X'));
                Assert.Equal(arBefore, fnRows());
                Call(g, "SelectCell", Row(f, "NOTE"), 3);
                Call(g, "BeginEditing", (char?)'Z');
                Call(g, "FinishEdit", true);
                Assert.Equal("Z", Data(f, "NOTE"));
            }
        }

        [Fact]
        public void Grid_ListDatabaseLineDateOrderAndUndo()
        {
            // the list's comments keep a line more than its data
            string sPath = Label("grid.lsdn");
            File.WriteAllText(sPath, File.ReadAllText(sPath).Replace("Large</ListComment>", "Large\nExtra</ListComment>"));
            using (frmPrint f = Start(sPath))
            {
                C1FlexGrid g = Get<C1FlexGrid>(f, "fgrdParts");
                Action<string, int> fnPick = (sPart, iIndex) => Assert.Equal(new[] { "MultiColumnDropDown" },
                    Dialogs(() => Call(f, "fgrdParts_CellButtonClick", g, new RowColEventArgs(Row(f, sPart), 3)), d => Call(d, "SelectRow", iIndex)));
                fnPick("SIZE", 2);
                Assert.Equal("L  [Comment : Large]", Data(f, "SIZE"));
                fnPick("COLOR", 2);
                Assert.Equal("Blue  [No. : 2]", Data(f, "COLOR"));
                // the CSV file is free again once its rows are listed: an editor can open it alone
                new FileStream(Path.Combine(sDir, "colors.csv"), FileMode.Open, FileAccess.ReadWrite, FileShare.None).Close();

                // Undo: the data the window started with
                SetData(f, "NOTE", "changed");
                Click(f, "btnUndo");
                Assert.Equal(new[] { "M  [Comment : Medium]", "Red  [No. : 0]", "first" }, new[] { Data(f, "SIZE"), Data(f, "COLOR"), Data(f, "NOTE") });

                // order: NOTE one row up, then down again
                int iNote = Row(f, "NOTE");
                g.Row = iNote;
                Click(f, "btnMoveUP");
                Assert.Equal(iNote - 1, Row(f, "NOTE"));
                Click(f, "btnMoveDown");
                Assert.Equal(iNote, Row(f, "NOTE"));

                // the DB line sets every database part to that CSV line
                Get<NumericUpDown>(f, "nudDBLine").Value = 3;
                Assert.Equal("Yellow  [No. : 3]", Data(f, "COLOR"));

                // a size typed that the list has not, the list closed without a pick: the table is still drawn
                SetData(f, "SIZE", "XL");
                Dialogs(() => Call(f, "fgrdParts_CellButtonClick", g, new RowColEventArgs(Row(f, "SIZE"), 3)), d => d.Close());

                // the date override: the date part shows the chosen date
                Get<CheckBox>(f, "chkDateTime").Checked = true;
                Get<DateTimePicker>(f, "dateTimePic").Value = new DateTime(2025, 1, 2, 10, 0, 0);
                Assert.Equal("2025/01/02", Data(f, "DATE"));
            }
        }

        [Fact]
        public void Menu_OptionVersionWebHelp_AndThePageDialogsOpenWithoutEndingTheWindow()
        {
            using (frmPrint f = Start(Label("menu.lsdn")))
            {
                // Option: "ask each time" for .rtw files is kept in the settings file
                Assert.Equal(new[] { "frmOption" }, Menu(f, "t_Option", d =>
                {
                    Get<ComboBox>(d, "cmbRtwRead").SelectedIndex = 2;
                    Call(d, "btnOK_Click", null, EventArgs.Empty);
                }));
                Assert.Contains("<RtwReadType>2</RtwReadType>", File.ReadAllText(Path.Combine(sDir, "LabelStudioN", "Setting.xml")));
                Assert.Equal(new[] { "frmVersion" }, Menu(f, "h_Version"));
                // Web and Help: what the host offers (here at most a message), the window stays
                Assert.True(Menu(f, "h_Web").Count <= 1);
                Assert.True(Menu(f, "h_Help").Count <= 1);
                foreach (string sKey in new[] { "f_Printer", "f_Page", "f_PriSetting" })
                    Assert.Equal(new[] { "frmPageSetting" }, Menu(f, sKey, d => d.Close()));
                Assert.True(f.Visible);
                Assert.Equal("PDF", Get<Label>(f, "lblUsePrinter").Text);
            }
        }

        [Fact]
        public void EndAndClose_SaveSettingsNumberingAndScreen()
        {
            string sPath = Label("end.lsdn");
            frmPrint f = Start(sPath);
            SetData(f, "SERIAL", "No.0042");
            Get<ComboBox>(f, "cmbStartY").SelectedIndex = 95;
            Get<C1FlexGrid>(f, "fgrdParts").Cols[2].Width = 222;
            // asks to save the numbering, then to exit
            Assert.Equal(2, Menu(f, "f_End").Count);
            Assert.True(f.IsDisposed || !f.Visible);
            Assert.Contains("No.0042", File.ReadAllText(sPath));
            Assert.Contains("<sPrintStartX>+0.5</sPrintStartX>", File.ReadAllText(Path.Combine(sDir, "LabelStudioN", "Setting.xml")));
            Assert.Contains("<Comment>222</Comment>", File.ReadAllText(Path.Combine(sDir, "LabelStudioN", "PrintScreen.xml")));

            // Close (Cancel button) on a .lsd that saves without asking: the numbering goes to a .lsdn beside it
            string sOld = Path.Combine(sDir, "old.lsd");
            File.Move(Label("old.xml", 2), sOld);
            f = Start(sOld);
            SetData(f, "SERIAL", "No.0050");
            Assert.Single(Click(f, "cmdCancel"));
            Assert.Contains("No.0050", File.ReadAllText(Path.ChangeExtension(sOld, ".lsdn")));
            Assert.DoesNotContain("No.0050", File.ReadAllText(sOld));

            // End on an .rtw whose label numbers (as the converter gives a numbered label): the .rtw stays, a .lsdn is saved beside it
            string sRtw = Path.Combine(sDir, "shelf.rtw");
            File.WriteAllText(sRtw, "RTW");
            f = Start(sRtw);
            ((clsParts_Base)Get<System.Collections.ArrayList>(f, "arPartsPrint")[0]).Numbering = true;
            Get<clsAdmini>(f, "classAdmini").NumUpdateSave2 = 2;
            SetData(f, "shelf", "shelf2");
            Assert.Single(Menu(f, "f_End"));
            Assert.Equal("RTW", File.ReadAllText(sRtw));
            Assert.Contains("shelf2", File.ReadAllText(Path.ChangeExtension(sRtw, ".lsdn")));
        }
    }
}
