// Stand-in for the Infragistics controls (namespace Infragistics.Win), written from the callers:
// the appearance and the three-state boolean that frmPrint's designer code assigns.
namespace Infragistics.Win
{
    public enum DefaultableBoolean { Default, True, False }

    /// <summary>
    /// 外観 (メニュー項目の画像)
    /// </summary>
    public class Appearance
    {
        private object oImage;
        public object Image
        {
            get { return this.oImage; }
            set { this.oImage = value; }
        }
    }
}
