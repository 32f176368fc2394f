/*
 * Numbers the barcode symbologies from 0 upward in the order listed.
 */
namespace New_Studio
{
    /// <summary>
    /// バーコードの種類
    /// </summary>
    internal enum enBarcodeType
    {
        Code39 = 0,
        /// <summary>
        /// Values are implicit, so inserting a member shifts every later number.
        /// </summary>
        Code39_Full,
        ITF_Int,
        UPCA,
        UPCA_A2,
        UPCA_A5,
        UPCE,
        UPCE_A2,
        UPCE_A5,
        JAN13,
        JAN8,
        NW7,
        Code93,
        Code128,
        EAN128
    }
}
