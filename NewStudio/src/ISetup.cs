namespace New_Studio
{
    /// <summary>
    /// インターフェース名 : ISetup
    /// 概要  : 設定できる部品の印 (メンバなし)
    /// </summary>
    internal interface ISetup
    {
    }
}
