// Stand-in for winspool.drv's DeviceCapabilities (no winspool here): answers from the paper sizes that
// System.Drawing.Printing reports for the printer queue, filling the caller's buffers as Win32 does.
using System;
using System.Drawing.Printing;
using System.Runtime.InteropServices;
using System.Text;

namespace LsdnConverter {
    class cls_WinAPI {
        /// <summary>
        /// fwCapability 2 (DC_PAPERS): 2-byte paper numbers; 16 (DC_PAPERNAMES): 64-byte ANSI names;
        /// 3 (DC_PAPERSIZE): width and height in tenths of a mm, 4 bytes each.
        /// With pOutput zero only the count is returned; -1 when the printer is not known.
        /// </summary>
        public static int DeviceCapabilities(string pDevice, string pPort, short fwCapability, IntPtr pOutput, IntPtr pDevMode) {
            PrinterSettings ps = new PrinterSettings();
            try {
                ps.PrinterName = pDevice;
                if (!ps.IsValid) return -1;
            } catch {
                return -1;
            }
            PrinterSettings.PaperSizeCollection papers = ps.PaperSizes;
            if (pOutput == IntPtr.Zero) return papers.Count;
            for (int i = 0; i < papers.Count; i++) {
                PaperSize paper = papers[i];
                switch (fwCapability) {
                    case 2:
                        // Mono gives the PPD's own sizes no number (0): numbered from 256 (the user size) up, as Windows numbers driver papers
                        Marshal.WriteInt16(pOutput, i * 2, (short)(paper.RawKind != 0 ? paper.RawKind : 256 + i));
                        break;
                    case 16:
                        byte[] byName = new byte[64];
                        byte[] byText = Encoding.Default.GetBytes(paper.PaperName ?? "");
                        Array.Copy(byText, byName, Math.Min(byText.Length, 63));
                        Marshal.Copy(byName, 0, pOutput + i * 64, 64);
                        break;
                    case 3:
                        // 1/100 inch -> 1/10 mm
                        Marshal.WriteInt32(pOutput, i * 8, (int)Math.Round(paper.Width * 2.54));
                        Marshal.WriteInt32(pOutput, i * 8 + 4, (int)Math.Round(paper.Height * 2.54));
                        break;
                    default:
                        return -1;
                }
            }
            return papers.Count;
        }
    }
}
