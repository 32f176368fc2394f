/*
 * Holds one paper's number, name and size, as filled in by clsFunc.GetDefPrinterInf, behind plain
 * get/set properties over private fields.
 */
using System.Drawing;

namespace LsdnConverter {
	internal class clsRetPaperData {
         private string sPaperName;
         private int iPaperNo;
         private Size szPaperSize;

         public string PaperName {
             get {
                 return sPaperName;
             }
             set {
                 sPaperName = value;
             }
         }

         public int PaperNo {
             get {
                 return iPaperNo;
             }
             set {
                 iPaperNo = value;
             }
         }

         public Size PaperSize {
             get {
                 return szPaperSize;
             }
             set {
                 szPaperSize = value;
             }
         }

         /// <summary>
         /// The name starts as an empty string rather than null, and the size keeps its default of
         /// zero width and height.
         /// </summary>
         public clsRetPaperData() {
             PaperName = "";
             PaperNo = 0;
         }
    }
}
