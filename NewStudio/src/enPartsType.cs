namespace New_Studio
{
    /// <summary>
    /// 部品の種類 (GetInf の種類コード 1..8 と同じ番号)
    /// </summary>
    internal enum enPartsType
    {
        Non = 0,
        Text = 1,
        Barcode = 2,
        D2Code = 3,
        Image = 4,
        Link = 5,
        Line = 6,
        Box = 7,
        Circle = 8
    }
}
