/*
 * Shows the parts of a label in a grid, lets the user edit their print data, checks it and writes
 * it back into the parts, and drives the form while a print job runs. SetTable builds one row for
 * each shown part. Each row stores PartsNo, the part's index in the list, so later lookups survive
 * sorting. Rows that are not printed get SortNo 99999. SetInputData and ChkPartsData walk the
 * sorted rows, stop at the first 99999 row and strip the comment or line-number suffixes that
 * SetTable added. Progress calls are marshalled onto the UI thread, and timer1_Tick polls
 * clsPrintMain's flags to restore the form once printing stops or ends.
 */
namespace New_Studio
{
    using C1.Win.C1FlexGrid;
    using Leadtools.Codecs;
    using Microsoft.VisualBasic.CompilerServices;
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    internal partial class frmPrint : Form
    {
        //------------------------------------------------------

        //#$ 初期化
        private void SetTable(ArrayList arPartsList)
        {
            // iCount is the next grid row to fill; row 0 is kept, so data starts at row 1. iParts
            // counts every part, including skipped ones, so it always equals the part's index in
            // arPartsList.
            int iCount = 1;
            int iParts = 0;
            bool bFlg = false;
            // Setting the count to 1 drops all data rows, so a repeated call rebuilds the table
            // from scratch.
            fgrdParts.Rows.Count = 1;
            foreach (clsParts_Base classPartsBase in arPartsList)
            {
                // A part gets a row when its data can change, when it is a list or database input,
                // or when it is fixed but DispPrint is set. Parts that fail this test still
                // advance iParts below.
                if (classPartsBase.DataChg == true || classPartsBase.InputType == enInputType.List || classPartsBase.InputType == enInputType.Database || (!classPartsBase.DataChg && classPartsBase.DispPrint))
                {
                    //#$ パーツ名・パーツ内容設定
                    if (fgrdParts.Rows.Count - 1 < iCount)
                    {
                        // The grid grows one row at a time, as each shown part needs a row.
                        fgrdParts.Rows.Count = iCount + 1;
                    }
                    fgrdParts.SetData(iCount, "PartsName", classPartsBase.PartsName);//#$ パーツ名
                    //データ桁数チェック行う場合の文字数表示
                    if (classPartsBase.PartsType == enPartsType.Link)
                    {
                        clsParts_Link classPartsLink = (clsParts_Link)classPartsBase;
                        // A link part that uses EanAssistUse shows a length hint even when
                        // DataLenChkUse is off.
                        bFlg = classPartsLink.EanAssistUse;
                    }
                    else
                    {
                        bFlg = false; //#$ リンク以外は補助シンボルなし
                    }
                    if (classPartsBase.DataLenChkUse || bFlg)
                    {
                        if (classPartsBase.ChkLenFix)
                        {
                            // With a fixed length, only the number is shown. Otherwise the number
                            // is wrapped between strMessage[8] and strMessage[9].
                            fgrdParts.SetData(iCount, "Length", classPartsBase.DataInputLen);
                        }
                        else
                        {
                            fgrdParts.SetData(iCount, "Length", strMessage[8] + " " + classPartsBase.DataInputLen + " " + strMessage[9]);
                        }
                    }
                    else
                    {
                        // Parts without a length check get an empty cell, so no value is left over
                        // from an earlier build.
                        fgrdParts.SetData(iCount, "Length", "");
                    }
                    //コメント
                    fgrdParts.SetData(iCount, "Comment", classPartsBase.PartsComment);

                    //#$ 印刷内容
                    if (classPartsBase.InputType == enInputType.List)
                    {
                        // ListComment holds one comment per list entry, separated by '\n', and
                        // ListSelectNo picks the entry.
                        string[] strComment = classPartsBase.ListComment.Split('\n');
                        // ListSelectNo indexes the newline-separated comments. A missing, blank or
                        // single-space comment shows the data without the comment suffix.
                        if (classPartsBase.ListSelectNo < 0 || classPartsBase.ListSelectNo >= strComment.Length || strComment[classPartsBase.ListSelectNo] == "" || strComment[classPartsBase.ListSelectNo] == " ")
                        {
                            fgrdParts.SetData(iCount, "PrintData", classPartsBase.DefaultData);
                        }
                        else
                        {
                            // The "  [Comment : " suffix is exactly the marker that SetInputData
                            // and ChkPartsData search for to cut it off again. Both must change
                            // together.
                            fgrdParts.SetData(iCount, "PrintData", classPartsBase.DefaultData + "  [Comment : " + strComment[classPartsBase.ListSelectNo] + "]");
                        }
                    }
                    else if (classPartsBase.InputType == enInputType.Database)
                    {
                        // The line shown is DatabaseNowLine minus one. ChkPartsData parses it and
                        // adds one back, so DatabaseNowLine 5 shows as "[No. : 4]" and returns as
                        // 5.
                        fgrdParts.SetData(iCount, "PrintData", classPartsBase.DefaultData + "  [No. : " + (classPartsBase.DatabaseNowLine - 1).ToString() + "]");
                    }
                    else
                    {
                        fgrdParts.SetData(iCount, "PrintData", classPartsBase.DefaultData);
                    }

                    //印刷順序
                    if ((!classPartsBase.DataChg && classPartsBase.DispPrint) || (classPartsBase.EnabledPrint))
                    {
                        //印刷しない場合の並び順
                        fgrdParts.SetData(iCount, "SortNo", 99999);

                        //使用禁止の場合は編集不可
                        CellStyle style = fgrdParts.Styles.Add("");
                        style.BackColor = Color.LightGray;


                        // Column 3 of such a row is painted light gray.
                        CellRange cell = fgrdParts.GetCellRange(iCount, 3);
                        cell.Style = style;
                    }
                    else
                    {
                        // Printed parts sort by their PrintScreenPri value.
                        fgrdParts.SetData(iCount, "SortNo", classPartsBase.PrintScreenPri);//#$ 表示順
                    }
                    //-----パーツリストの順番格納-----
                    fgrdParts.SetData(iCount, "PartsNo", iParts);
                    if (classPartsBase.InputType == enInputType.Multi)
                    {
                        // Multi-type input rows are drawn taller.
                        fgrdParts.Rows[iCount].HeightDisplay = 30;
                    }
                    iCount++;
                }
                iParts++;
            }
            //並び順に並び替えて表示
            fgrdParts.Sort(SortFlags.Ascending, 4);
            // The first data row is selected only when a row is already selected.
            if (fgrdParts.Row > 0)
            {
                fgrdParts.Row = 1;
            }
        }

        //#$  現在表示の印刷データをパーツリストに格納(印刷用データ全て)
        //------------------------------------------------------
        private void SetInputData()
        {
            clsParts_Base classParts;
            string strData = "";
            int iIndex = 0;
            int iParts;
            int iSortNo;

            //印字日時(フォーム表示前の初期表示時の日時に戻したり、合わせ込んだ日時を印字するため。)
            if ((chkDateTime.Checked) && (chkDateTime.Visible == true))
            {
                clsDate.bUsePrintDateTime = true;
                clsDate.dtPrintData = this.dateTimePic.Value;
            }
            else
            {
                clsDate.bUsePrintDateTime = false;
            }

            //#$ アトリビュート取り出し
            for (int iCount = 1; iCount <= fgrdParts.Rows.Count - 1; iCount++)
            {
                //#$ 印刷順
                iSortNo = clsTools.Parse_int(fgrdParts.GetDataDisplay(iCount, "SortNo"));

                //#$ 印刷しないパーツに達した時
                if (iSortNo == 99999)
                {
                    return;
                }
                //#$ パーツリストにデータを戻す
                string s1 = fgrdParts.GetDataDisplay(iCount, "PartsName"); //パーツ名

                // PartsNo gives the part's index in arPartsPrint, independent of the row's current
                // position.
                iParts = clsTools.Parse_int(fgrdParts.GetDataDisplay(iCount, "PartsNo"));
                classParts = (clsParts_Base)this.arPartsPrint[iParts];
                //印刷データはパーツリストに格納
                if ((classParts.DataChg == true) || (classParts.InputType == enInputType.List) || (classParts.InputType == enInputType.Database))
                {
                    // The row's SortNo is stored back as the part's print priority.
                    classParts.PrintScreenPri = clsTools.Parse_int(fgrdParts.GetDataDisplay(iCount, "SortNo"));
                    //#$ リストの場合はリストコメントを取り除く
                    if (classParts.InputType == enInputType.List)
                    {
                        strData = fgrdParts.GetDataDisplay(iCount, "PrintData");
                        // For list parts, the text before the "  [Comment :" suffix becomes
                        // DefaultData, so "ABC  [Comment : x]" gives "ABC". Without a suffix the
                        // whole cell is kept.
                        iIndex = strData.IndexOf("  [Comment :");
                        if (iIndex > 0)
                        {
                            classParts.DefaultData = clsTools.Left(strData, iIndex);
                        }
                        else
                        {
                            classParts.DefaultData = strData;
                        }
                    }
                    else if (classParts.InputType == enInputType.Database)
                    {
                        strData = fgrdParts.GetDataDisplay(iCount, "PrintData");
                        // For database parts, the text before "  [No. :" becomes DefaultData. When
                        // the suffix is missing, DefaultData is set to empty.
                        iIndex = strData.IndexOf("  [No. :");
                        if (iIndex > 0)
                        {
                            classParts.DefaultData = clsTools.Left(strData, iIndex);
                        }
                        else
                        {
                            classParts.DefaultData = "";
                        }
                    }
                    else
                    {
                        classParts.DefaultData = fgrdParts.GetDataDisplay(iCount, "PrintData");
                    }

                    //#$ 置換データ再置換
                    clsPartsListFunc.SetDispDataDefault(classParts);

                    classParts.PrintData = classParts.DefaultData;

                    // Parts whose output is rendered have it rebuilt from the new data. Text parts
                    // redraw their image. Barcodes and 2D codes regenerate their files at the
                    // printer's DPI. Image and link parts need nothing here.
                    switch (classParts.PartsType)
                    {
                        //---画像---
                        case enPartsType.Image:

                            break;
                        //---複写リンク---
                        case enPartsType.Link:

                            break;
                        //---文字---
                        case enPartsType.Text:
                            clsParts_Text classText = (clsParts_Text)classParts;
                            classText.MakeTextImage();
                            break;
                        //---バーコード---
                        case enPartsType.Barcode:
                            clsParts_Barcode classBar = (clsParts_Barcode)classParts;
                            classBar.MakeBarCodeFile(false, classPageSetting.PrinterDPI);
                            break;
                        //---２次元コード---
                        case enPartsType.D2Code:
                            clsParts_2DCode class2D = (clsParts_2DCode)classParts;
                            // The 2D-code family picks the generator: QR variants, the two
                            // DataMatrix shapes or the two PDF417 forms. Any other code type
                            // generates nothing.
                            if ((class2D.CodeType == enCodeType.QR) || (class2D.CodeType == enCodeType.QRType2) || (class2D.CodeType == enCodeType.QRMicro))
                            {
                                class2D.MakeQRFile(classPageSetting.PrinterDPI);
                            }
                            else if ((class2D.CodeType == enCodeType.DMatrix_Square) || (class2D.CodeType == enCodeType.DMatrix_Rect))
                            {
                                class2D.MakeDataMFile(classPageSetting.PrinterDPI);
                            }
                            else if ((class2D.CodeType == enCodeType.PDF417_Standard) || (class2D.CodeType == enCodeType.PDF417_Trancate))
                            {
                                class2D.MakePDF417File(classPageSetting.PrinterDPI);
                            }

                            break;
                    }
                }
            }

        }

        //------------------------------------------------------
        //#$ 現在表示の印刷データを初期値に格納
        //------------------------------------------------------
        private void SetDefData()
        {
            // Every data row's PrintData is joined with a trailing comma each, so rows "A" and "B"
            // give "A,B,". UndoData splits this same format.
            string s1 = "";
            int iCount;
            for (iCount = 1; iCount <= fgrdParts.Rows.Count - 1; iCount++)
            {
                s1 = s1 + fgrdParts.GetDataDisplay(iCount, "PrintData") + ",";
            }
            this.sDefDspList = s1;
        }

        //------------------------------------------------------
        //#$ 使用説明 元に戻す
        //------------------------------------------------------
        private void UndoData()
        {
            // Row n takes element n-1 of the split snapshot. The trailing comma only adds an
            // unused empty last element.
            string[] s = this.sDefDspList.Split(',');

            for (int iCount = 1; iCount <= fgrdParts.Rows.Count - 1; iCount++)
            {
                fgrdParts.SetData(iCount, "PrintData", s[iCount - 1]);
            }
        }

        //------------------------------------------------------
        //#$ 印刷データが起動時データ同じ場合はTRUE(画面チェック用)
        //------------------------------------------------------
        private bool chkDataChg()
        {
            int iCount;
            string s1 = "";
            // The current PrintData column is built in the same comma-joined form as SetDefData.
            // It returns true only when it equals sFirstDataList exactly, meaning nothing has
            // changed.
            for (iCount = 1; iCount <= fgrdParts.Rows.Count - 1; iCount++)
            {
                s1 = s1 + fgrdParts.GetDataDisplay(iCount, "PrintData") + ",";
            }
            if (this.sFirstDataList == s1)
            {
                return true;
            }
            return false;
        }

        //#$ パーツデータチェック
        //------------------------------------------------------
        private int ChkPartsData(bool bPrintFlg)
        {
            // Returns 0 when all printed rows pass, -1 when CheckParts rejects a row and -2 when a
            // link source check fails. On failure the grid's current row is moved to the failing
            // row.
            int iRow;

            //#$ 実行番号
            int iNo = 0;
            //#$ 序列
            int iJyoretu;
            string strData = "";
            string strDisp = "";

            int iIndex = 0;

            //リアルタイム置換定義データクリア
            clsPartsListFunc.SetAllPrintDataDefault(arPartsPrint);

            //#$ アトリビュート取り出し
            for (iRow = 1; iRow <= fgrdParts.Rows.Count - 1; iRow++)
            {
                iJyoretu = clsTools.Parse_int(fgrdParts.GetDataDisplay(iRow, "SortNo"));
                // Checking stops at the first non-printed row, as in SetInputData.
                if (iJyoretu == 99999)
                {
                    break;
                }

                //#$ 実行番号取得
                iNo = clsTools.Parse_int(fgrdParts.GetDataDisplay(iRow, "PartsNo"));
                clsParts_Base classParts = (clsParts_Base)this.arPartsPrint[iNo];

                //#$ リストなら前コメントを除く    
                if (classParts.InputType == enInputType.List)
                {
                    strData = fgrdParts.GetDataDisplay(iRow, "PrintData");
                    // For list parts, the comment suffix is cut off. Without it, the whole cell is
                    // checked.
                    iIndex = strData.IndexOf("  [Comment :");
                    if (iIndex > 0)
                    {
                        strData = clsTools.Left(strData, iIndex);
                    }
                }
                else if (classParts.InputType == enInputType.Database)
                {
                    strDisp = fgrdParts.GetDataDisplay(iRow, "PrintData");
                    iIndex = strDisp.IndexOf("  [No. :");
                    // Unlike the list case, a suffix found at position 0 is accepted here. The
                    // text after the 9-character "  [No. : " marker is parsed, and one is added to
                    // restore DatabaseNowLine from SetTable's shown value.
                    if (iIndex > -1)
                    {
                        strData = clsTools.Left(strDisp, iIndex);
                        string s3 = clsTools.Mid(strDisp, (iIndex + 9), (strDisp.Length - (iIndex + 9)));
                        classParts.DatabaseNowLine = clsTools.Parse_int(s3) + 1;
                    }
                    else
                    {
                        // Database rows without the line suffix are checked as empty data.
                        strData = "";
                    }
                }
                else
                {
                    strData = fgrdParts.GetDataDisplay(iRow, "PrintData");
                }

                //#$ パーツごとのチェック
                iJyoretu = clsTools.CheckParts(classParts, strData, bPrintFlg, true);
                if (iJyoretu < 0)
                {
                    fgrdParts.Row = iRow;
                    return -1;
                }

                //リンク元存在チェック
                if ((classParts.PartsType == enPartsType.Link) || (classParts.LinkSrc))
                {
                    bool bRet = false;
                    if (classParts.UseLinkName)
                    {
                        bRet = clsPartsListFunc.ChkLinkSrcData(this.arPartsPrint, classParts.LinkName, strData, true);
                    }
                    else
                    {
                        bRet = clsPartsListFunc.ChkLinkSrcData(this.arPartsPrint, classParts.PartsName, strData, true);
                    }
                    if (!bRet)
                    {
                        fgrdParts.Row = iRow;
                        return -2;
                    }
                }
            }
            return 0;
        }

        private void fgrdParts_KeyPressEdit(object sender, KeyPressEditEventArgs e)
        {
            // Backspace, Ctrl+C, Ctrl+V and Ctrl+Z (ASCII 8, 3, 0x16 and 0x1A) always pass. Every
            // other key is judged against the edited row's part.
            if ((e.KeyChar != 8) && (e.KeyChar != 3) && (e.KeyChar != 0x16) && (e.KeyChar != 0x1a) )
            {
                //#$ 編集中のパーツ番号取得
                int iParts = clsTools.Parse_int(fgrdParts.GetDataDisplay(e.Row, "PartsNo"));
                bool bFlg = false;
                clsParts_Base classParts = (clsParts_Base)this.arPartsPrint[iParts];
                // Text and link parts accept any key here. Barcodes and 2D codes ask their own
                // InputDataChk. Any other part type leaves bFlg false, so the key is rejected.
                switch (classParts.PartsType)
                {
                    case enPartsType.Text:
                        //#$ 入力禁止文字以外はOKとする
                        bFlg = true;
                        break;
                    case enPartsType.Barcode:
                        clsParts_Barcode classBar = (clsParts_Barcode)classParts;
                        bFlg = classBar.InputDataChk(clsTools.Chr(e.KeyChar));
                        break;
                    case enPartsType.D2Code:
                        clsParts_2DCode class2D = (clsParts_2DCode)classParts;
                        bFlg = class2D.InputDataChk(clsTools.Chr(e.KeyChar));
                        break;
                    case enPartsType.Link:
                        //#$ 入力禁止文字以外はOKとする
                        bFlg = true;
                        break;
                }
                //#$ データ長チェックに引っかかった時は問答無用
                if ((bFlg) && (classParts.DataLenChkUse))
                {
                    //#$ 入力後の文字列の長さ
                    TextBox t1 = (TextBox)fgrdParts.Editor;
                    // The resulting length counts the selected text as replaced. With DataInputLen
                    // 5 and "ABCDE" in the editor, a key is refused, but with one character
                    // selected it is accepted.
                    if (classParts.DataInputLen <= t1.Text.Length - t1.SelectedText.Length)
                    {
                        bFlg = false;
                    }
                }
                if (!bFlg)
                {
                    // Setting Handled stops the grid editor from taking the key.
                    e.Handled = true;
                }
            }
        }

        private void btnUndo_Click(object sender, EventArgs e)
        {
            this.UndoData();
        }

        public void PriCntUpdate(int iPriCnt)
        {
            // Progress can be reported from outside the UI thread, so Invoke runs PrintCountup on
            // the form's thread. Any exception from Invoke is swallowed, so the caller never sees
            // one.
            PriCntDelegate classDelegate = new PriCntDelegate(this.PrintCountup);
            try
            {
                this.Invoke(classDelegate, new object[] { iPriCnt });

            }
            catch
            {
            }
        }

        private void PrintCountup(int iNowCount)
        {
            this.pbarPrint.Value = iNowCount;
            // The numeric count label is only updated for Windows-type printers. Other types move
            // only the progress bar.
            if (classPageSetting.PrinterType == enPrinterType.Windows)
            {
                this.lblNowCount.Text = this.pbarPrint.Value.ToString();
            }
        }
        public void SetBarMax_Dele(int iBarMax)
        {
            // Same marshalling as PriCntUpdate, reusing PriCntDelegate for the maximum.
            PriCntDelegate classDelegate = new PriCntDelegate(this.SetBarMax);
            try
            {
                this.Invoke(classDelegate, new object[] { iBarMax });
            }
            catch
            {
            }
        }

        private void SetBarMax(int iMaxCount)
        {
            // Value is reset after Maximum is set, so the bar starts empty for the new job.
            this.pbarPrint.Maximum = iMaxCount;
            this.pbarPrint.Value = 0;
        }

        private void btnPrintCancel_Click(object sender, EventArgs e)
        {
            // A hidden progress bar means printing is no longer shown. With PriEndChk set, the
            // button then closes the waiting state and re-enables printing. While printing, it
            // only raises bPrintStopFlg, and timer1_Tick finishes the cleanup once bNowPrintingFlg
            // clears.
            if (!this.pbarPrint.Visible)
            {
                if (classPageSetting.Printer_Win.PriEndChk)
                {
                    iPrintBtnFlg = 0;
                    this.SetPrintEnabled(true);
                    this.cmdPrint.Focus();
                }
            }
            else
            {
                //印刷キャンセル
                clsPrintMain.bPrintStopFlg = true;
            }
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            //#$ ユーザーが印刷を中止した場合
            if ((clsPrintMain.bPrintStopFlg) && (!clsPrintMain.bNowPrintingFlg))
            {
                timer1.Enabled = false;
                clsPartsListFunc.SetAllLinkData(arPartsPrint, classPageSetting, false);
                SetTable(arPartsPrint);
                iPrintBtnFlg = 0;
                this.SetPrintEnabled(true);
                clsPrintMain.bPrintStopFlg = false;

            }
            //#$ 印刷が終了した場合
            else if (!clsPrintMain.bNowPrintingFlg)
            {
                timer1.Enabled = false;
                // Finished printing: link data is restored first, then printers with an end check
                // are polled before the form is re-enabled.
                clsPartsListFunc.SetAllLinkData(arPartsPrint, classPageSetting, false);

                //#$ SF994,SF361
                if ((classPageSetting.Printer_Win.FunctionUse) && (classPageSetting.Printer_Win.DriverName.IndexOf("SF") > -1) && (classPageSetting.Printer_Win.PriEndChk) && (classPageSetting.PortName.IndexOf("USB") > -1))
                {
                    if (!classPageSetting.Printer_Win.PriEndChk)
                    {
                        btnPrintCancel.Visible = false;
                    }
                    else
                    {
                        btnPrintCancel.Text = strMessage[47];
                    }
                    pbarPrint.Visible = false;

                    int iReturn = SFStatusChk(2);
                    Console.WriteLine("完了ステータス: " + iReturn);
                    if (iReturn == 0)
                    {
                        SetTable(arPartsPrint);
                        iPrintBtnFlg = 0;
                        this.SetPrintEnabled(true);
                        this.cmdPrint.Focus();
                        return;
                    }
                    timer1.Enabled = true;
                    return;
                }

                //#$ SL994,SL361
                if ((classPageSetting.Printer_Win.FunctionUse) && (((classPageSetting.Printer_Win.DriverName.IndexOf("SL") > -1) || (classPageSetting.Printer_Win.DriverName.IndexOf("SI") > -1)) && (classPageSetting.Printer_Win.PriEndChk) && (classPageSetting.PrinterName.IndexOf("\\") < 0)) && ((classPageSetting.PortName.IndexOf("USB") > -1) || (classPageSetting.PortName.IndexOf("COM") > -1)))
                {
                    if (!classPageSetting.Printer_Win.PriEndChk)
                    {
                        btnPrintCancel.Visible = false;
                    }
                    else
                    {
                        btnPrintCancel.Text = strMessage[47];
                    }
                    pbarPrint.Visible = false;
                    clsRetPrinterData classPriData = clsPrinter_Win.GetPrinterInf(classPageSetting.PrinterName);

                    // Once no jobs remain in the queue, an empty print is sent through a new
                    // clsPrintMain.
                    if (classPriData.JobCnt == 0)
                    {
                        //#$ 全て印刷終了した場合、カットコマンドを返す時
                        clsPrintMain classPrintMain = new clsPrintMain(classPageSetting);
                        classPrintMain.PrintNothing();
                    }

                    // The status is read from shared memory named after the port plus "_MAP".
                    int iReturn = SharedMemory.GetSharedStatus(classPageSetting.PortName + "_MAP");
                    // Since && binds tighter than ||, success means status 0, or status -109 while
                    // SLUseHakuriChk is off. Finishing also needs an empty job queue.
                    if ((iReturn == 0) || ((!classPageSetting.Printer_Win.SLUseHakuriChk)) && (iReturn == -109))
                    {
                        if (classPriData.JobCnt == 0)
                        {
                            timer1.Enabled = false;
                            SetDBLine();
                            iPrintBtnFlg = 0;
                            this.SetPrintEnabled(true);
                            cmdPrint.Focus();
                            return;
                        }
                    }
                    // The timer is stopped while a status message box is open so ticks do not
                    // stack up. It is restarted afterwards to keep polling.
                    timer1.Enabled = false;
                    switch (iReturn)
                    {
                        case -101:
                            {
                                MyMsgBox(strMessage[14], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                break;
                            }

                        case -102:
                            {
                                MyMsgBox(strMessage[15], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                break;
                            }

                        case -103:
                            {
                                MyMsgBox(strMessage[0], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                break;
                            }

                        case -104:
                            {
                                MyMsgBox(strMessage[16], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                break;
                            }

                        case -105:
                            {
                                MyMsgBox(strMessage[17], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                break;
                            }

                        case -106:
                            {
                                MyMsgBox(strMessage[18], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                break;
                            }

                        case -107:
                            {
                                MyMsgBox(strMessage[19], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                break;
                            }

                        case -108:
                        case -99:
                            {
                                MyMsgBox(strMessage[20], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                break;
                            }
                    }
                    timer1.Enabled = true;
                }
                else
                {
                    // Printers outside the two end-check cases finish as soon as printing stops.
                    timer1.Enabled = false;
                    SetDBLine(); //#$ データベース処理用
                    iPrintBtnFlg = 0;
                    this.SetPrintEnabled(true);
                }
            }
        }

        private void SetPrintEnabled(bool bPrintFlg)
        {
            // false switches the form into printing mode: txtFocus takes focus away from the grid,
            // the progress bar and cancel button are shown, and feed, test-print and delete-job
            // are disabled. This method does not re-enable those three.
            if (bPrintFlg == false)
            {
                txtFocus.Enabled = true;
                txtFocus.Focus();
                pbarPrint.Value = 0;
                pbarPrint.Visible = true;
                btnPrintCancel.Text = strMessage[46];
                btnPrintCancel.Visible = true;
                if (classPageSetting.Printer_Win.PriEndChk)
                {
                    lblNowPrinting.Visible = true;
                }
                btnFeed.Enabled = false;
                btnTestPrint.Enabled = false;
                btnDelJob.Enabled = false;

                //#$ nAUTO用ウォーニング表示
                if (classPageSetting.PrinterType == enPrinterType.RCL)
                {
                    int iSoft = clsPartsListFunc.ChkSoftNumUse(arPartsPrint);
                    if (iSoft == 2)
                    {
                        lblSoftNumMsg.Visible = true;
                    }
                }
            }
            else
            {
                pbarPrint.Visible = false;
                btnPrintCancel.Visible = false;
                lblNowPrinting.Visible = false;

                //#$ nAUTO用ウォーニング表示
                if (classPageSetting.PrinterType == enPrinterType.RCL)
                {
                    int iSoft = clsPartsListFunc.ChkSoftNumUse(arPartsPrint);
                    if (iSoft == 2)
                    {
                        lblSoftNumMsg.Visible = false;
                    }
                }
            }
            // All remaining controls follow the flag, so they are disabled during printing and
            // re-enabled together afterwards.
            udCutCnt.Enabled = bPrintFlg;
            fgrdParts.Enabled = bPrintFlg;
            btnUndo.Enabled = bPrintFlg;
            btnJob.Enabled = bPrintFlg;
            btnPage.Enabled = bPrintFlg;
            gbPrintStart.Enabled = bPrintFlg;
            gbPrintCnt.Enabled = bPrintFlg;
            cmdPrint.Enabled = bPrintFlg;
            btnPreview.Enabled = bPrintFlg;
            btnGetPriInf.Enabled = bPrintFlg;
            cmdCancel.Enabled = bPrintFlg;
            btnMoveUP.Enabled = bPrintFlg;
            btnMoveDown.Enabled = bPrintFlg;
            btnStatus.Enabled = bPrintFlg;
            btnMakeComFile.Enabled = bPrintFlg;
            btnBackFeed.Enabled = bPrintFlg;

            if (bPrintFlg == true)
            {
                // Focus moves to the print button before txtFocus is disabled, so focus never
                // stays on a disabled control.
                this.cmdPrint.Focus();
                txtFocus.Enabled = false;
            }
        }

        private void btnJob_Click(object sender, EventArgs e)
        {
            // The shell is asked to run a printer command for the configured printer name, with
            // the form as owner window.
            cls_WinAPI.SHInvokePrinterCommand(this.Handle, 0, classPageSetting.PrinterName, "", false);
            return;
        }

        private void fgrdParts_StartEdit(object sender, RowColEventArgs e)
        {
            clsParts_Base classParts = default(clsParts_Base);
            int iData = clsTools.Parse_int(fgrdParts.GetDataDisplay(e.Row, "PartsNo"));
            classParts = (clsParts_Base)arPartsPrint[iData];
            // For parts with DataChk set that do not allow full-width input, the IME is disabled
            // while editing. Otherwise the IME is left alone.
            if ((classParts.DataChk == true) && (!classParts.InputChk_Zenkaku))
            {
                fgrdParts.ImeMode = ImeMode.Disable;
            }
            else
            {
                fgrdParts.ImeMode = ImeMode.NoControl;
            }
        }
    }
}
