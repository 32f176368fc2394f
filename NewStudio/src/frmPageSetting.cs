/*
 * Fills a printer and page settings dialog from a clsPageSetting object: the constructor copies
 * the object's values into the form's controls. The iPage argument, kept in iPageFlg, picks the
 * layout. With 0 the tabs stay as designed, 1 shows only the page-setting tab, and 2 shows only
 * the printer-setting tab. Lengths go through the PMComv or PIComv helpers, chosen by
 * clsOption.UnitCode, and several printer options are loaded only when the printer or driver name
 * contains SLName, SIName or SFName. The constructor reads a USB flag from the registry and sets
 * bPreviewStart last, once every control holds its starting value.
 */
using System;
using System.Drawing;
using System.Timers;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;

namespace New_Studio
{
    internal partial class frmPageSetting : Form
	{


#region Construction Processing 

		/// <summary>
		/// Keeps a reference to classPage in classMyPage rather than copying it. The order of steps
		/// matters: controls must exist before any value is set, and the message table must be
		/// filled before the combo boxes take their items.
		/// </summary>
		internal frmPageSetting(clsPageSetting classPage, int iPage)
		{
			// Creates every control that the rest of the constructor writes to, so it has to run
			// first.
			InitializeComponent();

            //保持クラスを渡す
			classMyPage = classPage;

            //プリンタ設定画面、ページ設定画面のどちらか
			iPageFlg = iPage;

            //メッセージをクラスから呼び出す
			SetScreenDisp();

			//剥離タイミングコンボ登録
			cmbSFSensor.Items.Clear();
            // strMessage starts as 151 null slots, and ComboBox.Items.Add throws on null. These
            // items therefore rely on SetScreenDisp, which runs just above, having filled entries
            // 20 to 29.
            cmbSFSensor.Items.Add(strMessage[20]);
            cmbSFSensor.Items.Add(strMessage[21]);
			cmbSFSensor.Items.Add(strMessage[22]);
			//搬送モードコンボ登録
			cmbSFPHanso.Items.Clear();
            cmbSFPHanso.Items.Add(strMessage[23]);
            cmbSFPHanso.Items.Add(strMessage[24]);
			cmbSFPHanso.Items.Add(strMessage[25]);
			//リボンコンボ登録
			cmbSFInk.Items.Clear();
            cmbSFInk.Items.Add(strMessage[26]);
            cmbSFInk.Items.Add(strMessage[27]);
			cmbSFInk.Items.Add(strMessage[28]);
            cmbSFInk.Items.Add(strMessage[29]);

			//以前の印刷会社設定の反映(印刷会社設定の取捨して逆再生)
			switch (this.classMyPage.SelectPriType) {
                // Each SelectPriType value maps to one radio button. OtherWin selects optPriType_2
                // only when iProMode is 1. OtherWin in any other mode, and any unlisted value,
                // fall through to optPriType_3.
                case enSelectPriType.General:
					optPriType_1.Checked = true;
					break;
                case enSelectPriType.Command:
					optPriType_4.Checked = true;
					break;
                // The when clause makes this case match only in mode 1, so OtherWin with iProMode
                // 0 reaches the default branch.
                case enSelectPriType.OtherWin when clsOption.iProMode == 1:
					//BS2mode時は印刷会社使用しない選択を使用しない
					optPriType_2.Checked = true;
					break;
				default:
					optPriType_3.Checked = true;
                    break;
            }

            //一般Windowsプリンタ選択画面の初期化
			if (optPriType_1.Checked) {
                string sErrDriver = "";
                // Only the bool result decides the branch here; the text returned through
                // sErrDriver is not used in this constructor.
                bool blGetEn = clsPrinter_Win.PrinterDriverChk(TorvevexName, ref sErrDriver);
                //SPDrv.dllを読める・
				if (blGetEn) {
                    // The enum value is cast to int and used as the view index passed to
                    // SetPrinterView.
                    SetPrinterView((int)this.classMyPage.SelectPriType, this.classMyPage.PrinterName);
                    //読めない・
				} else {
                    // When the check fails, the dialog switches to optPriType_3 and view 2 with an
                    // empty printer name, whatever type was stored.
                    optPriType_3.Checked = true;
					SetPrinterView(2, "");
				}
                //通常運用時の画面初期化
			} else if (this.classMyPage.SelectPriType == enSelectPriType.OtherWin & clsOption.iProMode == 0) {
				//ラベラー２の時は、印刷会社を利用しない
				SetPrinterView(2, "");
			} else {
				// Covers every stored type that did not end with optPriType_1 checked, except
				// OtherWin in mode 0.
				SetPrinterView((int)this.classMyPage.SelectPriType, this.classMyPage.PrinterName);
			}

			//ページ・プリンタ設定画面では一覧のタブが隠れて選択イベントが来ないので、一覧を作って選択行を反映する
			if (iPageFlg != 0) { IntPtr hList = lstPrinter.Handle; }

			//COMポートコンボに登録
			string sComPort = clsSendCommand.GetComPort();
			// String.Split always returns at least one element. An empty port string therefore
			// adds one blank item, and the Length test below always passes.
			string[] sTmp = sComPort.Split(',');

			foreach (string s in sTmp)
				cmbBarReadPort.Items.Add(s);

			//選択に指定
			if (sTmp.Length > 0)
				cmbBarReadPort.SelectedIndex = 0;

			//ラベラー２の時は印刷会社選択しない
			if (iPageFlg == 0) {
				// In full layout (iPageFlg 0) with iProMode 0, the optPriType_2 choice is hidden
				// from the user.
				if (clsOption.iProMode == 0)
					optPriType_2.Visible = false;
                //ページ設定画面を表示
			} else if (iPageFlg == 1) {
				//プリンタ選択タブを見せないように
				utabPage.Tabs["PrinterSelect"].Visible = false;

				//ページ設定タブ
				utabPage.Tabs["PageSetting"].Visible = true;
				//プリンタ設定タブ
				utabPage.Tabs["PrinterSetting"].Visible = false;
				//ローカルプリンタ設定
				utabPage.Tabs["LocalSetting"].Visible = false;
				//ＲＣＬ設定タブ
				utabPage.Tabs["RCLSetting"].Visible = false;
				//バーコードリーダータブ
				utabPage.Tabs["ReaderSetting"].Visible = false;

				//表示するタブを指定
				utabPage.Tabs["PageSetting"].Selected = true;

				//プリンタ名
                sNowPrinterName = this.classMyPage.PrinterName;

                //プリンタ画面を表示
			} else if (iPageFlg == 2) {
				//プリンタ選択タブを見せないように
				utabPage.Tabs["PrinterSelect"].Visible = false;

				//ページ設定タブ
				utabPage.Tabs["PageSetting"].Visible = false;
				//プリンタ設定タブ
				utabPage.Tabs["PrinterSetting"].Visible = true;

				//表示するタブを指定
				utabPage.Tabs["PrinterSetting"].Selected = true;

				//プリンタ名
                sNowPrinterName = this.classMyPage.PrinterName;
			}

			//ユーザーラベルサイズチェック
			chkUserPaperSize.Checked = this.classMyPage.UseUserPaper;
			//ラベルサイズタイプ
			if (this.classMyPage.LabelSizeType == 0) {
				// A LabelSizeType of 0 selects the first option; any other value selects the
				// second.
				optLSizeType_1.Checked = true;
            }
            else {
				optLSizeType_2.Checked = true;
			}

			//単位系－－－－－－－－－－－－－－－－－－－－－－－－－－
			//mm
			if (clsOption.UnitCode == 0) {
				//ラベルサイズ
				numLblWidth.Value = (decimal)clsTools.MinLimit(clsTools.PMComv_ScrF(this.classMyPage.LblWidth), 0.1f);
				// NumericUpDown.Value throws if the value lies outside Minimum and Maximum. These
				// values are assigned before the Maximum changes below, so they must fit the
				// designer's range at this point.
				numLblHeight.Value = (decimal)clsTools.MinLimit(clsTools.PMComv_ScrF(this.classMyPage.LblHeight), 0.1f);
                //ユーザー設定用紙サイズ
                numPaperWidth.Value = (decimal)clsTools.MinLimit(clsTools.PMComv_ScrF(this.classMyPage.UserPaperWidth), 0.1f);
                // Each converted value is passed to MinLimit with 0.1 as the limit argument; the
                // start positions below use -500 and the gaps use 0.
                numPaperHeight.Value = (decimal)clsTools.MinLimit(clsTools.PMComv_ScrF(this.classMyPage.UserPaperHeight), 0.1f);
				//印刷開始位置
				numPosiTop.Value = (decimal)clsTools.MinLimit(clsTools.PMComv_ScrF(this.classMyPage.Position_T), -500f);
				numPosiLeft.Value = (decimal)clsTools.MinLimit(clsTools.PMComv_ScrF(this.classMyPage.Position_L), -500f);
				//ラベル間余白
				numPosiSpaceTB.Value = (decimal)clsTools.MinLimit(clsTools.PMComv_ScrF(this.classMyPage.PosiSpace_TB), 0f);
				numPosiSpaceLR.Value = (decimal)clsTools.MinLimit(clsTools.PMComv_ScrF(this.classMyPage.PosiSpace_LR), 0f);

				//ラベルピッチの表示－－－－－－－－－－－－－－－－－－－－－－－－
				//初期値
				float fTmp = 0;
				//SLやSIの場合は、クラス内で値切りしているのでcmb表示で値切りはしない
				if (sNowDriverName.IndexOf(SLName) > -1 || sNowDriverName.IndexOf(SIName) > -1) {
					// When the driver name contains SLName or SIName, the pitch comes from
					// Printer_Win.SLPitch divided by 10 instead of LblPitch. For example, a stored
					// SLPitch of 125 shows as 12.5.
					fTmp = this.classMyPage.Printer_Win.SLPitch / 10f;
				} else {
					fTmp = clsTools.PMComv_ScrF(this.classMyPage.LblPitch);
				}
				nudLabelPitch.Value = (decimal)clsTools.MinLimit(fTmp, 0.1f);

				//メモリを変更――――――――――――――――――――――――――
				numLblWidth.Maximum = 999;
				numLblHeight.Maximum = 999;
				// The pitch box shares the 999 upper limit with width and height in millimetre
				// mode.
				nudLabelPitch.Maximum = 999;
                //Inch
            }
            else {
				//ラベルサイズ
				numLblWidth.Value = (decimal)clsTools.MinLimit(clsTools.PIComv_ScrF(this.classMyPage.LblWidth), 0.1f);
				numLblHeight.Value = (decimal)clsTools.MinLimit(clsTools.PIComv_ScrF(this.classMyPage.LblHeight), 0.1f);
                //ユーザー設定用紙サイズ
                numPaperWidth.Value = (decimal)clsTools.MinLimit(clsTools.PIComv_ScrF(this.classMyPage.UserPaperWidth), 0.1f);
                numPaperHeight.Value = (decimal)clsTools.MinLimit(clsTools.PIComv_ScrF(this.classMyPage.UserPaperHeight), 0.1f);
				//印刷開始位置
				numPosiTop.Value = (decimal)clsTools.MinLimit(clsTools.PIComv_ScrF(this.classMyPage.Position_T), -500f);
				numPosiLeft.Value = (decimal)clsTools.MinLimit(clsTools.PIComv_ScrF(this.classMyPage.Position_L), -500f);

				//余白
				numPosiSpaceTB.Value = (decimal)clsTools.MinLimit(clsTools.PIComv_ScrF(this.classMyPage.PosiSpace_TB), 0f);
				numPosiSpaceLR.Value = (decimal)clsTools.MinLimit(clsTools.PIComv_ScrF(this.classMyPage.PosiSpace_LR), 0f);

				// ラベルピッチの表示－－－－－－－－－－－－－－－－－－－－－－－－
				//初期値
				float fTmp = 0;

				// In inch mode the SL/SI pitch path applies only to Windows printers. Other
				// printer types always use LblPitch.
				if (classMyPage.PrinterType == enPrinterType.Windows) {
					if (sNowDriverName.IndexOf(SLName) > -1 || sNowDriverName.IndexOf(SIName) > -1) {
						// SLPitch is divided by 10 first and then passed through MIComv_Scr,
						// rather than PIComv_ScrF.
						fTmp = clsTools.MIComv_Scr(this.classMyPage.Printer_Win.SLPitch / 10f);
					} else {
						fTmp = clsTools.PIComv_ScrF(this.classMyPage.LblPitch);
					}
				} else {
					fTmp = clsTools.PIComv_ScrF(this.classMyPage.LblPitch);
				}

				nudLabelPitch.Value = (decimal)clsTools.MinLimit(fTmp, 0.1f);

				//メモリを変更――――――――――――――――――――――――――
				numLblWidth.Maximum = 30;
				numLblHeight.Maximum = 30;
				// The inch limit is 30, against 999 for millimetres.
				nudLabelPitch.Maximum = 30;

			}

			//印刷方向その他の設定
			if (this.classMyPage.LRPrintFlg == 0) {
				// A LRPrintFlg of 0 selects the first option; any other value selects the second,
				// as Orientation does below.
				optLRPrint_01.Checked = true;
			} else {
				optLRPrint_02.Checked = true;
			}

			//ラベル枚数縦×横
			numLblCntLength.Value = this.classMyPage.LblCnt_Y;
			numLblCntSide.Value = this.classMyPage.LblCnt_X;

			if (this.classMyPage.Orientation == 0) {
				optPrintOrientation0.Checked = true;
			} else {
				optPrintOrientation1.Checked = true;
			}

			//半回転、反転
			chk180.Checked = this.classMyPage.Reversal;

			//ラベルギャップ追加
			chkLabelSpace.Checked = this.classMyPage.UseLabelSpace;
			// Kept as a string in the field sLabelSpace, not bound to a control here.
			sLabelSpace = this.classMyPage.LabelSpace;

            //漏れ防止ロゴの文字をラベルサイズに合わせて拡大するかどうか
            chkSRLogoSize.Checked = this.classMyPage.UseSRLogoSize;

			//以下は、プリンタ側の設定が使える様であれば適応させる

			//プリンタコピー発行(SF３００１のみ)
			chkCopyPrint.Checked = this.classMyPage.Printer_Win.CopyPrint;
			//オフラインチェック(SL３００００のみ)
			chkOfflineChk.Checked = this.classMyPage.Printer_Win.OfflineChk;
			//プリンタジョブ完了チェック(SL３００００のみ)
			chkJobChk.Checked = this.classMyPage.Printer_Win.JobChk;
			// The count box is enabled only while job checking is on, matching the checkbox just
			// loaded.
			numJobChkCnt.Enabled = chkJobChk.Checked;
			numJobChkCnt.Value = this.classMyPage.Printer_Win.JobChkCnt;

			//ここは他のコントロールのステータスを切り替えるので一番されに初期化させる
			if (classMyPage.PrinterName.IndexOf(SLName) > -1 | classMyPage.PrinterName.IndexOf(SIName) > -1) {
				//プリンタ分解能指定
				chkSLPitch.Checked = this.classMyPage.Printer_Win.SLPitchChk;
			}
			//プリンタ速度指定
			chkSLSpeed.Checked = this.classMyPage.Printer_Win.SLSpeedChk;
			// TrackBar.Value throws outside its Minimum and Maximum, so the stored speed must
			// already lie in the designer's range.
			tbarSLSpeed.Value = this.classMyPage.Printer_Win.SLSpeed;

			//タッチバー選択
			chkSLDivision.Checked = this.classMyPage.Printer_Win.SLDivisionChk;
			// ComboBox.SelectedIndex accepts only -1 up to Count minus 1; any other stored index
			// throws.
			cmbSLDivision.SelectedIndex = this.classMyPage.Printer_Win.SLDivision;

			//ＳＩのみ使用
			//紙の用途
			chkSIPaperType.Checked = this.classMyPage.Printer_Win.SIPaperInkType;
			// Stored values 0 to 6 map directly to the combo index. A value of 7 maps to the last
			// item, and anything above 7 maps one lower, so 8 selects index 7.
			if (this.classMyPage.Printer_Win.SIPaperInk < 7) {
				cmbSIPaperInk.SelectedIndex = this.classMyPage.Printer_Win.SIPaperInk;
			} else if (this.classMyPage.Printer_Win.SIPaperInk == 7) {
				//ワンポイントテープ用紙に設定されている時は、一番最後の項目に合わせる
				cmbSIPaperInk.SelectedIndex = cmbSIPaperInk.Items.Count - 1;
			} else {
				//8の時はユーザー定義
				cmbSIPaperInk.SelectedIndex = this.classMyPage.Printer_Win.SIPaperInk - 1;
			}
			cmbSILabelRibbon.SelectedIndex = this.classMyPage.Printer_Win.SILabelRibbon;

			//第２ジョブ完了チェック
			cmbSIDivision.SelectedIndex = this.classMyPage.Printer_Win.SIDivision;

			//剥離停止使用
			chkSLSIPause.Checked = this.classMyPage.Printer_Win.SLSIPauseCancel;

			//スライダー設定
			lblSLSpeed.Text = (this.classMyPage.Printer_Win.SLSpeed * 25).ToString();

			chkSLDensity.Checked = this.classMyPage.Printer_Win.SLDensityChk;
			tbarSLDensity.Value = this.classMyPage.Printer_Win.SLDensity;
			lblSLDensity.Text = this.classMyPage.Printer_Win.SLDensity.ToString();

			chkSLPeelPosi.Checked = this.classMyPage.Printer_Win.SLPeelPosiChk;
			tbarSLPeelPosi.Value = this.classMyPage.Printer_Win.SLPeelPosi;
			// The peel, cut and T-off labels show the track value times 0.1, so 15 displays as
			// 1.5.
			lblSLPeelPosi.Text = ((double)tbarSLPeelPosi.Value * 0.1).ToString();

			chkSICutPosi.Checked = this.classMyPage.Printer_Win.SICutPosiChk;
			tbarSICutPosi.Value = this.classMyPage.Printer_Win.SICutPosi;
			lblSICutPosi.Text = ((double)tbarSICutPosi.Value * 0.1).ToString();

			chkSITOffPosi.Checked = this.classMyPage.Printer_Win.SITOffPosiChk;
			tbarSITOffPosi.Value = this.classMyPage.Printer_Win.SITOffPosi;
			lblSITOffPosi.Text = ((double)tbarSITOffPosi.Value * 0.1).ToString();

			chkSLJobDivision.Checked = this.classMyPage.Printer_Win.SLJobDivision;
			chkSLUseStatusChk.Checked = this.classMyPage.Printer_Win.SLUseStatusChk;

			//連続カット枚数
			chkSLBatchCut.Checked = this.classMyPage.Printer_Win.SLBatchCutChk;
			nudSLBatchCutCnt.Value = this.classMyPage.Printer_Win.SLBatchCut;

			//剥離裏紙詰まり検出
			chkSLHakuri.Checked = this.classMyPage.Printer_Win.SLUseHakuriChk;

			//ＳＩ運動
			chkUseSISundou.Checked = this.classMyPage.Printer_Win.UseSISundouChk;
			tbarSISundou.Value = this.classMyPage.Printer_Win.SISundou;
			// The stored count is 1-based while the combo index is 0-based, so a stored 1 selects
			// index 0.
			cmbSISundouTimes.SelectedIndex = this.classMyPage.Printer_Win.SISundouTimes - 1;

			//剥離から印刷（待機）
			chkSITOffTime.Checked = this.classMyPage.Printer_Win.UseSITOffTimeChk;
			nudSITOffTime.Value = this.classMyPage.Printer_Win.SITOffTime;

			//留置時間を　１０ｍｓ⇒１ｍｓにする
			chkSILabelNo.Checked = this.classMyPage.Printer_Win.UseSILabelNoChk;
			nudSILabelNo.Value = this.classMyPage.Printer_Win.SILabelNo;

			//リボンの巻き取り逆
			chkSIMirror.Checked = this.classMyPage.Printer_Win.UseSIMirror;

			//ミシン目印刷
			chkSIInterval.Checked = this.classMyPage.Printer_Win.UseSIInterval;
			nudSIInterval.Value = (decimal)this.classMyPage.Printer_Win.SIInterval;

			//バーコードリーダー関連－－－－－－－－－－
			cmbBarReadPort.Text = "COM" + this.classMyPage.BarReadPortNo;
			cmbBarReadVoid.Text = this.classMyPage.BarReadVoidCnt.ToString();
			if (classMyPage.PrinterName.IndexOf(SLName) > -1 | classMyPage.PrinterName.IndexOf(SIName) > -1) {
				// chkBarReadSetting is loaded only for printer names containing SLName or SIName;
				// for other names it keeps its designer state.
				chkBarReadSetting.Checked = this.classMyPage.BarRead;
			}
			nudBarRaedWait.Value = this.classMyPage.BarReadWaitTime;
			nudBarRaedWait_1.Value = this.classMyPage.BarReadWaitTime_First;

			cmbReaderType.SelectedIndex = this.classMyPage.BarReaderType;

			txtReaderTri.Text = clsTools.CtrlToText(this.classMyPage.BarReadTrigger);

			chkRerderLoop.Checked = this.classMyPage.UseBarMultiRead;
			nudReaderCnt.Value = this.classMyPage.BarMultiReadCnt;
			nudReadTimeOut.Value = this.classMyPage.BarReadTimeOut;

			//設定エリアの設定呼び出し
			chkReaderMal.Checked = this.classMyPage.BarReadUseMulti;
			chkReaderMal2.Checked = this.classMyPage.BarReadUseMulti2;
			chkReaderMal3.Checked = this.classMyPage.BarReadUseMulti3;
			nudITFKeta.Value = this.classMyPage.BarReadITFKeta;
			string sTmpReaderMulti = this.classMyPage.BarReadMulti;

			//誤字設定分割
			string[] sTmpMulti = sTmpReaderMulti.Split(',');
			// The eleven boxes are filled only when the string splits into exactly 11 fields. Any
			// other count leaves them at their designer values.
			if (sTmpMulti.Length == 11) {
				nudReaderMulti_00.Value = clsTools.Parse_int(sTmpMulti[0]);
				nudReaderMulti_01.Value = clsTools.Parse_int(sTmpMulti[1]);
				nudReaderMulti_02.Value = clsTools.Parse_int(sTmpMulti[2]);
				nudReaderMulti_03.Value = clsTools.Parse_int(sTmpMulti[3]);
				nudReaderMulti_04.Value = clsTools.Parse_int(sTmpMulti[4]);
				nudReaderMulti_05.Value = clsTools.Parse_int(sTmpMulti[5]);
				nudReaderMulti_06.Value = clsTools.Parse_int(sTmpMulti[6]);
				nudReaderMulti_07.Value = clsTools.Parse_int(sTmpMulti[7]);
				nudReaderMulti_08.Value = clsTools.Parse_int(sTmpMulti[8]);
				nudReaderMulti_09.Value = clsTools.Parse_int(sTmpMulti[9]);
				nudReaderMulti_10.Value = clsTools.Parse_int(sTmpMulti[10]);
			}

			//リーダーがX&Y軸と直線の時のみ表示（Xのみと直線入力の時は見えない）
			//X&Y軸と直線は、どれも同じ位置
            if (cmbReaderType.SelectedIndex == 0 || cmbReaderType.SelectedIndex == 1) {
				//スキャンエリア
				nudReadL.Value = this.classMyPage.BarReadArea_L;
				nudReadT.Value = this.classMyPage.BarReadArea_T;
				nudReadR.Value = this.classMyPage.BarReadArea_R;
				nudReadB.Value = this.classMyPage.BarReadArea_B;
            }

			//スキャンコードプロパティに値をセット
			if ((this.classMyPage.BarReadCodeType & 1) != 0)
				chkReadBar_00.Checked = true;
			if ((this.classMyPage.BarReadCodeType & 2) != 0)
				chkReadBar_01.Checked = true;
			if ((this.classMyPage.BarReadCodeType & 4) != 0)
				chkReadBar_02.Checked = true;
			if ((this.classMyPage.BarReadCodeType & 8) != 0)
				chkReadBar_03.Checked = true;
			if ((this.classMyPage.BarReadCodeType & 16) != 0)
				chkReadBar_04.Checked = true;
			if ((this.classMyPage.BarReadCodeType & 32) != 0)
				chkReadBar_05.Checked = true;
			if ((this.classMyPage.BarReadCodeType & 64) != 0)
				chkReadBar_06.Checked = true;
			if ((this.classMyPage.BarReadCodeType & 128) != 0)
				chkReadBar_07.Checked = true;
			if ((this.classMyPage.BarReadCodeType & 256) != 0)
				chkReadBar_08.Checked = true;
			if ((this.classMyPage.BarReadCodeType & 512) != 0)
				chkReadBar_09.Checked = true;
			if ((this.classMyPage.BarReadCodeType & 1024) != 0)
				chkReadBar_10.Checked = true;

			//到着割れ対応の設定
			//共通オブジェクトを構築
			arMultiReaderSetting = new System.Collections.ArrayList();

            //４つのデーターを代入
			for (int i = 0; i <= 3; i++) {
				//出力用のオブジェクト作成
				clsBarReadSetting oTmp = new clsBarReadSetting();

				// Entry 0 mirrors the single scan area on classMyPage.
				if (i == 0) {
					//一つ目のプロパティは、クラスから参照
					oTmp.BarReadArea_L = this.classMyPage.BarReadArea_L;
					oTmp.BarReadArea_T = this.classMyPage.BarReadArea_T;
					oTmp.BarReadArea_R = this.classMyPage.BarReadArea_R;
					oTmp.BarReadArea_B = this.classMyPage.BarReadArea_B;
				} else {
					//二つ目以降はリストから参照
					clsBarReadSetting oProp = (clsBarReadSetting)this.classMyPage.MultiReaderSetting[i];
					oTmp.BarReadArea_L = oProp.BarReadArea_L;
					oTmp.BarReadArea_T = oProp.BarReadArea_T;
					oTmp.BarReadArea_R = oProp.BarReadArea_R;
					oTmp.BarReadArea_B = oProp.BarReadArea_B;
				}

				//リストに参照
				arMultiReaderSetting.Add(oTmp);
			}

			//各種通信設定のコンボボックス
			cmbBaudrate_R.Text = this.classMyPage.SendCommand_Reader.Baudorate.ToString();
			cmbStopBits_R.Text = this.classMyPage.SendCommand_Reader.StopBits.ToString();
			// Baud rate, stop bits and data bits are matched by text, while handshake and parity
			// are chosen by index.
			cmbFlowCtrl_R.SelectedIndex = this.classMyPage.SendCommand_Reader.Handshake;
			cmbDataBits_R.Text = this.classMyPage.SendCommand_Reader.DataBits.ToString();
			cmbParity_R.SelectedIndex = this.classMyPage.SendCommand_Reader.Parity;

			//ここは重複しないように
			sNowPaperName = this.classMyPage.Printer_Win.PaperName;

			//プリンタ名を書いておく
			lblPrinter_Page.Text = this.classMyPage.PrinterName;
			// The same printer name label appears on three tabs.
			lblPrinter_PSet.Text = this.classMyPage.PrinterName;
			lblPrinter_Rcl.Text = this.classMyPage.PrinterName;

			//プリンタ個別の特殊設定
			if (this.classMyPage.PrinterName.IndexOf(SFName) > -1)
				chkSFPriEnd.Checked = this.classMyPage.Printer_Win.PriEndChk;
			else if (this.classMyPage.PrinterName.IndexOf(SLName) > -1)
				chkSLPriEnd.Checked = this.classMyPage.Printer_Win.PriEndChk;
			else if (this.classMyPage.PrinterName.IndexOf(SIName) > -1)
				chkSLPriEnd.Checked = this.classMyPage.Printer_Win.PriEndChk;

			//連続カット枚数
			chkSFBatchCut.Checked = this.classMyPage.Printer_Win.SFBatchCutChk;
			nudSFBatchCutCnt.Value = this.classMyPage.Printer_Win.SFBatchCut;
			chkSFLastCut.Checked = this.classMyPage.Printer_Win.SFLastCut;
			chkSLLastCut.Checked = this.classMyPage.Printer_Win.SLLastCut;
			chkNoPrintCut.Checked = this.classMyPage.Printer_Win.SFPrintNoCut;

			chkSFUseStatusChk.Checked = this.classMyPage.Printer_Win.SFUseStatusChk;
			chkSendPause.Checked = this.classMyPage.Printer_Win.SFUseSendPause;

			//ローカルプリント時の排出モードを設定
			if (this.classMyPage.Printer_Win.SFAppCtrlMode == true) {
				// iLocalPrintFlg records the mode as a number: 1 for application control, 0
				// otherwise.
				iLocalPrintFlg = 1;
				optLocalPrint_01.Checked = true;
				//SF３０００の時で、アプリ制御の時だけ印刷方向と用紙設定化
				if (sNowPrinterName.IndexOf(SFName) > -1) {
					// sNowPrinterName is assigned in this constructor only for iPageFlg 1 and 2.
					// With SF printers in application-control mode, the size group is swapped for
					// the two SF setting groups.
					grpFormSize.Visible = false;
					gbSFPaperSetting.Visible = true;
					gbSFApSetteing.Visible = true;
				}
			} else {
				iLocalPrintFlg = 0;
				optLocalPrint_02.Checked = true;
			}

			//剥離センサタイミング
			cmbSFSensor.SelectedIndex = this.classMyPage.Printer_Win.SFPSensorType;
			//搬送モード
			cmbSFPHanso.SelectedIndex = this.classMyPage.Printer_Win.SFPHansoMode;
			//リボン
			cmbSFInk.SelectedIndex = this.classMyPage.Printer_Win.SFZaishitsu;

			//速度
			sbSFSpeed.Value = this.classMyPage.Printer_Win.SFSpeed;
			// Each SF slider's label shows the same value as the slider.
			lblSFSpeed.Text = this.classMyPage.Printer_Win.SFSpeed.ToString();
			sbSFEnergy.Value = this.classMyPage.Printer_Win.SFEnergy;
			lblSFEnergy.Text = this.classMyPage.Printer_Win.SFEnergy.ToString();

			//剥離停止
			chkSFTOff.Checked = this.classMyPage.Printer_Win.SFUseTOff;
			nudSFTOff.Value = (decimal)this.classMyPage.Printer_Win.SFTOffTime;
			nudSFHakuri.Value = (decimal)this.classMyPage.Printer_Win.SFHakuri;

			//ＲＣＬ設定－－－－－－－－－－
			chkRclReprint.Checked = this.classMyPage.Printer_Com_Rcl.Reprint;
			chkRclPauseOff.Checked = this.classMyPage.Printer_Com_Rcl.PauseOff;
			chkRclRevNum.Checked = this.classMyPage.Printer_Com_Rcl.RevNum;
			chkRclBarHalf.Checked = this.classMyPage.Printer_Com_Rcl.BarHalf;
			chkRclUseAllCtrl.Checked = this.classMyPage.Printer_Com_Rcl.UseAllCtrl;
			chkUseRclSoftCounter.Checked = this.classMyPage.Printer_Com_Rcl.UseSoftCounter;

			//カッター
			if (this.classMyPage.Printer_Com_Rcl.Cutter == 0) {
				// Cutter values 0 to 3 each select one option; any other value leaves all four at
				// their designer state.
				optRclCutter_1.Checked = true;
			} else if (this.classMyPage.Printer_Com_Rcl.Cutter == 1) {
				optRclCutter_2.Checked = true;
			} else if (this.classMyPage.Printer_Com_Rcl.Cutter == 2) {
				optRclCutter_3.Checked = true;
			} else if (this.classMyPage.Printer_Com_Rcl.Cutter == 3) {
				optRclCutter_4.Checked = true;
			}

			//ロゴコマンド
			if (this.classMyPage.Printer_Com_Rcl.RogoCommand == 0) {
				optRclRogo_1.Checked = true;
			} else {
				optRclRogo_2.Checked = true;
			}

			//番号の白抜き
			if (this.classMyPage.Printer_Com_Rcl.NumWhiteBox == 0) {
				optRclNumDel_1.Checked = true;
			} else {
				optRclNumDel_2.Checked = true;
			}

			//検証モードコンボ登録
			cmbRclSRMode.Items.Clear();
			cmbRclSRMode.Items.Add(strMessage[62]);
			cmbRclSRMode.Items.Add(strMessage[63]);
			// Only the mode combo is filled here, from entries 62 to 64, and it is filled before
			// its SelectedIndex is set. The AQL, position and void combos rely on their designer
			// items.
			cmbRclSRMode.Items.Add(strMessage[64]);
			cmbRclSRAql.SelectedIndex = this.classMyPage.Printer_Com_Rcl.AQL;
			cmbRclSRPosi.SelectedIndex = this.classMyPage.Printer_Com_Rcl.KenPosi;
			cmbRclSRMode.SelectedIndex = this.classMyPage.Printer_Com_Rcl.KenshoMode;
			cmbRclSRVoid.SelectedIndex = this.classMyPage.Printer_Com_Rcl.MultiVoid;

			//ファンクション設定
			chkRclFuncSend.Checked = this.classMyPage.Printer_Com_Rcl.Func_SendFunc;
			chkRclCommentSend.Checked = this.classMyPage.Printer_Com_Rcl.Func_ComComment;
			chkRclFuncSE.Checked = this.classMyPage.Printer_Com_Rcl.Func_SEMode;
			// Function data is put into the combos only when the stored printer name equals
			// sNowPrinterName.
			if (this.classMyPage.PrinterName == sNowPrinterName) {
				SetRclFuncDataToCmb(iNowPrinterSelect);
			}
			clsTools.SetTrackValue(sbRcl_Top, this.classMyPage.Printer_Com_Rcl.Func_PriPosiUD);
			clsTools.SetTrackValue(sbRcl_Left, this.classMyPage.Printer_Com_Rcl.Func_PriPosiLR);
			clsTools.SetTrackValue(sbRcl_CutTop, this.classMyPage.Printer_Com_Rcl.Func_CutPosi_LSP);
			clsTools.SetTrackValue(sbRcl_PriSpeed, this.classMyPage.Printer_Com_Rcl.Func_PriSpeed_LSP);
			clsTools.SetTrackValue(sbRcl_HanSpeed, this.classMyPage.Printer_Com_Rcl.Func_HanSpeed_LSP);
			clsTools.SetTrackValue(sbRcl_Noudo, this.classMyPage.Printer_Com_Rcl.Func_PriNoudo_LSP);
			clsTools.SetTrackValue(sbRcl_CutSpeed, this.classMyPage.Printer_Com_Rcl.Func_CutSpeed_LSP);
			// Runs after all seven track values are set.
			SetRclBarValueAll();

			//印刷モード
			if (iNowPrinterSelect == 8) {
				if (this.classMyPage.Printer_Com_Rcl.Func_PriMode == 1) {
					optRclPriModeR_2.Checked = true;
				} else {
					optRclPriModeR_1.Checked = true;
				}
			} else {
				optRclPriModeR_1.Checked = true;
			}

			if (clsOption.UnitCode == 0) {
				// Thirteen unit labels follow clsOption.UnitCode: 0 shows millimetres, any other
				// value shows inches.
				lblUnit_01.Text = "(mm)";
				lblUnit_02.Text = "(mm)";
				lblUnit_03.Text = "(mm)";
				lblUnit_04.Text = "(mm)";
				lblUnit_05.Text = "(mm)";
				lblUnit_06.Text = "(mm)";
				lblUnit_07.Text = "(mm)";
				lblUnit_08.Text = "(mm)";
				lblUnit_09.Text = "(mm)";
				lblUnit_10.Text = "(mm)";
				lblUnit_11.Text = "(mm)";
				lblUnit_12.Text = "(mm)";
				lblUnit_13.Text = "(mm)";
			} else {
				lblUnit_01.Text = "(inch)";
				lblUnit_02.Text = "(inch)";
				lblUnit_03.Text = "(inch)";
				lblUnit_04.Text = "(inch)";
				lblUnit_05.Text = "(inch)";
				lblUnit_06.Text = "(inch)";
				lblUnit_07.Text = "(inch)";
				lblUnit_08.Text = "(inch)";
				lblUnit_09.Text = "(inch)";
				lblUnit_10.Text = "(inch)";
				lblUnit_11.Text = "(inch)";
				lblUnit_12.Text = "(inch)";
				lblUnit_13.Text = "(inch)";
			}

			ChklblPitch();

			//プリンタタイプによって選択を隠し、かつ（印刷会社使用しない）の場合
			optPriType_3.Visible = false;
			// optPriType_3 is always hidden, so any earlier path that checked it ends with
			// optPriType_1 checked instead.
			if (optPriType_3.Checked)
				optPriType_1.Checked = true;

			//ＵＳＢ
			try {
				//０-USBコネクタの表示有効
				//１-USBコネクタの表示無効

                byte[] bLocal = new byte[1];
				// If the key is missing, OpenSubKey returns null and the next call throws. The
				// empty catch then leaves both USB options untouched.
				Microsoft.Win32.RegistryKey regTmp =
                    Microsoft.Win32.Registry.LocalMachine.OpenSubKey("SYSTEM\\CurrentControlSet\\Control\\UsbFlags\\");
				// When the value is absent, the single zero byte passed as the default is
				// returned.
				bLocal = (byte[])regTmp.GetValue("IgnoreHWSerNum05D30004", bLocal);
                regTmp.Close();
				// A first byte of 1 selects optUSB_01 with iLocalUsbFlg 0. Any other byte,
				// including the default zero, selects optUSB_02 with iLocalUsbFlg 1.
				if (bLocal[0] == 1) {
					optUSB_01.Checked = true;
					iLocalUsbFlg = 0;
				} else {
					optUSB_02.Checked = true;
					iLocalUsbFlg = 1;
				}
			} catch {
			}

			//ページ設定画面は用紙一覧をここで作る (プリンタ選択からはタブの切り替えで作る)
			if (iPageFlg == 1) PutComboPaperSize(sNowPaperName, iNowPaperNo);

			//初期化終了をセット
			bPreviewStart = true;

		}

        //Form overrides dispose to clean up the component list.
		protected override void Dispose(bool disposing)
		{
			// components is created by the designer code and may be null when no component needs
			// disposing.
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
#endregion

		/// <summary>
		/// Both printer indexes start at -1. The constructor passes iNowPrinterSelect to
		/// SetRclFuncDataToCmb and compares it with 8.
		/// </summary>
		int iNowPrinterNum = -1;
        int iNowPrinterSelect = -1;
		string sNowPrinterNum = "";
        /// <summary>
        /// Read by the SF group switch and the function-data check, and set here only for iPageFlg
        /// 1 and 2.
        /// </summary>
        string sNowPrinterName = "";
        string sNowDriverName = "";
        /// <summary>
        /// Taken from Printer_Win.PaperName and passed to PutComboPaperSize when iPageFlg is 1.
        /// </summary>
        string sNowPaperName = "";
		string sNowPortName = "";
        /// <summary>
        /// 151 slots; the constructor reads entries 20 to 29 and 62 to 64.
        /// </summary>
        string[] strMessage = new string[151];

		/// <summary>
		/// These start at zero and are not read in the constructor.
		/// </summary>
		System.Drawing.Point poNowMouseMove = new System.Drawing.Point(0, 0);
		System.Drawing.Point poDownLocation = new System.Drawing.Point(0, 0);
		System.Drawing.Size poBoxSize = new System.Drawing.Size(0, 0);

		/// <summary>
		/// Holds classMyPage.LabelSpace as loaded.
		/// </summary>
		string sLabelSpace = "";

	}
}
