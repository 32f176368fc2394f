namespace New_Studio
{
    /// <summary>
    /// 表示言語 (言語ファイルのフォルダ名)
    /// </summary>
    internal enum enLangCode
    {
        English = 0,
        Japanese = 1,
        Chinese = 2
    }
}
