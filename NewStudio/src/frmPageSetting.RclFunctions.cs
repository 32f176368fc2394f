/*
 * Builds and keeps in step the printer-function page of the page-setting form for the printer
 * codes handled in each switch (3, 4, 5, 6, 7, 9, 11 and 12). SetCmbRclFunc fills the combo boxes
 * with code-dependent choices, handing the print-mode list to SetCmbRclPriMode, which keeps the
 * current position when it rebuilds that list. SetRclFuncDataToCmb then selects items from the
 * stored classMyPage values, and SetRclFuncCmbToData writes the selected indexes, check boxes and
 * track-bar values back into a clsPageSetting. Settings are therefore saved as list positions, so
 * both data methods must pair the same combo with the same field. The track-bar scroll handlers
 * and SetRclBarValueAll turn raw step values into label text, with millimetre conversions chosen
 * by printer type.
 */
using System;
using System.Windows.Forms;

using Microsoft.VisualBasic;

namespace New_Studio
{
	partial class frmPageSetting : System.Windows.Forms.Form
	{
		#region プリンター別設定切り替え
		/// <summary>
		/// 「プリント別」設定項目の切り替え処理
		/// </summary>
		/// <param name="iNowPrinter"></param>
		/// <remarks></remarks>
		private void SetCmbRclPriMode(int iNowPrinter)
		{
			// Falls back to the first item when the combo has no selection yet, as on a first
			// build; otherwise the old position is carried over into the rebuilt list.
			int iSaveIndex = 0;

			// Codes outside these cases leave both combos as they are.
			switch (iNowPrinter) {
				case 3:
				case 4:
				case 11:
				case 12:

					//Force/MIREL
					if (cmbRclFunc_02.SelectedIndex > -1) {
						iSaveIndex = cmbRclFunc_02.SelectedIndex;
					}
					//プリントモード
					cmbRclFunc_02.Items.Clear();
					// Codes 3 and 11 get five base modes and codes 4 and 12 get six; a checked
					// chkRclFuncSE adds two more, so the list holds 5 or 7 items for 3/11 and 6 or
					// 8 for 4/12.
					if ((iNowPrinter == 3) || (iNowPrinter == 11)) {
						cmbRclFunc_02.Items.Add(strMessage[70]);
						cmbRclFunc_02.Items.Add(strMessage[71]);
						cmbRclFunc_02.Items.Add(strMessage[72]);
						cmbRclFunc_02.Items.Add(strMessage[73]);
						cmbRclFunc_02.Items.Add(strMessage[74]);
						if (this.chkRclFuncSE.Checked) {
							cmbRclFunc_02.Items.Add(strMessage[126]);
							cmbRclFunc_02.Items.Add(strMessage[127]);
						}
					} else {
						cmbRclFunc_02.Items.Add(strMessage[75]);
						cmbRclFunc_02.Items.Add(strMessage[76]);
						cmbRclFunc_02.Items.Add(strMessage[77]);
						cmbRclFunc_02.Items.Add(strMessage[78]);
						cmbRclFunc_02.Items.Add(strMessage[73]);
						cmbRclFunc_02.Items.Add(strMessage[74]);
						if (this.chkRclFuncSE.Checked) {
							cmbRclFunc_02.Items.Add(strMessage[126]);
							cmbRclFunc_02.Items.Add(strMessage[127]);
						}
					}
					// Restores the position saved before Clear. The index is kept rather than the
					// text, so unchecking chkRclFuncSE can leave a saved index of 6 against a
					// 5-item list for code 3; how an out-of-range index is handled is left to
					// clsTools.SetCmbValue.
					clsTools.SetCmbValue(this.cmbRclFunc_02, iSaveIndex);
					break;

				case 5:
				case 6:
				case 7:
					//Dura

					//印刷モード
					if (cmbRclFunc_06.SelectedIndex > -1) {
						iSaveIndex = cmbRclFunc_06.SelectedIndex;
					}
					// The same save-and-restore as above, here on cmbRclFunc_06. Every code gets
					// the same two first items, so positions 0 and 1 mean the same choice for
					// codes 5, 6 and 7.
					cmbRclFunc_06.Items.Clear();
					cmbRclFunc_06.Items.Add(strMessage[104]);
					cmbRclFunc_06.Items.Add(strMessage[105]);
					// Resulting counts: code 5 gets 4 items, code 7 gets 4 or 6 and code 6 gets 6
					// or 8, taking the larger count when chkRclFuncSE is checked.
					if ((iNowPrinter == 6) || (iNowPrinter == 7)) {
						cmbRclFunc_06.Items.Add(strMessage[106]);
						cmbRclFunc_06.Items.Add(strMessage[107]);
						if ((iNowPrinter == 6)) {
							cmbRclFunc_06.Items.Add(strMessage[108]);
							cmbRclFunc_06.Items.Add(strMessage[109]);
						}
						if (this.chkRclFuncSE.Checked) {
							cmbRclFunc_06.Items.Add(strMessage[130]);
							cmbRclFunc_06.Items.Add(strMessage[131]);
						}
					} else {
						cmbRclFunc_06.Items.Add(strMessage[110]);
						cmbRclFunc_06.Items.Add(strMessage[111]);
					}
					clsTools.SetCmbValue(this.cmbRclFunc_06, iSaveIndex);
					break;
			}
		}

		/// <summary>
		/// プリント設定画面の項目を設定する
		/// </summary>
		/// <param name="iNowPrinter"></param>
		/// <remarks></remarks>
		private void SetCmbRclFunc(int iNowPrinter)
		{
			int i, j, k, m, n, o, p;
			double q;

			// Each combo is cleared and rebuilt, and most are reset to index 0. This must run
			// before SetRclFuncDataToCmb applies stored values, because calling it afterwards
			// discards them. Codes outside the cases leave every control untouched.
			switch (iNowPrinter) {
				case 3:
				case 4:
				case 11:
				case 12:

					//Force/MIREL
					//印字スピード
					cmbRclFunc_01.Items.Clear();
					cmbRclFunc_01.Items.Add(strMessage[68]);
					cmbRclFunc_01.Items.Add(strMessage[69]);
					cmbRclFunc_01.SelectedIndex = 0;

					//プリントモード
					SetCmbRclPriMode(iNowPrinter);

					//検章スイッチ
					cmbRclFunc_03.Items.Clear();
					// Only codes 3 and 11 fill cmbRclFunc_03, and likewise cmbRclFunc_07 below.
					// For 4 and 12 these stay empty with no selection, which matches the data
					// methods, since they read and write those combos only for 3 and 11.
					if ((iNowPrinter == 3) || (iNowPrinter == 11)) {
						cmbRclFunc_03.Items.Add(strMessage[81]);
						cmbRclFunc_03.Items.Add(strMessage[82]);
						cmbRclFunc_03.Items.Add(strMessage[83]);
						cmbRclFunc_03.Items.Add(strMessage[84]);
						cmbRclFunc_03.SelectedIndex = 0;
					}

					//耐水耐光
					cmbRclFunc_04.Items.Clear();
					cmbRclFunc_04.Items.Add(strMessage[85]);
					cmbRclFunc_04.Items.Add(strMessage[86]);
					cmbRclFunc_04.Items.Add(strMessage[87]);
					cmbRclFunc_04.Items.Add(strMessage[88]);
					cmbRclFunc_04.Items.Add(strMessage[89]);
					cmbRclFunc_04.Items.Add(strMessage[140]);
					cmbRclFunc_04.SelectedIndex = 0;

					//オンデマンド
					cmbRclFunc_05.Items.Clear();
					// The list holds 16 entries: index 0 is "0", indexes 1 to 7 are "+1" to "+7",
					// index 8 is a second "0", and indexes 9 to 15 are "-1" to "-7". Because the
					// index is what gets stored, index 9 means -1, not 9.
					cmbRclFunc_05.Items.Add("0");
					for (i = 1; i <= 7; i++) {
						cmbRclFunc_05.Items.Add("+" + i.ToString());
					}
					cmbRclFunc_05.Items.Add("0");
					for (j = 1; j <= 7; j++) {
						cmbRclFunc_05.Items.Add("-" + j.ToString());
					}
					cmbRclFunc_05.SelectedIndex = 0;

					//ヘッドチェック
					cmbRclFunc_06.Items.Clear();
					cmbRclFunc_06.Items.Add(strMessage[90]);
					cmbRclFunc_06.Items.Add(strMessage[91]);
					// Codes 4 and 12 get a third head-check choice, so a stored value of 2 has an
					// item to select only on those codes.
					if ((iNowPrinter == 4) || (iNowPrinter == 12)) {
						cmbRclFunc_06.Items.Add(strMessage[121]);
					}
					cmbRclFunc_06.SelectedIndex = 0;

					//フォーム認識
					cmbRclFunc_07.Items.Clear();
					if ((iNowPrinter == 3) || (iNowPrinter == 11)) {
						cmbRclFunc_07.Items.Add(strMessage[92]);
						cmbRclFunc_07.Items.Add(strMessage[93]);
						cmbRclFunc_07.SelectedIndex = 0;
					}

					//ラベル向きモード
					cmbRclFunc_08.Items.Clear();
					cmbRclFunc_08.Items.Add(strMessage[94]);
					cmbRclFunc_08.Items.Add(strMessage[95]);
					cmbRclFunc_08.SelectedIndex = 0;

					//プリント方法
					cmbRclFunc_09.Items.Clear();
					cmbRclFunc_09.Items.Add(strMessage[96]);
					cmbRclFunc_09.SelectedIndex = 0;

					//供給設定
					cmbRclFunc_10.Items.Clear();
					// Codes 3 and 11 offer 16 supply settings and the others offer 9; only some
					// numbers carry a bracketed suffix.
					if ((iNowPrinter == 3) || (iNowPrinter == 11)) {
						//Dat
						for (k = 1; k <= 16; k++) {
							// Single-digit numbers get two spaces and two-digit numbers one, so "
							// 9" and " 10" line up in the list.
							if (k < 10) {
								if (k == 1) {
									cmbRclFunc_10.Items.Add(strMessage[99] + "  " + k.ToString() + " (PN+PN/" + strMessage[100] + "+G/PT+H)");
								} else if (k == 5) {
									cmbRclFunc_10.Items.Add(strMessage[99] + "  " + k.ToString() + " (PT+DLH/PON+PO)");
								} else if (k == 8) {
									cmbRclFunc_10.Items.Add(strMessage[99] + "  " + k.ToString() + " (PON+PO/S40H(C40H)+DWH)");
								} else if (k == 9) {
									cmbRclFunc_10.Items.Add(strMessage[99] + "  " + k.ToString() + " (P+H/PO+PO/PT+DLH/PF+PF)");

								} else {
									cmbRclFunc_10.Items.Add(strMessage[99] + "  " + k.ToString());
								}

							} else {
								cmbRclFunc_10.Items.Add(strMessage[99] + " " + k.ToString());
							}
						}

					} else {
						//MIREL
						for (m = 1; m <= 9; m++) {
							// All nine entries use a single space because m never reaches two
							// digits; entries 7 and 9 carry no suffix.
							if (m == 1) {
								cmbRclFunc_10.Items.Add(strMessage[99] + " " + m.ToString() + " (PN+PN(Speed)/" + strMessage[100] + "+G)");
							} else if (m == 2) {
								cmbRclFunc_10.Items.Add(strMessage[99] + " " + m.ToString() + " (3inch)");
							} else if (m == 3) {
								cmbRclFunc_10.Items.Add(strMessage[99] + " " + m.ToString() + " (2inch)");
							} else if (m == 4) {
								cmbRclFunc_10.Items.Add(strMessage[99] + " " + m.ToString() + " (PN+PN(Quality)/PT+H/" + strMessage[100] + "+G)");
							} else if (m == 5) {
								cmbRclFunc_10.Items.Add(strMessage[99] + " " + m.ToString() + " (PT+DLH/PON+PO)");
							} else if (m == 6) {
								cmbRclFunc_10.Items.Add(strMessage[99] + " " + m.ToString() + " (P+H/PO+PO/PT+DLH/PF+PF)");
							} else if (m == 8) {
								cmbRclFunc_10.Items.Add(strMessage[99] + " " + m.ToString() + " (PON+PO/S40H(C40H)+DWH)");
							} else {
								cmbRclFunc_10.Items.Add(strMessage[99] + " " + m.ToString());
							}
						}
					}
					cmbRclFunc_10.SelectedIndex = 0;

					//ラベル送り速度
					cmbRclFunc_11.Items.Clear();
					// The stored value is the index, so the same index means a different speed per
					// code: index 2 is 1.5 for codes 3 and 11 but 2.0 for codes 4 and 12.
					if ((iNowPrinter == 3) || (iNowPrinter == 11)) {
						cmbRclFunc_11.Items.Add("2.0");
						cmbRclFunc_11.Items.Add("1.75");
						cmbRclFunc_11.Items.Add("1.5");
						cmbRclFunc_11.Items.Add("1.0");
					} else {
						cmbRclFunc_11.Items.Add("4.0");
						cmbRclFunc_11.Items.Add("3.0");
						cmbRclFunc_11.Items.Add("2.0");
						cmbRclFunc_11.Items.Add("1.75");
					}
					cmbRclFunc_11.SelectedIndex = 0;

					//オンデマンドバック
					cmbRclFunc_12.Items.Clear();
					cmbRclFunc_12.Items.Add(strMessage[101]);
					cmbRclFunc_12.Items.Add(strMessage[102]);
					cmbRclFunc_12.Items.Add(strMessage[103]);
					cmbRclFunc_12.SelectedIndex = 0;

					//遅延設定時間 plus
					cmbRclFunc_13.Items.Clear();
					// The delay list exists only for codes 4 and 12. Indexes 0 to 4 are 100 to 500
					// in steps of 100, and index 5 is zero, so a stored 5 means no delay.
					if ((iNowPrinter == 4) || (iNowPrinter == 12)) {
						for (n = 1; n <= 5; n++) {
							cmbRclFunc_13.Items.Add((n * 100).ToString() + " mmSec");
						}
						// The two leading spaces pad the zero entry to the width of the
						// three-digit entries.
						cmbRclFunc_13.Items.Add("  0 mmSec");
						cmbRclFunc_13.SelectedIndex = 0;
					}
					break;
				case 5:
				case 6:
				case 7:

					//Dura

					//プリントモード
					SetCmbRclPriMode(iNowPrinter);

					// Codes 6 and 7 use a 0 to 5 range in which step 0 is shown as 0.5 (see
					// SetRclSpeedLbl); code 5 uses 2 to 8.
					if ((iNowPrinter == 6) || (iNowPrinter == 7)) {
						sbRcl_PriSpeed.Maximum = 5;
						sbRcl_PriSpeed.Minimum = 0;
						sbRcl_HanSpeed.Maximum = 5;
						sbRcl_HanSpeed.Minimum = 0;
					} else {
						sbRcl_PriSpeed.Maximum = 8;
						sbRcl_PriSpeed.Minimum = 2;
						sbRcl_HanSpeed.Maximum = 8;
						sbRcl_HanSpeed.Minimum = 2;
					}
					// Refreshes both speed labels at once so they match the track-bar values under
					// the new range without waiting for a scroll.
					SetRclSpeedLbl(sbRcl_PriSpeed);
					SetRclSpeedLbl(sbRcl_HanSpeed);

					//ヘッドチェック
					cmbRclFunc_07.Items.Clear();
					cmbRclFunc_07.Items.Add(strMessage[112]);
					cmbRclFunc_07.Items.Add(strMessage[113]);
					cmbRclFunc_07.SelectedIndex = 0;
					break;
				case 9:
					//Dura-1

					//印字スピード
					q = 0;
					cmbRclFunc_01.Items.Clear();
					cmbRclFunc_02.Items.Clear();
					// Fills both speed combos with the same seven entries, for steps 2 to 8, so
					// index 0 stands for step 2.
					for (o = 2; o <= 8; o++) {
						// 26.4 * o - o equals 25.4 * o, so step 2 gives 50.8, step 3 gives 76.2
						// and step 8 gives 203.2 mm/Sec after "0.0" rounding.
						q = (26.4 * (o)) - o;
						// Values under 100 get one leading space so that two- and three-digit
						// speeds align, as in " 76.2 mm/Sec" beside "101.6 mm/Sec".
						if (q < 100) {
							cmbRclFunc_01.Items.Add(" " + q.ToString("0.0") + " mm/Sec");
							cmbRclFunc_02.Items.Add(" " + q.ToString("0.0") + " mm/Sec");
						} else {
							cmbRclFunc_01.Items.Add(q.ToString("0.0") + " mm/Sec");
							cmbRclFunc_02.Items.Add(q.ToString("0.0") + " mm/Sec");
						}
					}
					cmbRclFunc_01.SelectedIndex = 0;
					cmbRclFunc_02.SelectedIndex = 0;

					//検章スイッチ
					cmbRclFunc_03.Items.Clear();
					cmbRclFunc_03.Items.Add(strMessage[114]);
					cmbRclFunc_03.Items.Add(strMessage[115]);
					cmbRclFunc_03.SelectedIndex = 0;

					//耐水・耐光
					cmbRclFunc_04.Items.Clear();
					cmbRclFunc_04.Items.Add(strMessage[116]);
					cmbRclFunc_04.Items.Add(strMessage[117]);
					cmbRclFunc_04.Items.Add(strMessage[118]);
					cmbRclFunc_04.SelectedIndex = 0;

					//オンデマンド
					cmbRclFunc_05.Items.Clear();
					cmbRclFunc_05.Items.Add("0");
					// Each step is labelled with its offset at 0.263 mm per step, so +1 reads "+1
					// (+0.263mm)" and +7 reads "+7 (+1.841mm)".
					for (p = 1; p <= 7; p++) {
						cmbRclFunc_05.Items.Add("+" + p.ToString() + " (+" + (p * 0.263).ToString("0.000") + "mm)");
					}
					// Uses the same 16-entry layout as the other printer group, with a second "0"
					// at index 8 and the negative steps at 9 to 15.
					cmbRclFunc_05.Items.Add("0");
					for (k = 1; k <= 7; k++) {
						cmbRclFunc_05.Items.Add("-" + k.ToString() + " (-" + (k * 0.263).ToString("0.000") + "mm)");
					}
					cmbRclFunc_05.SelectedIndex = 0;

					//印字モード
					cmbRclFunc_06.Items.Clear();
					cmbRclFunc_06.Items.Add(strMessage[75]);
					cmbRclFunc_06.Items.Add(strMessage[76]);
					cmbRclFunc_06.Items.Add(strMessage[77]);
					cmbRclFunc_06.Items.Add(strMessage[78]);
					cmbRclFunc_06.Items.Add(strMessage[73]);
					cmbRclFunc_06.Items.Add(strMessage[74]);
					cmbRclFunc_06.SelectedIndex = 0;

					//ヘッドチェック
					cmbRclFunc_07.Items.Clear();
					cmbRclFunc_07.Items.Add(strMessage[119]);
					cmbRclFunc_07.Items.Add(strMessage[120]);
					cmbRclFunc_07.SelectedIndex = 0;

					//チェック印字
					cmbRclFunc_08.Items.Clear();
					cmbRclFunc_08.Items.Add(strMessage[121]);
					cmbRclFunc_08.Items.Add(strMessage[122]);
					cmbRclFunc_08.SelectedIndex = 0;
	
					//フォーム認識
					cmbRclFunc_09.Items.Clear();
					cmbRclFunc_09.Items.Add(strMessage[123]);
					cmbRclFunc_09.Items.Add(strMessage[124]);
					cmbRclFunc_09.SelectedIndex = 0;

					//供給設定
					cmbRclFunc_10.Items.Clear();
					cmbRclFunc_10.Items.Add(strMessage[96]);
					cmbRclFunc_10.Items.Add(strMessage[97]);
					cmbRclFunc_10.Items.Add(strMessage[98]);
					cmbRclFunc_10.SelectedIndex = 0;

					//ディレー設定
					cmbRclFunc_11.Items.Clear();
					// Indexes 0 to 4 are 100 to 500, and index 5, padded like the list for codes 4
					// and 12, is zero.
					for (i = 1; i <= 5; i++) {
						cmbRclFunc_11.Items.Add((i * 100).ToString() + " mmSec");
					}
					cmbRclFunc_11.Items.Add("  0 mmSec");
					cmbRclFunc_11.SelectedIndex = 0;

					//オンデマンドバック
					cmbRclFunc_12.Items.Clear();
					cmbRclFunc_12.Items.Add(strMessage[101]);
					cmbRclFunc_12.Items.Add(strMessage[102]);
					cmbRclFunc_12.Items.Add(strMessage[103]);
					cmbRclFunc_12.SelectedIndex = 0;
					break;
			}
		}

		/// <summary>
		/// PageSetting > ComboBoxを設定に従い描画する
		/// </summary>
		/// <param name="iNowPrinter">エンジン</param>
		/// <remarks></remarks>
		private void SetRclFuncDataToCmb(int iNowPrinter)
		{
			//問題点：clsMyPageの入力が正しい事
			switch (iNowPrinter) {
				case 3:
				case 4:
				case 11:
				case 12:

					//Force/MIREL
					clsTools.SetCmbValue(this.cmbRclFunc_01, classMyPage.Printer_Com_Rcl.Func_Sokutyo);
					// Each value passed here is a list index saved by SetRclFuncCmbToData. The
					// combo must already hold the items from SetCmbRclFunc for the same code;
					// otherwise the index points at a different or missing entry.
					clsTools.SetCmbValue(this.cmbRclFunc_02, classMyPage.Printer_Com_Rcl.Func_PriMode);
					clsTools.SetCmbValue(this.cmbRclFunc_04, classMyPage.Printer_Com_Rcl.Func_Paper);
					clsTools.SetCmbValue(this.cmbRclFunc_05, classMyPage.Printer_Com_Rcl.Func_OnDemand);
					clsTools.SetCmbValue(this.cmbRclFunc_06, classMyPage.Printer_Com_Rcl.Func_HeadChk);
					clsTools.SetCmbValue(this.cmbRclFunc_08, classMyPage.Printer_Com_Rcl.Func_Form);
					clsTools.SetCmbValue(this.cmbRclFunc_09, classMyPage.Printer_Com_Rcl.Func_PriMethod);
					clsTools.SetCmbValue(this.cmbRclFunc_10, classMyPage.Printer_Com_Rcl.Func_Supply);
					clsTools.SetCmbValue(this.cmbRclFunc_11, classMyPage.Printer_Com_Rcl.Func_LabelSpeed);
					clsTools.SetCmbValue(this.cmbRclFunc_12, classMyPage.Printer_Com_Rcl.Func_OnDemandBack);

					// cmbRclFunc_03 and cmbRclFunc_07 are populated only for 3 and 11, and
					// cmbRclFunc_13 only for 4 and 12, so each branch sets only combos that have
					// items.
					if ((iNowPrinter == 3)  || (iNowPrinter == 11)) {
						clsTools.SetCmbValue(this.cmbRclFunc_03, classMyPage.Printer_Com_Rcl.Func_Kensho);
						clsTools.SetCmbValue(this.cmbRclFunc_07, classMyPage.Printer_Com_Rcl.Func_Jam);
					} else {
						clsTools.SetCmbValue(this.cmbRclFunc_13, classMyPage.Printer_Com_Rcl.Func_DelayTime);
					}
					break;
				// Only these two combos are restored for codes 5 to 7; their track bars are not
				// touched by this method.
				case 5:
				case 6:
				case 7:
					//Dura

					//印刷モード
					clsTools.SetCmbValue(this.cmbRclFunc_06, classMyPage.Printer_Com_Rcl.Func_PriMode);
					//ヘッドチェック
					clsTools.SetCmbValue(this.cmbRclFunc_07, classMyPage.Printer_Com_Rcl.Func_HeadChk);
					break;
				// Code 9 routes shared fields to different combos; for example, Func_Paper goes to
				// cmbRclFunc_03 and Func_PriMethod to cmbRclFunc_10. SetRclFuncCmbToData uses the
				// identical pairing, and changing one side without the other would swap settings
				// after a save and reload.
				case 9:
					//Dura-1

					//印字スピード
					clsTools.SetCmbValue(this.cmbRclFunc_01, classMyPage.Printer_Com_Rcl.Func_PriSpeed_SG);
					clsTools.SetCmbValue(this.cmbRclFunc_02, classMyPage.Printer_Com_Rcl.Func_HanSpeed_SG);

					//検章スイッチ
					clsTools.SetCmbValue(this.cmbRclFunc_03, classMyPage.Printer_Com_Rcl.Func_Paper);
					//耐水・耐光
					clsTools.SetCmbValue(this.cmbRclFunc_04, classMyPage.Printer_Com_Rcl.Func_PSensor_SG);
					//オンデマンド
					clsTools.SetCmbValue(this.cmbRclFunc_05, classMyPage.Printer_Com_Rcl.Func_OnDemand);
					//印字モード
					clsTools.SetCmbValue(this.cmbRclFunc_06, classMyPage.Printer_Com_Rcl.Func_PriMode);
					//ヘッド清掃
					clsTools.SetCmbValue(this.cmbRclFunc_07, classMyPage.Printer_Com_Rcl.Func_PagePosi_SG);

					//チェック印字
					clsTools.SetCmbValue(this.cmbRclFunc_08, classMyPage.Printer_Com_Rcl.Func_HeadChk);
					//フォーム認識
					clsTools.SetCmbValue(this.cmbRclFunc_09, classMyPage.Printer_Com_Rcl.Func_Form);
					//供給設定
					clsTools.SetCmbValue(this.cmbRclFunc_10, classMyPage.Printer_Com_Rcl.Func_PriMethod);
					//ディレー
					clsTools.SetCmbValue(this.cmbRclFunc_11, classMyPage.Printer_Com_Rcl.Func_DelayTime);
					//バック送り
					clsTools.SetCmbValue(this.cmbRclFunc_12, classMyPage.Printer_Com_Rcl.Func_OnDemandBack);
					break;
			}
		}

		/// <summary>
		/// ComboBoxの設定をPageSettingデータに格納する
		/// </summary>
		/// <param name="iNowPrinter"></param>
		/// <param name="PageSetting"></param>
		/// <remarks></remarks>
		private void SetRclFuncCmbToData(int iNowPrinter, clsPageSetting PageSetting)
		{

			//受送信機能
			PageSetting.Printer_Com_Rcl.Func_SendFunc = this.chkRclFuncSend.Checked;
			//受送信コメント
			PageSetting.Printer_Com_Rcl.Func_ComComment = this.chkRclCommentSend.Checked;
			//診S＆E機能
			PageSetting.Printer_Com_Rcl.Func_SEMode = this.chkRclFuncSE.Checked;

			//印字開始位置
			PageSetting.Printer_Com_Rcl.Func_PriPosiUD = this.sbRcl_Top.Value;
			PageSetting.Printer_Com_Rcl.Func_PriPosiLR = this.sbRcl_Left.Value;

			// The fields above are stored for every code, even codes that match no case below.
			// Each case then stores only the combos that SetCmbRclFunc fills for that code, as
			// SelectedIndex values, where -1 means nothing is selected.
			switch (iNowPrinter) {
				case 3:
				case 4:
				case 11:
				case 12:

					//Force/MIREL
					//印字スピード
					PageSetting.Printer_Com_Rcl.Func_Sokutyo = this.cmbRclFunc_01.SelectedIndex;
					//プリントモード
					PageSetting.Printer_Com_Rcl.Func_PriMode = this.cmbRclFunc_02.SelectedIndex;
					//耐水耐光
					PageSetting.Printer_Com_Rcl.Func_Paper = this.cmbRclFunc_04.SelectedIndex;
					//オンデマンド
					PageSetting.Printer_Com_Rcl.Func_OnDemand = this.cmbRclFunc_05.SelectedIndex;
					//ヘッドチェック
					PageSetting.Printer_Com_Rcl.Func_HeadChk = this.cmbRclFunc_06.SelectedIndex;
					//ラベル方向きモード
					PageSetting.Printer_Com_Rcl.Func_Form = this.cmbRclFunc_08.SelectedIndex;
					//プリント方法
					PageSetting.Printer_Com_Rcl.Func_PriMethod = this.cmbRclFunc_09.SelectedIndex;
					//供給設定
					PageSetting.Printer_Com_Rcl.Func_Supply = this.cmbRclFunc_10.SelectedIndex;
					//ラベル送り順度
					PageSetting.Printer_Com_Rcl.Func_LabelSpeed = this.cmbRclFunc_11.SelectedIndex;
					//オンデマンドバック
					PageSetting.Printer_Com_Rcl.Func_OnDemandBack = this.cmbRclFunc_12.SelectedIndex;

					// Mirrors the branch in SetRclFuncDataToCmb, so a value written here only for
					// 3 and 11, or only for 4 and 12, returns to the same combo on reload.
					if ((iNowPrinter == 3) || (iNowPrinter == 11)) {
						//検章スイッチ
						PageSetting.Printer_Com_Rcl.Func_Kensho = this.cmbRclFunc_03.SelectedIndex;
						//フォーム認識
						PageSetting.Printer_Com_Rcl.Func_Jam = this.cmbRclFunc_07.SelectedIndex;
					} else {
						//D遅延設定時間
						PageSetting.Printer_Com_Rcl.Func_DelayTime = this.cmbRclFunc_13.SelectedIndex;
					}
					break;
				case 5:
				case 6:
				case 7:
					//Dura
					PageSetting.Printer_Com_Rcl.Func_CutPosi_LSP = this.sbRcl_CutTop.Value;
					PageSetting.Printer_Com_Rcl.Func_PriSpeed_LSP = this.sbRcl_PriSpeed.Value;
					PageSetting.Printer_Com_Rcl.Func_HanSpeed_LSP = this.sbRcl_HanSpeed.Value;
					PageSetting.Printer_Com_Rcl.Func_PriNoudo_LSP = this.sbRcl_Noudo.Value;
					PageSetting.Printer_Com_Rcl.Func_CutSpeed_LSP = this.sbRcl_CutSpeed.Value;

					//印刷モード
					PageSetting.Printer_Com_Rcl.Func_PriMode = cmbRclFunc_06.SelectedIndex;
					//ヘッドチェック
					PageSetting.Printer_Com_Rcl.Func_HeadChk = this.cmbRclFunc_07.SelectedIndex;
					break;
				case 9:
					//Dura-1
					//印字スピード
					PageSetting.Printer_Com_Rcl.Func_PriSpeed_SG = this.cmbRclFunc_01.SelectedIndex;
					PageSetting.Printer_Com_Rcl.Func_HanSpeed_SG = this.cmbRclFunc_02.SelectedIndex;

					//検章スイッチ
					PageSetting.Printer_Com_Rcl.Func_Paper = this.cmbRclFunc_03.SelectedIndex;
					//耐水・耐光
					PageSetting.Printer_Com_Rcl.Func_PSensor_SG = this.cmbRclFunc_04.SelectedIndex;
					//オンデマンド
					PageSetting.Printer_Com_Rcl.Func_OnDemand = this.cmbRclFunc_05.SelectedIndex;
					//印字モード
					PageSetting.Printer_Com_Rcl.Func_PriMode = this.cmbRclFunc_06.SelectedIndex;
					//ヘッド清掃
					PageSetting.Printer_Com_Rcl.Func_PagePosi_SG = this.cmbRclFunc_07.SelectedIndex;

					//チェック印字
					PageSetting.Printer_Com_Rcl.Func_HeadChk = this.cmbRclFunc_08.SelectedIndex;
					//フォーム認識
					PageSetting.Printer_Com_Rcl.Func_Form = this.cmbRclFunc_09.SelectedIndex;
					//供給設定
					PageSetting.Printer_Com_Rcl.Func_PriMethod = this.cmbRclFunc_10.SelectedIndex;
					//ディレー
					PageSetting.Printer_Com_Rcl.Func_DelayTime = this.cmbRclFunc_11.SelectedIndex;
					//バック送り
					PageSetting.Printer_Com_Rcl.Func_OnDemandBack = this.cmbRclFunc_12.SelectedIndex;

					break;
			}
		}
		#endregion

		#region sbRcl_Scroll
		private void sbRcl_Top_Scroll(object sender, EventArgs e)
		{
			// Top, left and cut offsets refresh every label because their millimetre text depends
			// on the printer type chosen inside SetRclBarValueAll.
			SetRclBarValueAll();
		}

		private void sbRcl_Left_Scroll(object sender, EventArgs e)
		{
			SetRclBarValueAll();
		}

		private void sbRcl_CutTop_Scroll(object sender, EventArgs e)
		{
			SetRclBarValueAll();
		}

		private void sbRcl_PriSpeed_Scroll(object sender, EventArgs e)
		{
			SetRclSpeedLbl(this.sbRcl_PriSpeed);
		}

		/// <summary>
		/// Turns a speed track bar's step into label text, so 3 becomes "3 inch/Sec" and 0 becomes
		/// "0.5 inch/Sec". The target label is chosen by the control's Name, so any track bar other
		/// than sbRcl_PriSpeed updates lblRcl_HanSpeed.
		/// </summary>
		private void SetRclSpeedLbl(System.Windows.Forms.TrackBar tbSpeed)
		{
			double dblSpeed = tbSpeed.Value;

			// Step 0 stands for half a unit; the 0 to 5 range set for codes 6 and 7 is the only
			// range in SetCmbRclFunc that reaches 0.
			if (dblSpeed == 0) {
				dblSpeed = 0.5;
			}
			if (tbSpeed.Name == "sbRcl_PriSpeed") {
				this.lblRcl_PriSpeed.Text = dblSpeed.ToString() + " inch/Sec";
			} else {
				this.lblRcl_HanSpeed.Text = dblSpeed.ToString() + " inch/Sec";
			}
		}

		private void sbRcl_HanSpeed_Scroll(object sender, EventArgs e)
		{
			SetRclSpeedLbl(this.sbRcl_HanSpeed);
		}

		private void sbRcl_Noudo_Scroll(object sender, EventArgs e)
		{
			this.lblRcl_Noudo.Text = this.sbRcl_Noudo.Value.ToString();
		}

		private void sbRcl_CutSpeed_Scroll(object sender, EventArgs e)
		{
			// Each step is 1000 pps, so step 3 shows "3000 pps".
			this.lblRcl_CutSpeed.Text = (this.sbRcl_CutSpeed.Value * 1000).ToString() + " pps";
		}
		#endregion

		#region 個別機能
		/// <summary>
		/// トラックバーを取って表示を格納する
		/// </summary>
		/// <remarks></remarks>
		private void SetRclBarValueAll()
		{
			// Each pitch is the number of millimetres per track-bar step for the current printer
			// type; a pitch left at 0 displays as 0.000mm.
			double dblPitchUD = 0;
			double dblPitchLR = 0;
			double dblPitchCut = 0;


			// Uses the form field iNowPrinterSelect rather than a parameter, so the text reflects
			// whatever printer that field holds when the scroll happens.
			int iNowPrinter = iNowPrinterSelect;
			// The enum is offset by 3, so printer code 3 becomes underlying value 0 and code 9
			// becomes 6; which member each value is depends on the enum's declaration order.
			enRclPriType RclPriType = (enRclPriType)(iNowPrinter - 3);
			// These three members are the only types with a cut-position conversion. dblPitchCut
			// stays 0 for every other type, so their cut label reads, for example, "+4
			// (+0.000mm)".
			if ((RclPriType == enRclPriType.DURA_LP5320) || (RclPriType == enRclPriType.DURA_LSP5300) || (RclPriType == enRclPriType.DURA_LSP5310)) {
				//DURA:1/1200inch
				dblPitchUD = this.sbRcl_Top.Value * 0.0847;
				dblPitchLR = this.sbRcl_Left.Value * 0.127;
				dblPitchCut = this.sbRcl_CutTop.Value * 0.0847;

			} else if (RclPriType == enRclPriType.DURA_SG) {
				//DURA-1
				dblPitchUD = this.sbRcl_Top.Value * 0.263;
				dblPitchLR = this.sbRcl_Left.Value * 0.254;

			} else {
				//上下:1/600inch
				dblPitchUD = this.sbRcl_Top.Value * 0.127;

				//左右:1/300inch
				dblPitchLR = this.sbRcl_Left.Value * 0.254;
			}

			//上下
			if (this.sbRcl_Top.Value > 0) {
				// Positive steps get an explicit plus on both the count and the millimetres, so 3
				// steps at 0.127 give "+3 (+0.381mm)".
				this.lblRcl_TopValue.Text = "+" + this.sbRcl_Top.Value + " (+" + dblPitchUD.ToString("0.000") + "mm)";
			} else {
				// Zero and negative values take their sign from the number itself, so -2 at 0.127
				// gives "-2 (-0.254mm)" and 0 gives "0 (0.000mm)".
				this.lblRcl_TopValue.Text = this.sbRcl_Top.Value + " (" + dblPitchUD.ToString("0.000") + "mm)";
			}

			//左右
			if (this.sbRcl_Left.Value > 0) {
				this.lblRcl_LeftValue.Text = "+" + this.sbRcl_Left.Value + " (+" + dblPitchLR.ToString("0.000") + "mm)";
			} else {
				this.lblRcl_LeftValue.Text = this.sbRcl_Left.Value + " (" + dblPitchLR.ToString("0.000") + "mm)";
			}

			//切離位置
			if (this.sbRcl_CutTop.Value > 0) {
				// The cut position follows the same sign rule, using dblPitchCut.
				this.lblRcl_CutTop.Text = "+" + this.sbRcl_CutTop.Value + " (+" + dblPitchCut.ToString("0.000") + "mm)";
			} else {
				this.lblRcl_CutTop.Text = this.sbRcl_CutTop.Value + " (" + dblPitchCut.ToString("0.000") + "mm)";
			}

			//PriSpeed
			SetRclSpeedLbl(this.sbRcl_PriSpeed);

			//HanSpeed
			SetRclSpeedLbl(this.sbRcl_HanSpeed);

			//ノウド
			this.lblRcl_Noudo.Text = this.sbRcl_Noudo.Value.ToString();

			// Refreshing the speed, density and cut-speed labels here keeps every label current,
			// not only the bar that scrolled.
			this.lblRcl_CutSpeed.Text = (this.sbRcl_CutSpeed.Value * 1000).ToString() + " pps";
		}


		#endregion
	}
}
