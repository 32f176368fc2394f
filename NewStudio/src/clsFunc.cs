/*
 * Reads the paper forms that a printer reports. The first DeviceCapabilities query on cls_WinAPI
 * gets the count. Three more queries fill unmanaged buffers with paper numbers, names and sizes.
 * Each entry is read back by offset into a clsRetPaperData and added to the caller's list.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Drawing;

namespace LsdnConverter {
    class clsFunc {
        /// <summary>
        /// The list is cleared first, so it stays empty if the count query fails or returns zero.
        /// </summary>
        public static void GetDefPrinterInf(string sSelectPrinterName, ArrayList arPaper) {
            arPaper.Clear();
            IntPtr p = IntPtr.Zero;
            IntPtr p2 = IntPtr.Zero;
            IntPtr p3 = IntPtr.Zero;
            // Any exception is swallowed, so the caller may get a partly filled list and no error.
            try {
                // サポートしている用紙設定の数を取得
                long lCnt = cls_WinAPI.DeviceCapabilities(sSelectPrinterName, "", 2, System.IntPtr.Zero, System.IntPtr.Zero);
                if (lCnt < 0) {
                    return;
                }

                // The strides are 2 bytes per number, 64 per name and 8 per size (two 32-bit
                // ints); for 3 papers that is 6, 192 and 24 bytes.
                p = System.Runtime.InteropServices.Marshal.AllocHGlobal((short)lCnt * 2);
                p2 = System.Runtime.InteropServices.Marshal.AllocHGlobal((short)lCnt * 64);
                p3 = System.Runtime.InteropServices.Marshal.AllocHGlobal((short)lCnt * 8);
                // With a count of zero the buffers are still allocated, but nothing is read.
                if (lCnt >= 1) {
                    // サポートしている用紙の整数値の値を取得する
                    lCnt = cls_WinAPI.DeviceCapabilities(sSelectPrinterName, "", 2, p, System.IntPtr.Zero);
                    // サポートしている用紙の名称を取得する
                    lCnt = cls_WinAPI.DeviceCapabilities(sSelectPrinterName, "", 16, p2, System.IntPtr.Zero);
                    // サポートしている用紙の幅と高さを取得する
                    lCnt = cls_WinAPI.DeviceCapabilities(sSelectPrinterName, "", 3, p3, System.IntPtr.Zero);

                    // The addresses are taken as 64-bit integers so that each entry's offset can
                    // be added before it is wrapped in a new IntPtr.
                    long ipPaperNo = p.ToInt64();
                    long ipName = p2.ToInt64();
                    long ipPaperSize = p3.ToInt64();
                    
                    //ポインタから整数に変換
                    for (int i = 0; i < lCnt; i++) {
                        // The loop bound comes from the last query's return value, not from the
                        // first count.
                        clsRetPaperData DataIns = new clsRetPaperData();
                        DataIns.PaperNo = Marshal.ReadInt16(new System.IntPtr(ipPaperNo + i * 2));  //PaperNo
                        // The third name starts at offset 2 * 64 = 128 and is read as ANSI text up
                        // to its first null byte.
                        DataIns.PaperName = Marshal.PtrToStringAnsi(new System.IntPtr(ipName + i * 64));             //Name
                        // The 8 bytes map onto Size as Width then Height.
                        DataIns.PaperSize = (System.Drawing.Size)Marshal.PtrToStructure(new System.IntPtr(ipPaperSize + i * 8), typeof(System.Drawing.Size));
                        arPaper.Add(DataIns);
                    }
                }
            } catch {
            } finally {
                // The buffers are freed with zero papers and after an error too (freeing zero does nothing).
                System.Runtime.InteropServices.Marshal.FreeHGlobal(p);
                System.Runtime.InteropServices.Marshal.FreeHGlobal(p2);
                System.Runtime.InteropServices.Marshal.FreeHGlobal(p3);
            }
        }
    }
}
