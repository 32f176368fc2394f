// Stand-in for clsTrAPI2, the 64-bit form of the maker's SF printer API, which this machine lacks.
// It answers as the clsTrAPI stand-in: not available (iSFFncRet -10), requests end with -141.
namespace New_Studio
{
    internal class clsTrAPI2 : clsTrAPI
    {
        public clsTrAPI2(string sPrinterName) : base(sPrinterName)
        {
        }
    }
}
