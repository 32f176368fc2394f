namespace New_Studio
{
    /// <summary>
    /// インターフェース名 : IEdit
    /// 概要  : 部品の編集
    /// </summary>
    internal interface IEdit
    {
        void PartsEdit(clsPageSetting ClassPageSetting);
    }
}
