/*
 * Numbers the two-dimensional code kinds from 0, with QR sharing QRType1's value.
 */
namespace New_Studio
{
    /// <summary>
    /// ２次元コードの種類
    /// </summary>
    internal enum enCodeType
    {
        QRType1 = 0,
        /// <summary>QRType1 の別名</summary>
        QR = QRType1,
        /// <summary>
        /// The alias does not advance the count, so this member is 1.
        /// </summary>
        QRType2,
        QRMicro,
        PDF417_Standard,
        PDF417_Trancate,
        PDF417_Micro,
        DMatrix_Square,
        DMatrix_Rect
    }
}
