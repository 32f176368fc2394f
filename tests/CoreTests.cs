/*
 * Checks New_Studio's static clsTools helpers (unit conversions, one-based string cutting,
 * control-character tags, lenient parsing), the Setting.xml save and load in clsFile,
 * SokuteiSave's edit of a label file, and the message table. The settings and message tests change
 * static clsOption state and restore it in finally blocks, because that state is shared with other
 * tests in the process. The settings test snapshots every public static clsOption field by
 * reflection, so it can reset them before reloading and again at the end.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml;
using New_Studio;
using Xunit;

namespace Tests
{
    /// <summary>New_Studio core: clsTools rules, the settings file and the message table.</summary>
    public class CoreTests
    {
        [Fact]
        public void UnitConversions_BothWays()
        {
            // Fixing the screen DPI at 96 makes the expected values exact: 25.4 mm is one inch, so
            // 96 px, and 0.5 inch is 48 px.
            clsTools.fDispDpi = 96f;
            Assert.Equal(96f, clsTools.MPComv_ScrF(25.4f), 3);
            Assert.Equal(25.4f, clsTools.PMComv_ScrF(96f), 3);
            Assert.Equal(48f, clsTools.IPComv_ScrF(0.5f), 3);
            Assert.Equal(0.5f, clsTools.PIComv_ScrF(48f), 3);
            // 2540 of this unit give 96 px, one inch, so each unit is 0.01 mm.
            Assert.Equal(96f, clsTools.TPComv_ScrF(2540), 3);
            Assert.Equal(2f, clsTools.MIComv_Scr(50.8f), 3);
            Assert.Equal(50.8f, clsTools.IMComv_Scr(2), 3);
            // The _PF forms take a pixel count and a printer DPI: 300 px at 300 dpi is one inch
            // (25.4 mm), and 600 px at 300 dpi is 2 inches.
            Assert.Equal(25.4f, clsTools.PMComv_PF(300, 300), 3);
            Assert.Equal(2f, clsTools.PIComv_PF(600, 300), 3);
            // 300 printer pixels at 300 dpi are one inch, which is 96 screen pixels at the fixed
            // screen DPI.
            Assert.Equal(96f, clsTools.GetChgPix_PriToScr_F(300, 300), 3);
            // Screen points at 96 dpi are scaled to 300 dpi: 96 becomes 300 and 48 becomes 150.
            Assert.Equal(new System.Drawing.Point(300, 150), clsTools.GetChgDPIPix_P(new System.Drawing.PointF(96f, 48f), 300));
            // 32.5 px at 96 dpi is 203.125 at 600 dpi, and the result is expected as the whole
            // number 203.
            Assert.Equal(new System.Drawing.Size(600, 203), clsTools.GetChgDPIPix_S(new System.Drawing.SizeF(96f, 32.5f), 600));
            // An image of 200 x 100 px at 200 dpi is 1 x 0.5 inch, so 96 x 48 screen px.
            Assert.Equal(new System.Drawing.SizeF(96f, 48f), clsTools.GetChgImageSize(new System.Drawing.Size(200, 100), 200));
            // RCL sizes are raised to the next multiple of the step; a multiple stays.
            Assert.Equal(50.038m, clsTools.SetRclPoint(50m, 0.127m));
            // 50 / 0.127 is about 393.7, so 394 steps give 50.038; 25.4 / 0.254 is exactly 100
            // steps, so the value stays.
            Assert.Equal(25.4m, clsTools.SetRclPoint(25.4m, 0.254m));
        }

        [Fact]
        public void StringHelpers_AreOneBased_AndClipAtTheEdges()
        {
            // With start 1 and length 2 the result is "AB"; start 4 with length 10 is clipped to
            // the two characters that remain.
            Assert.Equal("AB", clsTools.Mid("ABCDE", 1, 2));
            Assert.Equal("DE", clsTools.Mid("ABCDE", 4, 10));
            // A start past the end, or a start of 0, gives an empty string rather than an
            // exception.
            Assert.Equal("", clsTools.Mid("ABC", 4, 1));
            Assert.Equal("", clsTools.Mid("ABC", 0, 1));
            Assert.Equal("ABC", clsTools.Left("ABC", 5));
            Assert.Equal("", clsTools.Left("ABC", 0));
            Assert.Equal("DE", clsTools.Right("ABCDE", 2));
            Assert.Equal("AB", clsTools.Right("AB", 5));
            // Right then Left strips the trailing CR from a reply: "X0001\r" becomes "0001\r",
            // then "0001".
            Assert.Equal("0001", clsTools.Left(clsTools.Right("X0001\r", 5), 4));
        }

        [Fact]
        public void ControlNotation_BothWays()
        {
            // Each @<NAME> tag becomes its ASCII control code: STX 0x02, CR, LF, CAN 0x18 and DEL
            // 0x7F.
            Assert.Equal("\u0002A\r\n\u0018\u007f", clsTools.TextToCtrl("@<STX>A@<CR>@<LF>@<CAN>@<DEL>"));
            // Unknown names and an unclosed bracket stay as typed.
            Assert.Equal("@<XYZ>@<CR", clsTools.TextToCtrl("@<XYZ>@<CR"));
            // CtrlToText is the inverse: ESC 0x1B and US 0x1F become tags, while plain letters
            // stay as they are.
            Assert.Equal("@<ESC>A@<US>@<DEL>", clsTools.CtrlToText("\u001bA\u001f\u007f"));
            Assert.Equal("\u001bA\u001f", clsTools.TextToCtrl(clsTools.CtrlToText("\u001bA\u001f")));
            // Two hex digits a character; "@<NUL>" is one character.
            Assert.Equal("414200", clsTools.TextToAscii("AB@<NUL>"));
        }

        [Fact]
        public void Parse_BadInputGivesZero()
        {
            // Each parser returns 0 instead of throwing on empty, null or non-numeric text, and
            // for the int parser also on decimal text.
            Assert.Equal(0, clsTools.Parse_int(""));
            Assert.Equal(0, clsTools.Parse_int("COM"));
            Assert.Equal(0, clsTools.Parse_int("1.5"));
            Assert.Equal(0, clsTools.Parse_int(null));
            Assert.Equal(1, clsTools.Parse_int("001"));
            // Leading zeros and surrounding spaces are accepted.
            Assert.Equal(-3, clsTools.Parse_int(" -3 "));
            Assert.Equal(0f, clsTools.Parse_float(""));
            Assert.Equal(0f, clsTools.Parse_float("x1"));
            Assert.Equal(-2.5f, clsTools.Parse_float("-2.5"));
        }

        [Fact]
        public void SettingsFile_RoundTrip_AndMissingFileKeepsDefaults()
        {
            // Snapshot of every public static clsOption field, used to reset the options before
            // the reload and in finally.
            FieldInfo[] fields = typeof(clsOption).GetFields(BindingFlags.Public | BindingFlags.Static);
            object[] defaults = fields.Select(f => f.GetValue(null)).ToArray();
            // A new folder each run; it ends in a separator because the settings path is built
            // below as sDir + "Setting.xml".
            string sDir = Path.Combine(Path.GetTempPath(), "CoreTests" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(sDir);
            try
            {
                clsOption.sSavePath = sDir;
                // No Setting.xml exists yet: the load returns -1 and LangCode keeps its English
                // default.
                Assert.Equal(-1, clsFile.SettingFileLoad());
                Assert.Equal(enLangCode.English, clsOption.LangCode);

                clsOption.LangCode = enLangCode.Japanese;
                clsOption.UnitCode = 1;
                clsOption.sPrintStartX = "-1.5";
                clsOption.fLblWidth = 188.97638f;
                clsOption.bUsePrintLog = true;
                clsOption.SelectPriType = enSelectPriType.Command;
                clsOption.iFunc_Jam = 3;
                // Angle brackets and an ampersand check that the text is escaped when written and
                // unescaped when read.
                clsOption.sRtwChgDotFontName1 = "Font <A> & B";
                // Set here but expected back at its default after the reload, so this value does
                // not come back from the file.
                clsOption.sInstallPath = "/not/kept/";
                Assert.Equal(0, clsFile.SettingFileSave());

                // Resets every option to its snapshot, so the asserts below can pass only on
                // values read back from the file; sSavePath is set again because the reset
                // restored its default.
                for (int i = 0; i < fields.Length; i++)
                    fields[i].SetValue(null, defaults[i]);
                clsOption.sSavePath = sDir;
                Assert.Equal(0, clsFile.SettingFileLoad());

                Assert.Equal(enLangCode.Japanese, clsOption.LangCode);
                Assert.Equal(1, clsOption.UnitCode);
                Assert.Equal("-1.5", clsOption.sPrintStartX);
                // Compared exactly, so the float must survive the trip through text without loss.
                Assert.Equal(188.97638f, clsOption.fLblWidth);
                Assert.True(clsOption.bUsePrintLog);
                Assert.Equal(enSelectPriType.Command, clsOption.SelectPriType);
                Assert.Equal(3, clsOption.iFunc_Jam);
                Assert.Equal("Font <A> & B", clsOption.sRtwChgDotFontName1);
                Assert.Equal(defaults[Array.FindIndex(fields, f => f.Name == "sInstallPath")], clsOption.sInstallPath);

                XmlDocument doc = new XmlDocument();
                doc.Load(sDir + "Setting.xml");
                // The root element is Setting; ReadXmlFile returns an element's text, and an empty
                // string for an element that is not there.
                Assert.Equal("Setting", doc.DocumentElement.Name);
                Assert.Equal("1", clsFile.ReadXmlFile(doc.DocumentElement, "UnitCode"));
                Assert.Equal("", clsFile.ReadXmlFile(doc.DocumentElement, "NoSuchValue"));
            }
            finally
            {
                for (int i = 0; i < fields.Length; i++)
                    fields[i].SetValue(null, defaults[i]);
                Directory.Delete(sDir, true);
            }
        }

        [Fact]
        public void SokuteiSave_WritesTheMeasuredValuesIntoTheLabelFile()
        {
            string sPath = Path.GetTempFileName();
            try
            {
                // SokuteiSave writes the page setting's SFvth and SFvtl into an existing label XML
                // file.
                clsPageSetting ps = new clsPageSetting(false);
                ps.Printer_Win.SFvth = 120;
                ps.Printer_Win.SFvtl = 45;
                File.WriteAllText(sPath, "not xml");
                // A file that is not XML gives -1, and so does a missing file below.
                Assert.Equal(-1, clsFile.SokuteiSave(sPath, ps));
                File.WriteAllText(sPath, "<Label><Page><SFvth>0</SFvth><SFvtl>0</SFvtl></Page></Label>");
                // The elements are replaced inside Label/Page, and the Contains check needs them
                // written with nothing between them.
                Assert.Equal(0, clsFile.SokuteiSave(sPath, ps));
                Assert.Contains("<SFvth>120</SFvth><SFvtl>45</SFvtl>", File.ReadAllText(sPath));
                Assert.Equal(-1, clsFile.SokuteiSave(sPath + ".missing", ps));
            }
            finally
            {
                File.Delete(sPath);
            }
        }

        [Fact]
        public void MessageTable_LoadsAllEntries_WithEnglishFallback()
        {
            enLangCode saved = clsOption.LangCode;
            try
            {
                clsOption.LangCode = enLangCode.English;
                clsMessage.SetScreenDisp();
                // The English table must fill all 96 entries, with none blank.
                Assert.Equal(96, clsMessage.gMessage.Length);
                Assert.DoesNotContain(clsMessage.gMessage, s => s.Trim() == "");
                // No Chinese file ships: the English one is used.
                clsOption.LangCode = enLangCode.Chinese;
                // Chinese still yields 96 entries, taken from the English file.
                clsMessage.SetScreenDisp();
                Assert.Equal(96, clsMessage.gMessage.Length);
                // An unknown window name gives an empty result rather than an error.
                Assert.Empty(clsFile.LoadLangFile(enLangCode.English, "NoSuchWindow"));
            }
            finally
            {
                clsOption.LangCode = saved;
            }
        }
    }
}
