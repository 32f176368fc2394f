/*
 * Sets up the label printing engine: the constructor reads the install path and settings, checks
 * for or starts a StatusServer process, resets the static shared state and creates the form, parts
 * and print helpers. The constructor must run before the other methods, since it fills the
 * clsOption paths they return or use. MultiPrintStart reads an XML job file, loads each form
 * through the form helper, passes part name and data pairs to the parts helper, and then prints
 * through the print helper. SetTmpMode chooses the folder that LsdClose deletes, and LsdClose
 * deletes it only when a non-zero mode was set.
 */
using System;
using System.IO;
using System.Reflection;
using System.Xml;
using System.Diagnostics;
using Microsoft.Win32;
using System.Globalization;
using System.Collections;
using RtwToLsd6;
using New_Studio;

namespace LsdServerN
{
    /// <summary>
    /// LabelStudio の概要の説明です。
    /// </summary>
    public class LabelStudio
    {
        /// <summary>
        /// Static, so it is shared by every instance; each constructor call replaces it with a new
        /// list and hands the same reference to clsPartsListFunc.RefPartsList, so both sides always
        /// see one list.
        /// </summary>
        internal static ArrayList PartsList;
        internal static ArrayList PartsList_Sub;
        /// <summary>
        /// Static page settings and admin data are also replaced on every construction, so creating
        /// a second instance discards whatever the first had built.
        /// </summary>
        internal static clsPageSetting PageSetting;
        internal static clsAdmini AdminiData;
        /// <summary>
        /// ファイル読み込み中か
        /// </summary>
        internal static bool bFileLoad = false;
        /// <summary>
        /// 帳票処理関連
        /// </summary>
        private clsLsdForm classLsdForm;
        /// <summary>
        /// The setters let a caller replace a helper object; MultiPrintStart uses whatever object
        /// the backing field holds at call time.
        /// </summary>
        public clsLsdForm lsdForm
        {
            get { return classLsdForm; }
            set { classLsdForm = value; }
        }
        /// <summary>
        /// パーツ処理関連
        /// </summary>
        private clsLsdParts classLsdParts;
        public clsLsdParts lsdParts
        {
            get { return classLsdParts; }
            set { classLsdParts = value; }
        }
        /// <summary>
        /// 印刷関連
        /// </summary>
        private clsLsdPrint classLsdPrint;
        public clsLsdPrint lsdPrint
        {
            get { return classLsdPrint; }
            set { classLsdPrint = value; }
        }
        /// <summary>
        /// ステータスサーバープロセス
        /// </summary>
        private Process StProcess;
        /// <summary>
        /// LabelStudio クラスの新しいインスタンスを初期化します
        /// </summary>
        public LabelStudio()
        {
            clsTools.SetInstallReg();
            // Opened only after clsTools.SetInstallReg has run, and closed only after the status
            // server check below.
            RegistryKey keyLSdata = Registry.CurrentUser.OpenSubKey(@"Software\LabelStudioN");

            //インストールパスを取得
            clsOption.sInstallPath = (string)keyLSdata.GetValue("InstallPath", "");
            //設定ファイルの格納パスを取得
            clsOption.sSavePath = clsTools.GetSettingPath();
            //言語コードを数値コードに変換
            if (CultureInfo.CurrentCulture.Name == "ja-JP")
                clsOption.sOSNo = "1041";

            //設定ファイルの読み込み
            clsFile.SettingFileLoad();
            // Maps an RtwReadType of 2 to a read type of 0 and copies any other value unchanged,
            // e.g. 2 becomes 0 and 1 stays 1.
            if (clsOption.RtwReadType == 2)
                clsOption.iRtwReadType_Read = 0;
            else
                clsOption.iRtwReadType_Read = clsOption.RtwReadType;

            // ステータスサーバー管理の為、1回目使用時にプロセスを起動
            int iOSNum = clsTools.OSChk();
            // The status server is checked only when OSChk returns 3 or more; for lower values no
            // process is looked up or started.
            if (iOSNum >= 3)
            {
                // iF becomes 1 as soon as a running process has the exact name "StatusServer";
                // ProcessName carries no ".exe", so the comparison uses the bare name.
                int iF = 0;
                foreach (Process curProcess in Process.GetProcesses())
                {
                    if (curProcess.ProcessName == "StatusServer")
                    {
                        iF = 1;
                        break;
                    }
                }
                if (iF == 0)
                {
                    // The install path is joined directly with the file name, so the registry
                    // value must end with a path separator for this path to resolve.
                    string sProName = clsOption.sInstallPath + "StatusServer.exe";
                    // Started only when no StatusServer was found, so a later instance finds it
                    // running and does not start a second copy.
                    StProcess = Process.Start(sProName);
                }
            }

            // 後始末
            keyLSdata.Close();

            // OS毎のイベント設定
            clsTools.SetDispDpi();
            // テンポラリーの帳票を保存させるメッセージボックス周りの設定
            clsMessage.SetScreenDisp();

            // Resets all shared state in this order so that the helpers created next and the
            // click-position handler see fresh objects.
            PartsList = new ArrayList();
            bFileLoad = false;
            PageSetting = new clsPageSetting(false);
            AdminiData = new clsAdmini();
            classLsdForm = new clsLsdForm();
            classLsdParts = new clsLsdParts();
            classLsdPrint = new clsLsdPrint();
            //ラベルによるクリック位置処理設定
            clsPartsListFunc.RefPartsList = PartsList;
        }
        /// <summary>
        /// clean up any resources being used.
        /// </summary>
        ~LabelStudio()
        {
            //印刷中なら、プリントモードを解除
            clsPrinter_Win.DelSFAppMode();
            //後始末
            GC.Collect();
        }
        /// <summary>
        /// 終了処理
        /// </summary>
        public void LsdClose()
        {
            //印刷中なら、プリントモードを解除
            clsPrinter_Win.DelSFAppMode();
            //後始末
            GC.Collect();
            //テンポラリーファイルの削除（tmpモードの場合のみ）
            if (clsOption.iOLETmpMode != 0)
            {
                // Any failure while deleting the folder is swallowed, so closing always completes
                // even if files are still in use.
                try
                {
                    if (Directory.Exists(clsOption.sSavePath))
                        Directory.Delete(clsOption.sSavePath, true);
                }
                catch { }
            }
        }

        /// <summary>
        /// 帳票クラスのDLL側のバージョンを取得
        /// </summary>
        /// <returns>バージョン</returns>
        public string GetDLLVersion()
        {
            var attribute =
                   (AssemblyTitleAttribute)Attribute.GetCustomAttribute(
                   Assembly.GetExecutingAssembly(),
                   typeof(AssemblyTitleAttribute)
            );
            // The version comes from the executing assembly's identity, and its four parts are
            // joined with dots, e.g. 1.2.3.4.
            Assembly assembly = Assembly.GetExecutingAssembly();
            System.Version version = assembly.GetName().Version;
            //表示
            string sRes = version.Major.ToString() + "." + version.Minor.ToString() + "." + version.Build.ToString() + "." + version.Revision.ToString();
            return sRes;
        }

        /// <summary>
        /// LSDバージョンを取得
        /// </summary>
        /// <returns></returns>
        public string GetVersion()
        {
            // A key without "Ver" returns an empty string.
            RegistryKey keyLSdata = Registry.CurrentUser.OpenSubKey(@"Software\LabelStudioN");
            //バージョンを取得
            string sVersion = (string)keyLSdata.GetValue("Ver", "");
            keyLSdata.Close();
            return sVersion;
        }
        /// <summary>
        /// Label Studio Dの格納パスを取得
        /// </summary>
        /// <returns></returns>
        public string GetInstallPath()
        {
            // Returns the value read from the registry in the constructor; later changes to the
            // registry are not seen here.
            return clsOption.sInstallPath;
        }
        /// <summary>
        /// 一時ファイル保存形態を選択
        /// </summary>
        /// <param name="iTmpMode">0:ユーザーXMLパス、1:テンポラリパス（一時ファイルに保存。ソフト終了時に削除。複数ユーザー対応）</param>
        /// <param name="sTmpName">一時ファイルのディレクトリ名</param>
        public void SetTmpMode(int iTmpMode, string sTmpName)
        {
            // The mode is stored so that LsdClose knows whether to delete the save folder: 0 keeps
            // it, and any other value deletes it recursively.
            clsOption.iOLETmpMode = iTmpMode;
            // Mode 0 uses the settings path as it is; any other mode adds the given name plus a
            // backslash, e.g. "job1" gives the settings path followed by "job1\".
            if (iTmpMode == 0)
                clsOption.sSavePath = clsTools.GetSettingPath();
            else
                clsOption.sSavePath = clsTools.GetSettingPath() + sTmpName + "\\";
            // CreateDirectory does nothing if the folder already exists, so calling this twice
            // with the same name is harmless.
            Directory.CreateDirectory(clsOption.sSavePath);
        }
        /// <summary>
        /// 現在の帳票、一時ファイルの格納パスを取得
        /// </summary>
        /// <returns></returns>
        public string GetTmpPass()
        {
            // Holds the path set by the constructor or by the last SetTmpMode call.
            return clsOption.sSavePath;
        }
        /// <summary>
        /// OLEファイルの形式を取得
        /// </summary>
        /// <returns></returns>
        public int GetRtwOleType()
        {
            return clsTools.OLEFileChk();
        }

        /// <summary>
        /// マルチジョブ印刷
        /// </summary>
        /// <param name="sFilePath">ファイル名とパス</param>
        /// <returns>0:正常終了、-1:ファイルが存在しない、または処理途中でエラー、-2:パスが間違っている、-3:印刷エラー</returns>
        public int MultiPrintStart(string sFilePath)
        {
            //ファイルの存在チェック
            if (!File.Exists(sFilePath))
                return -1;

            // Any exception from here on, including a missing or non-numeric XML value or a bad
            // file, is caught and reported as -1.
            try
            {
                int iCount = 0;
                int iRes = 0;

                string sPartsName = "";
                string sPartsData = "";

                XmlDocument xdoc = new XmlDocument();
                xdoc.Load(sFilePath);
                XmlElement nd1 = xdoc.DocumentElement;

                // The tab count, set count and one-job flag are stored as strings and parsed, so
                // malformed text throws and ends in -1.
                int iTabCount = int.Parse(clsFile.ReadXmlFile(nd1, "nudTabCount"));
                int iSetCount = int.Parse(clsFile.ReadXmlFile(nd1, "nudSetCount"));
                bool bOrder = bool.Parse(clsFile.ReadXmlFile(nd1, "chkOneJob"));

                // Copy counts have exactly five slots, so an iTabCount above 5 throws at index 5
                // and the method returns -1.
                string[] sFormats = new string[iTabCount];
                int[] iPriCount = new int[5] { 0, 0, 0, 0, 0 };

                //順冊印刷
                if (bOrder)
                {
                    //全ジョブデーターを取得し、印刷を行う
                    for (int i = 0; i < iTabCount; i++)
                    {
                        //現在のフォーム設定
                        sFormats[i] = clsFile.ReadXmlFile(nd1, "lblFormats" + i);
                        // Tab 0 is loaded as the main form and every later tab as a sub form with
                        // a zero-based index, e.g. tab 2 uses sub index 1; any negative result
                        // aborts with -2 before anything is printed.
                        iPriCount[i] = int.Parse(clsFile.ReadXmlFile(nd1, "nudPriCount" + i));
                        if (i == 0)
                            iRes = classLsdForm.FileName(sFormats[i]);
                        else
                            iRes = classLsdForm.FileName_Sub(sFormats[i], (i - 1));
                        if (iRes < 0)
                            return -2;
                    }
                    //メインパーツを取得
                    iCount = int.Parse(clsFile.ReadXmlFile(nd1, "PartsCount0"));
                    // Entries are numbered from 1, so PartsCount is one more than the number of
                    // pairs: a PartsCount0 of 3 reads pairs 1 and 2. Keys join the tab number and
                    // entry number with no separator, e.g. tab 0 entry 12 reads "sPartsName012".
                    for (int iLoop = 1; iLoop < iCount; iLoop++)
                    {
                        sPartsName = clsFile.ReadXmlFile(nd1, "sPartsName0" + iLoop.ToString());
                        sPartsData = clsFile.ReadXmlFile(nd1, "sPartsData0" + iLoop.ToString());
                        classLsdParts.PrintData(sPartsName, sPartsData);
                    }
                    //サブパーツ１を取得
                    if (iTabCount > 1)
                    {
                        // Sub tab n feeds PrintData_Sub with index n-1, matching the index that
                        // FileName_Sub used for the same tab.
                        iCount = int.Parse(clsFile.ReadXmlFile(nd1, "PartsCount1"));
                        for (int iLoop = 1; iLoop < iCount; iLoop++)
                        {
                            sPartsName = clsFile.ReadXmlFile(nd1, "sPartsName1" + iLoop.ToString());
                            sPartsData = clsFile.ReadXmlFile(nd1, "sPartsData1" + iLoop.ToString());
                            classLsdParts.PrintData_Sub(sPartsName, sPartsData, 0);
                        }
                    }
                    //サブパーツ２を取得
                    if (iTabCount > 2)
                    {
                        iCount = int.Parse(clsFile.ReadXmlFile(nd1, "PartsCount2"));
                        for (int iLoop = 1; iLoop < iCount; iLoop++)
                        {
                            sPartsName = clsFile.ReadXmlFile(nd1, "sPartsName2" + iLoop.ToString());
                            sPartsData = clsFile.ReadXmlFile(nd1, "sPartsData2" + iLoop.ToString());
                            classLsdParts.PrintData_Sub(sPartsName, sPartsData, 1);
                        }
                    }
                    //サブパーツ３を取得
                    if (iTabCount > 3)
                    {
                        iCount = int.Parse(clsFile.ReadXmlFile(nd1, "PartsCount3"));
                        for (int iLoop = 1; iLoop < iCount; iLoop++)
                        {
                            sPartsName = clsFile.ReadXmlFile(nd1, "sPartsName3" + iLoop.ToString());
                            sPartsData = clsFile.ReadXmlFile(nd1, "sPartsData3" + iLoop.ToString());
                            classLsdParts.PrintData_Sub(sPartsName, sPartsData, 2);
                        }
                    }
                    //サブパーツ４を取得
                    if (iTabCount > 4)
                    {
                        iCount = int.Parse(clsFile.ReadXmlFile(nd1, "PartsCount4"));
                        for (int iLoop = 1; iLoop < iCount; iLoop++)
                        {
                            sPartsName = clsFile.ReadXmlFile(nd1, "sPartsName4" + iLoop.ToString());
                            sPartsData = clsFile.ReadXmlFile(nd1, "sPartsData4" + iLoop.ToString());
                            classLsdParts.PrintData_Sub(sPartsName, sPartsData, 3);
                        }
                    }

                    //プリント処理
                    iRes = classLsdPrint.Start_Multi(iPriCount[0], iPriCount[1], iPriCount[2], iPriCount[3], iPriCount[4]);
                    // All tabs print in one call; slots past iTabCount stay 0, so a two-tab job
                    // passes copy counts of 0 for tabs 3 to 5.
                    if (iRes < 0)
                        return -3;
                }
                //順次印刷
                else
                {
                    //前回ジョブデーターを取得し、印刷を行った後、ジョブを読み込む
                    for (int i = 0; i < iTabCount; i++)
                    {
                        //現在のフォーム設定
                        sFormats[i] = clsFile.ReadXmlFile(nd1, "lblFormats" + i);
                        // Each tab is loaded as the main form, filled and printed before the next
                        // tab is read, so a failure at a later tab leaves the earlier tabs already
                        // printed.
                        iPriCount[i] = int.Parse(clsFile.ReadXmlFile(nd1, "nudPriCount" + i));
                        //現在のジョブ内容
                        iCount = int.Parse(clsFile.ReadXmlFile(nd1, "PartsCount" + i));
                        //メインフォーム
                        iRes = classLsdForm.FileName(sFormats[i]);
                        if (iRes < 0)
                            return -2;
                        for (int iLoop = 1; iLoop < iCount; iLoop++)
                        {
                            // The key is built the same way as in the one-job branch, e.g. tab 1
                            // entry 10 reads "sPartsName110".
                            sPartsName = clsFile.ReadXmlFile(nd1, "sPartsName" + i + iLoop.ToString());
                            sPartsData = clsFile.ReadXmlFile(nd1, "sPartsData" + i + iLoop.ToString());
                            classLsdParts.PrintData(sPartsName, sPartsData);
                        }

                        // Called after the part data is loaded and before each print, once for
                        // every tab.
                        classLsdForm.SetDBLine(0);

                        //プリント処理
                        iRes = classLsdPrint.Start(iPriCount[i]);
                        if (iRes < 0)
                            return -3;
                    }
                }
            }
            catch
            {
                // Any caught failure maps to -1, the same code used for a missing file, so callers
                // cannot tell the two apart.
                return -1;
            }

            //終了
            return 0;
        }
    }
}
