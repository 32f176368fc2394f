/*
 * Drives the converter's font-row dialog and its default-printer paper query, reaching private
 * handlers and controls by reflection.
 */
using System.Collections;
using System.Reflection;
using LsdnConverter;
using Xunit;

namespace Tests {
    public class ConverterTests {
        /// <summary>
        /// Reads a private instance field by name; if the name is wrong, GetField gives null and
        /// the GetValue call throws.
        /// </summary>
        static object Field(object o, string name) {
            return o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        /// <summary>
        /// Invokes a private click handler with both sender and event arguments null, so the
        /// handler must not use either.
        /// </summary>
        static void Call(object o, string name) {
            o.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, new object[] { null, null });
        }

        [Fact]
        public void FontRowSavedChangedAndReturnedEmpty() {
            // The TrueType font must be installed (the combo box lists installed fonts only).
            const string sRow = "OCR-B,4,3,DejaVu Sans,3.000,2.000,False,0.500,False";
            using (frmFontInput frm = new frmFontInput(sRow)) {
                // Saving an unchanged form must rebuild exactly the row it was given, including
                // "3.000" and the False/True spelling.
                Call(frm, "btnSave_Click");
                Assert.Equal(sRow, frm.sRetFont);
                ((System.Windows.Forms.NumericUpDown)Field(frm, "nudSRTop")).Value = 7;
                ((System.Windows.Forms.CheckBox)Field(frm, "chkTrueBold")).Checked = true;
                Call(frm, "btnSave_Click");
                Assert.Equal("OCR-B,7,3,DejaVu Sans,3.000,2.000,False,0.500,True", frm.sRetFont);
                // Return discards the row: sRetFont becomes an empty string, not null.
                Call(frm, "btnReturn_Click");
                Assert.Equal("", frm.sRetFont);
            }
        }

        [Fact]
        public void PaperListReadFromQueueBuffers() {
            ArrayList arPaper = new ArrayList();
            clsFunc.GetDefPrinterInf("PDF", arPaper);
            Assert.NotEmpty(arPaper);
            clsRetPaperData a4 = null;
            foreach (clsRetPaperData paper in arPaper) if (paper.PaperName == "A4") a4 = paper;
            Assert.NotNull(a4);
            Assert.InRange(a4.PaperSize.Width, 2095, 2105);     // 1/10 mm
            Assert.InRange(a4.PaperSize.Height, 2965, 2975);

            // The same list is passed again: an unknown printer must clear the entries left from
            // the PDF query.
            clsFunc.GetDefPrinterInf("NoSuchPrinter", arPaper);
            Assert.Empty(arPaper);
        }
    }
}
