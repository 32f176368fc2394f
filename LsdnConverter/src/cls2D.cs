/*
 * Declares P/Invoke entry points into NsrDataM.dll, NsrPDF.dll and NsrQR.dll. For each library, a
 * size function takes the data string and its layout options. A matching image function takes the
 * same options plus a byte array that the caller allocates.
 */
using System;
using System.Runtime.InteropServices;
using System.Drawing;

namespace LsdnConverter {
    class cls2D {

        /// <summary>
        /// TypeRDataMにあるDLLのインポート
        /// </summary>
        [DllImport("NsrDataM.dll")]
        public static extern System.Drawing.Size GetMatrixSize(string sData, int iRow, int lCol);
        [DllImport("NsrDataM.dll")]
        public static extern int GetMatrixImage(string sData, int iRow, int lCol, byte[] RetData);

        /// <summary>
        /// TypeRPDFにあるDLLのインポート
        /// </summary>
        [DllImport("NsrPDF.dll")]
        public static extern System.Drawing.Size GetPdfSize(string sData, int lCol, int iRow, int iPdfStyle, int iErrLebel);
        /// <summary>
        /// The PDF functions take the column count before the row count, the reverse of the matrix
        /// functions above.
        /// </summary>
        [DllImport("NsrPDF.dll")]
        public static extern int GetPdfImage(string sData, int lCol, int iRow, int iPdfStyle, int iErrLebel, byte[] RetData);

        /// <summary>
        /// Unlike the other size functions, GetQRSize returns a plain integer instead of a Size.
        /// </summary>
        [DllImport("NsrQR.dll")]
        public static extern Int32 GetQRSize(string sData, Int32 iModelNo, Int32 iErrLevel, Int32 iAutoFlg);
        [DllImport("NsrQR.dll")]
        public static extern Int32 GetQRImage(string sData, Int32 iModelNo, Int32 iErrLevel, Int32 iAutoFlg, byte[] RetData);
        [DllImport("NsrQR.dll")]
        public static extern Int32 mainTest(string sData, Int32 iModelNo);
    }
}
