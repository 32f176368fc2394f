/*
 * Checks a label printer's condition and reports it to the user in message boxes, for
 * Windows-driver printers and for the RCL and Com_Teltavik printer types. The status button routes
 * on printer type and on substrings of the port and driver names to one of four checkers. Each
 * checker takes a flag (0 before printing, 1 from the status button, 2 from a timer) that decides
 * which results are shown, and returns 0 for OK or a nonzero code. All of them read the shared
 * classPageSetting and show text through MyMsgBox. The other handlers delete queued jobs, save the
 * command stream to a text file, run an SF measurement that saves two returned values, and start
 * printing when Enter is pressed.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Diagnostics;
namespace New_Studio
{
	internal partial class frmPrint : System.Windows.Forms.Form
	{
		
		/// <summary>
		/// Checks run in a fixed order: spooler offline and job count (only when enabled), then the
		/// USB link, then the driver-specific checker. The checkers' return values are dropped
		/// here, so the message boxes are the only result. A Windows printer whose driver name
		/// contains none of "SL", "SI" or "SF" gets no further check, and printer types other than
		/// the three tested get no message at all.
		/// </summary>
		private void btnStatus_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			//ステータス確認ボタン
			
			if (classPageSetting.PrinterType == enPrinterType.Windows)
			{
				//WindowsAPI接続時
				if (classPageSetting.Printer_Win.JobChk || classPageSetting.Printer_Win.OfflineChk)
				{
					//ドライバからの応答チェックをするか、オフラインのチェックを行うときは、オフラインのチェックへ
					clsRetPrinterData myRetPrinterData = clsPrinter_Win.GetPrinterInf(classPageSetting.PrinterName);
					// One GetPrinterInf snapshot serves both tests, and offline is reported before
					// the job count.
					if (classPageSetting.Printer_Win.OfflineChk && myRetPrinterData.Offline == true)
					{
						MyMsgBox(strMessage[0], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Exclamation); //"プリンタがオフラインです。オンラインにしてくだい
						return;
					}
					// With JobChkCnt = 3 and three jobs already queued, 3 >= 3 shows the busy
					// message and stops before any device query.
					if (classPageSetting.Printer_Win.JobChk && myRetPrinterData.JobCnt >= classPageSetting.Printer_Win.JobChkCnt)
					{
						MyMsgBox(strMessage[1], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Exclamation); //"プリンタ内でデータ処理中です。しばらくお待ちください。"
						return;
					}
				}
				
				// IndexOf finds "USB" anywhere in the port name, so the USB link test runs before
				// every driver-specific check on that port.
				if (classPageSetting.PortName.IndexOf("USB") > - 1)
				{
					//USBポートのとき
					bool UsbChk = clsUsb.UsbConnectChk(classPageSetting.PortName);
					if (UsbChk == false)
					{
						MyMsgBox(strMessage[52], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Exclamation); //return -8
						return;
					}
				}
				
				
				// "SL"/"SI" is tested before "SF", so a driver name containing both goes down the
				// SL/SI route.
				if (classPageSetting.Printer_Win.DriverName.IndexOf("SL") > - 1 || classPageSetting.Printer_Win.DriverName.IndexOf("SI") > - 1)
				{
					//SL or SIシリーズ
					if (classPageSetting.PortName.IndexOf("USB") > - 1)
					{
						// SL and SI printers on USB are read through the Teltavik status path rather
						// than shared memory.
						TeltavikStatusChk(1); //USBポート接続時はIshidaStatusChk
						return ;
					}
					SLStatusChk(1); // SL 右サムネイル・SIシリーズ
					return ;
				}
				if (classPageSetting.Printer_Win.DriverName.IndexOf("SF") > - 1)
				{
					//SFシリーズ
					SFStatusChk(1);
					return ;
				}
			}
			else
			{
				// RCL returns right after its check; Com_Teltavik below is the final branch, so it
				// needs no return.
				if (classPageSetting.PrinterType == enPrinterType.RCL)
				{
					//CIAS
					RCLStatusChk(1);
					return ;
				}
				else if (classPageSetting.PrinterType == enPrinterType.Com_Teltavik)
				{
					TeltavikStatusChk(1);
				}
			}
		}
		
		/// <summary>
		/// In timer mode (flag 2) the field iSFStatusBk holds the last result, so a message appears
		/// only when the status changes. -1 in that field records that offline was already
		/// reported. The status is requested from clsTrAPI2, or from clsTrAPI when clsTrAPI2
		/// reports -10 in iSFFncRet. It is then awaited by polling bGetStatus.
		/// </summary>
		private int SFStatusChk(int iInfoMsgFlg)
		{
			//SFシリーズ検査
			//引数 iInfoMsgFlgは0:印刷前の確認（確実）、1:[確認]ボタン押下時（情報表示付き）、
			// 2:トップページでのタイマ
			
			int iRet = 0;
			// Non-Windows printer types are not short-circuited here and always go on to query the
			// device.
			if (classPageSetting.PrinterType == enPrinterType.Windows && classPageSetting.PortName.IndexOf("USB") < 0)
			{
				//WindowsAPI接続時でUSB以外の機種は、ダミーのOKを返す
				return 0;
			}
			
			clsRetPrinterData myRetPrinterData;
			clsTrAPI2 myTrAPI2 = new clsTrAPI2(classPageSetting.PrinterName);
			// Both branches are identical apart from the class used, so a change to one must be
			// mirrored in the other.
			if (myTrAPI2.iSFFncRet == - 10)
			{
				//APIをもたない時は、clsTrAPIで。
				clsTrAPI myTrAPI = new clsTrAPI(classPageSetting.PrinterName); //2015/08/08 42506
				myTrAPI.SFStatusChk();
				// DoEvents keeps the form responsive while waiting. The wait has no timeout: it
				// ends only when the status arrives, when bCancel is set, or when the spooler
				// reports offline. After a cancel, iSFRet is read in whatever state the object
				// holds.
				while (myTrAPI.bGetStatus == false)
				{
					if (bCancel)
					{
						break;
					}
					Application.DoEvents();
					
					myRetPrinterData = clsPrinter_Win.GetPrinterInf(classPageSetting.PrinterName);
					if (myRetPrinterData.Offline)
					{
						// Example in timer mode: the first offline tick shows the message and sets
						// iSFStatusBk to -1. Later offline ticks stay silent until a non-offline
						// result overwrites the field at the end of the method.
						if (iInfoMsgFlg == 0 || iInfoMsgFlg == 1 || (iInfoMsgFlg == 2 && iSFStatusBk != - 1))
						{
							MyMsgBox(strMessage[0], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Exclamation); //"プリンタがオフラインです。オンラインにしてくだい"
							if (iInfoMsgFlg == 2)
							{
								iSFStatusBk = - 1;
							}
						}
						// The API object is released and disposed before the early return. This
						// path also skips the iSFStatusBk update at the end, leaving -1 in place.
						myTrAPI.ReleaseTric();
						myTrAPI.Dispose();
						return - 1;
					}
				}
				// The result must be copied out before ReleaseTric and Dispose are called.
				iRet = myTrAPI.iSFRet;
				myTrAPI.ReleaseTric();
				myTrAPI.Dispose();
			}
			else
			{
				myTrAPI2.SFStatusChk();
				while (myTrAPI2.bGetStatus == false)
				{
					if (bCancel)
					{
						break;
					}
					Application.DoEvents();
					
					myRetPrinterData = clsPrinter_Win.GetPrinterInf(classPageSetting.PrinterName);
					if (myRetPrinterData.Offline)
					{
						if (iInfoMsgFlg == 0 || iInfoMsgFlg == 1 || (iInfoMsgFlg == 2 && iSFStatusBk != - 1))
						{
							MyMsgBox(strMessage[0], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Exclamation); //"プリンタがオフラインです。オンラインにしてくだい"
							if (iInfoMsgFlg == 2)
							{
								iSFStatusBk = - 1;
							}
						}
						myTrAPI2.ReleaseTric();
						myTrAPI2.Dispose();
						return - 1;
					}
				}
				iRet = myTrAPI2.iSFRet;
				myTrAPI2.ReleaseTric();
				myTrAPI2.Dispose();
				
			}
			
			// For the timer, a repeated result is suppressed. If the timer reads -173 twice, the
			// first read shows the tape message and stores -173, and the second read is equal and
			// silent. Flags 0 and 1 always fall through to the messages.
			if (iInfoMsgFlg == 0 || iInfoMsgFlg == 1 || (iInfoMsgFlg == 2 && iSFStatusBk != iRet))
			{
				switch (iRet)
				{
					case - 172:  //-172=インクエンド//2015/07/24 Ver1.131
						
						MyMsgBox(strMessage[50], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Hand); //"インク終わりです。対応してください。";
						break;
					case - 173:  //-173=テープエンド//2015/07/24 Ver1.131
						
						MyMsgBox(strMessage[36], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Hand); //"テープ終わりです。対応してください。";
						break;
					case - 174:  //-174=テープジャム
						
						MyMsgBox(strMessage[37], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Hand); //"テープ詰まりです。対応してください。";
						break;
					case - 175:  //-175 テープカット
						 
						MyMsgBox(strMessage[38], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Hand); //"テープが切れました。対応してください。" //2015/07/24 Ver1.131
						break;
					// These three codes show nothing but are still returned unchanged, so a
					// pre-print caller still sees a nonzero result.
					case - 176:
					case - 177:
					case - 178:  //オーバーヒート        //2016/01/25 149105
						break;
					case - 179:  //異常監視ｵﾌ
						
						// Only a pre-print check with SFUseSendPause set goes to the else branch.
						// That branch turns -179 into 0 with no message, so printing is attempted
						// anyway.
						if (iInfoMsgFlg == 1 || iInfoMsgFlg == 2 || (iInfoMsgFlg == 0 && classPageSetting.Printer_Win.SFUseSendPause == false))
						{
							//確認ボタンからのとき//2015/11/24 149105 「印刷実行時もメッセージ出しならメッセージ出す」設定追加
							MyMsgBox(strMessage[39], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Exclamation); //"印刷異常監視が「OFF」になっています。"
						}
						else
						{
							//印刷実行時メッセージ出さないならとりあえず印刷させてみる//2015/11/24 149105
							iRet = 0;
						}
						break;
					case - 185:  //-185 テープエラー
						MyMsgBox(strMessage[40], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Hand); //"テープエラーです。"
						break;
					case - 187:
						MyMsgBox(strMessage[44], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Hand); //"ﾘﾎﾞﾝ切れです"
						break;
					case - 190:
						 
						MyMsgBox(strMessage[32], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Hand); //オーバーヒートです。印刷データの印刷面積を庫内高さの1/3以下にして、10分ほど経ってから再度印刷してください。
						break;
					// In timer mode -229 is returned silently. Button and pre-print checks show
					// message 25.
					case - 229:
						
						if (iInfoMsgFlg == 2)
						{
							//background sensorで出すなら何もしない
							break;
						}
						MyMsgBox(strMessage[25], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Exclamation); //Background Sensor詰まりです。
						break;
					case - 280:  // 2015/08/25 26941
						 
						MyMsgBox(strMessage[51], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Exclamation); //"台上検知センサが検知しました。"
						break;
					default:
						// Codes matched by neither the outer nor the inner switch, for example
						// -110, show nothing and are returned as they are.
						if (iRet == - 133)
						{
							//頭位置補正量超過
							MyMsgBox(strMessage[33], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Hand); //"印刷位置の補正量が上下に0.6mmを越えています。"
						}
						else if (iRet == - 141)
						{
							//受領トラフィックエラー
							MyMsgBox(strMessage[34], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Hand); //"通信エラーです"
						}
						else
						{
							switch (iRet)
							{
								case - 101:
									MyMsgBox(strMessage[49], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Hand); //プリンタが切り替わりました。
									break;
								case - 102:
									MyMsgBox(strMessage[22], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Hand); //リムーバーです
									break;
								case - 103:
									MyMsgBox(strMessage[23], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Hand); //印刷終了では？
									break;
								case - 104:
									MyMsgBox(strMessage[41], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Hand); //用紙切れです
									break;
								case - 105:
									 
									MyMsgBox(strMessage[24], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Hand); //ハクリ紙切れです
									break;
								case - 106:
									MyMsgBox(strMessage[26], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Hand); //印刷終了確認センサ異常です
									break;
								case - 107:
									MyMsgBox(strMessage[27], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Hand); //パネルが開いています
									break;
								// -108 and -112 show a warning but reset the result to 0, so
								// callers treat them as OK. In timer mode the stored value is then
								// 0.
								case - 108:
									MyMsgBox(strMessage[42], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Exclamation); //用紙がはまっていません
									iRet = 0;
									break;
								case - 109:
									//2013/07/17 ハクリ紙オンライン機用にメッセージ変更
									MyMsgBox(strMessage[28], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Hand); //ドキュメントセンサ異常です
									break;
								case - 111:
									MyMsgBox(strMessage[29], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Hand); //RFIDタグが壊れている可能性があります
									break;
								case - 112:
									MyMsgBox(strMessage[43], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Exclamation); //ラベルは発行済みシールです
									iRet = 0;
									break;
								case - 113:
									 
									MyMsgBox(strMessage[30], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Hand); // 台上検知センサが検知しました。
									break;
								case - 114:
									MyMsgBox(strMessage[31], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Hand); //端末側でコマンド送信中止
									break;
								case - 116:
									MyMsgBox(strMessage[32], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Hand);
									break;
								// 0 and 1 produce a message only when the status button was
								// pressed; the pre-print and timer checks stay silent.
								case 0:
									if (iInfoMsgFlg == 1)
									{
										MyMsgBox(strMessage[13], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Asterisk); //"正常です"
									}
									break;
								case 1:
									if (iInfoMsgFlg == 1)
									{
										 
										MyMsgBox(strMessage[48], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
									}
									break;
							}
						}
						break;
				}
			}
			// The timer stores the value after any remapping above. That stored value is what the
			// next tick compares against.
			if (iInfoMsgFlg == 2)
			{
				iSFStatusBk = iRet;
			}
			return iRet;
		}
		/// <summary>
		/// Reads a status string over USB, LAN or COM, trims it with Right(…,5) then Left(…,4), and
		/// reads four one-character digits from it. Only the first matching condition is reported.
		/// Errors come from the fourth and third digits, and the first digit is checked after them.
		/// A FILE port always returns 0 without querying anything.
		/// </summary>
		private int TeltavikStatusChk(int iInfoMsgFlg)
		{
			//SL or SPシリーズ検査
			//引数 iInfoMsgFlgは0:印刷前の確認（確実）、1:[確認]ボタン押下時（情報表示付き）、2:トップページでのタイマ
			
			string myRet = "";
			int iRet = 0;
			
			string myStsRet;
			if (classPageSetting.PortName.IndexOf("USB") > - 1)
			{
				//USB
				myStsRet = clsUsb.GetUsbStatus_SISL(classPageSetting.PortName);
				// An empty result after trimming is treated as no reply and reported with the USB
				// connection message.
				myRet = clsTools.Left(clsTools.Right(myStsRet, 5), 4);
				if (myRet == "")
				{
					MyMsgBox(strMessage[52], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					return - 1;
				}
			}
			else if (classPageSetting.PortName.IndexOf("LAN") > - 1 || classPageSetting.PortName.IndexOf("COM") > - 1)
			{
				//LAN COM
				myRet = classPageSetting.SendCommand.GetPrinterData_TeltavikStatus();
				if (myRet == "")
				{
					if (classPageSetting.PortName.IndexOf("LAN") > - 1)
					{
						// The LAN/COM message is built from message 52 with "USB" removed and the
						// port kind put in front.
						MyMsgBox("LAN" + strMessage[52].Replace("USB", ""), "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					}
					else
					{
						MyMsgBox("COM" + strMessage[52].Replace("USB", ""), "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					}
					return - 1;
				}
				myRet = clsTools.Left(clsTools.Right(myRet, 5), 4);
				if (classPageSetting.PortName.IndexOf("LAN") > - 1)
				{
					// LAN is closed only after a non-empty reply. The empty-reply branch above
					// returns before reaching this line.
					classPageSetting.SendCommand.LANClose(); //LAN通信は長時間待たされるのですぐ切る
				}
			}
			else if (classPageSetting.PortName.IndexOf("FILE") > - 1)
			{
				//FILE
				return 0; //常にリターン
			}
			
			//返ってきたステータスを見る
			int iStatus0 = clsTools.Parse_int(clsTools.Mid(myRet, 1, 1)); //0印刷中、1印刷管理許可要求、2印刷確認要求、3印刷停止、4印刷完了、8印刷確認センサ検知、9ﾊｸﾘ紙もどし中
			int iStatus1 = clsTools.Parse_int(clsTools.Mid(myRet, 2, 1)); //1受信ﾊﾞｯﾌｧ異常 2ハードコピー要求 4廃棄ボタン許可 8廃棄ボタン無効
			int iStatus2 = clsTools.Parse_int(clsTools.Mid(myRet, 3, 1)); //1範囲外印刷 2過熱1 4不搬送1 8過熱2
			int iStatus3 = clsTools.Parse_int(clsTools.Mid(myRet, 4, 1)); //1インクなし 2ハクリ紙繰り出し量異常（Background Sensor異常か紙切れかわからない）
			
			// The error codes returned below pair with the same messages as in SLStatusChk: -107
			// shows 19, -105 shows 17, -102 shows 15, -104 shows 16, -101 shows 14 and -106 shows
			// 18. Callers can therefore handle both checkers' results alike.
			if ((iStatus3 & 1) == 1)
			{
				MyMsgBox(strMessage[19], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				iRet = - 107;
			}
			else if ((iStatus3 & 2) == 2)
			{
				MyMsgBox(strMessage[17], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				iRet = - 105;
			}
			
			else if ((iStatus2 & 1) == 1)
			{
				MyMsgBox(strMessage[15], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				iRet = - 102;
			}
			else if ((iStatus2 & 2) == 2)
			{
				MyMsgBox(strMessage[16], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				iRet = - 104;
			}
			else if ((iStatus2 & 4) == 4)
			{
				MyMsgBox(strMessage[14], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				iRet = - 101;
			}
			else if ((iStatus2 & 8) == 8)
			{
				MyMsgBox(strMessage[18], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				iRet = - 106;
			}
			
			//ここから下はワーニング
			else if ((iStatus0 & 8) == 8)
			{
				// The peel-paper jam only counts as an error for the Windows and Com_Teltavik
				// types with SLUseHakuriChk on, and then returns -109 at once.
				if (classPageSetting.PrinterType == enPrinterType.Windows || classPageSetting.PrinterType == enPrinterType.Com_Teltavik)
				{
					if (classPageSetting.Printer_Win.SLUseHakuriChk == true)
					{
						MyMsgBox(strMessage[25], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Exclamation); //ハクリ紙の詰まりです。退避してください
						iRet = - 109;
						return iRet;
					}
				}
				// Otherwise bit 8 of the first digit is treated as normal, returning 0 with the OK
				// message only for the button.
				if (iInfoMsgFlg == 1)
				{
					MyMsgBox(strMessage[13], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Asterisk); //"正常です"
				}
				iRet = 0;
			}
			else if ((iStatus0 & 4) == 4)
			{
				// Bit 4 of the first digit shows message 0 but returns -106, the same code as the
				// bit 8 test on the third digit.
				MyMsgBox(strMessage[0], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				iRet = - 106;
			}
			else
			{
				if (iInfoMsgFlg == 1)
				{
					MyMsgBox(strMessage[13], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Asterisk); //"正常です"
				}
				iRet = 0;
			}
			
			return iRet;
		}
		/// <summary>
		/// Reads a status code that is published in shared memory rather than asked of the device
		/// directly. An empty print job may be sent first when the spooler queue is empty. Codes
		/// are shown per case and returned mostly unchanged; -109 becomes 0 when the peel check is
		/// off.
		/// </summary>
		private int SLStatusChk(int iInfoMsgFlg)
		{
			//2012/11/05 SL専用関数化
			if (classPageSetting.PrinterType == enPrinterType.Windows && classPageSetting.PortName.IndexOf("FILE") > - 1)
			{
				return 0; //FILE
			}
			
			clsRetPrinterData myPrinterData = clsPrinter_Win.GetPrinterInf(classPageSetting.PrinterName);
			// Only an empty queue triggers the zero-byte job, so a queue that already holds jobs
			// is read at once.
			if (myPrinterData.JobCnt == 0)
			{
				//2017/08/04 149230 0件なら取引遅延用に0バイト印刷データ送りつける
				clsPrintMain myPrintMain;
				myPrintMain = new clsPrintMain(classPageSetting);
				myPrintMain.PrintNothing();
				
				//2017/08/04 149230 0件でなくなるかオフラインを認識するまで待つ（ちゃんとした判断基準ないのでひとまず1.5秒タイムアウト）
				Stopwatch sw = new Stopwatch();
				sw.Start();
				myPrinterData = clsPrinter_Win.GetPrinterInf(classPageSetting.PrinterName);
				// This busy-polls without yielding or sleeping. It waits until the queue drains
				// back to 0, the printer goes offline, or 1500 ms pass. If the job stays queued,
				// the thread spins for about 1.5 s.
				while (myPrinterData.JobCnt != 0 && myPrinterData.Offline == false && sw.ElapsedMilliseconds < 1500)
				{
					myPrinterData = clsPrinter_Win.GetPrinterInf(classPageSetting.PrinterName);
				}
				sw.Stop();
			}
			
			
			// The shared-memory name is the port name plus "_MAP"; for example, port "USB001"
			// reads "USB001_MAP".
			int iRet1 = SharedMemory.GetSharedStatus(classPageSetting.PortName + "_MAP");
			
			switch (iRet1)
			{
				case 0:  //正常 2012/11/23 ULTRAにあわせてメッセージ表示
					if (iInfoMsgFlg == 1)
					{
						MyMsgBox(strMessage[13], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Asterisk); //"正常です"
					}
					break;
				// With SLUseHakuriChk off, -109 is turned into 0 and treated exactly like the
				// normal case.
				case - 109:  //ハクリ紙の詰まり
					if (classPageSetting.Printer_Win.SLUseHakuriChk == true)
					{
						MyMsgBox(strMessage[25], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Exclamation); //ハクリ紙の詰まりです。退避してください
					}
					else
					{
						//ハクリ紙オンライン機種ではハクリ紙の詰まり警告は出さない。2012/12/18
						if (iInfoMsgFlg == 1)
						{
							MyMsgBox(strMessage[13], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Asterisk); //"正常です"
						}
						iRet1 = 0;
					}
					break;
				case - 101:  //インク終わり
					MyMsgBox(strMessage[14], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Hand); //"インク終わりです。対応してください。"
					break;
				case - 102:  //リボン終わり
					MyMsgBox(strMessage[15], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Hand); //"リボン終わりです。対応してください。"
					break;
				case - 103:  //ハクリ継続中
					 
					MyMsgBox(strMessage[0], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Exclamation); //プリンタがオフラインです。
					break;
				case - 104:  //インク・リボン切れ
					MyMsgBox(strMessage[16], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Hand); //"インク・リボン終わりです。対応してください。"
					break;
				case - 105:  //テープ終わり
					MyMsgBox(strMessage[17], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Hand); //"テープ終わりです。対応してください。"
					break;
				case - 106:  //テープ詰まり
					MyMsgBox(strMessage[18], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Hand); //"テープ詰まりです。対応してください。"
					break;
				case - 107:  //テープ終わり・ハクリ暴発
					MyMsgBox(strMessage[19], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Hand); //"テープ終わりです。対応してください。"
					break;
				// -108 and -99 share message 20 and are returned with their own values.
				case - 108:  //プリンタ停止
				case - 99:  //プリンタ停止
					MyMsgBox(strMessage[20], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Hand); //"プリンタからのステータス取得に失敗しました。SPシリーズ(パラレル)では確認ボタンを押してください。"
					break;
				case - 110:  //"SP受信バッファ異常"
					MyMsgBox(strMessage[54], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Hand); //"受信バッファを異常です。しばらくたってから印刷してください。",
					break;
				// -100, 1 and 2 are returned without a message. Any code not listed is also
				// silent.
				case - 100:  //ステータス取得試行中
					break;
				case 1:  //リボン交換要求
					break;
				case 2:  //印刷終了通知
					break;
			}
			return iRet1;
		}
		
		/// <summary>
		/// Asks the device for status with the pause-off setting, the peel-sensor setting, the
		/// labeler flag and the label pitch. It then maps the result to a message and returns it.
		/// Only -8 is ever rewritten, to 0.
		/// </summary>
		private int RCLStatusChk(int iInfoMsgFlg)
		{
			//2012/11/05 CIAS専用関数化
			bool bUseHakuriChk = classPageSetting.Printer_Com_Rcl.ChkUseHakuriSensor(); //ハクリ紙チェックをするか
			int iUseLabPuls = 0; //実行した時はここに=1を入れる
			// The labeler option is only queried for the pre-print check. Button and timer checks
			// pass 0.
			if (iInfoMsgFlg == 0)
			{
				//2015/07/17 042782
				iUseLabPuls = classPageSetting.Printer_Com_Rcl.ChkUseLabeler();
			}
			
			int iStatus = classPageSetting.SendCommand.GetPrinterStatus((classPageSetting.Printer_Com_Rcl.PauseOff == true), bUseHakuriChk, iUseLabPuls, classPageSetting.LblPitch);
			
			//2012/12/18 07『CIAS ハクリ紙退避センサ"なし"装着時、バイナリデータ内のﾊｸﾘ退避Sensnorｾｯﾄ有無フラグ 0にして送信するのが先に出来てました。
			switch (iStatus)
			{
				// 2 is returned as it is, so a pre-print caller sees nonzero even though no
				// message is shown there.
				case 2:   //停止していた。
					if (iInfoMsgFlg == 1)
					{
						MyMsgBox(strMessage[56], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Exclamation); //プリンタが停止していました。実行ボタンを押してください。
					}
					break;
				case 0:  //正常
					if (iInfoMsgFlg == 1)
					{
						MyMsgBox(strMessage[13], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Asterisk); //"正常です"
					}
					break;
				case - 1: //ステータス受信エラー
					 
					MyMsgBox(strMessage[62], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Hand); //"印刷機から返信がありません。印刷機と接続している全てのケーブルが正しく接続されているかご確認ください。なお、この画面を閉じた後でも、印刷機のエラーを解消しても通常には印刷できず、印刷機の電源を一度入れなおすか転送リセットを行わないと印刷できないことがあります。"
					break;
				case - 2: //印刷停止中のため実行停止中
					 
					MyMsgBox(strMessage[57], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Hand); //"印刷機が印刷機能停止中です。印刷機のディスプレイパネル上の表示ボタンを押し、待機状態にしてください。" 'Buf.Id=5転送チェックエラー
					break;
				case - 3: //ハクリ紙の詰まり
					 
					MyMsgBox(strMessage[24], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Hand); //ハクリ紙切れです //2015/07/24 Ver1.131
					break;
				case - 4: //ラベルサプライズ詰まり
					
					MyMsgBox(strMessage[45], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Hand); //ラベルサプライズ詰まり //2015/07/24 Ver1.131
					break;
				case - 5: //リボン切れ
					 
					MyMsgBox(strMessage[39], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Exclamation); //"印刷異常監視が「OFF」になっています。"//2015/07/24 Ver1.131
					break;
				// The message for -6 depends on RclPriType: precis_G411 and DURA_SR_RSS get
				// message 58, and every other type gets message 34.
				case - 6: //ラベル切れ
					//2017/01/09 Gxxxで迂闊に出すと1回目の印刷実行でエラー出るのでここでオプション分岐する 
					if (classPageSetting.Printer_Com_Rcl.RclPriType == enRclPriType.precis_G411 || classPageSetting.Printer_Com_Rcl.RclPriType == enRclPriType.DURA_SR_RSS)
					{
						MyMsgBox(strMessage[58], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Hand); //"ラベルカートリッジが空です。新しいものと交換してください。"
					}
					else
					{
						MyMsgBox(strMessage[34], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Hand); //"通信エラーです。" 2017/12/26 150333 
					} 
					break;
				case - 7: //テープ切れ
					 
					MyMsgBox(strMessage[23], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Hand); //印刷終了では？//自動退避中
					break;
				// Example: a pre-print check with the peel check off shows nothing and returns 0.
				// The status button always shows message 59. The timer never shows it.
				case - 8: //ハクリ紙＋ハクリ紙センサNG
					//印刷有無問わず表示するか
					if ((iInfoMsgFlg == 0 && bUseHakuriChk != false) || iInfoMsgFlg == 1)
					{
						 
						MyMsgBox(strMessage[59], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Exclamation); //ハクリ紙の退避中です。//2015/07/24 Ver1.131
					}
					
					if (bUseHakuriChk == false)
					{
						//退避後に印刷するようにしているので、ここではフラグを立てるだけ
						iStatus = 0;
					}
					break;
				case - 9:
					 
					MyMsgBox(strMessage[60], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Exclamation); //ドライバがまだ使用できません。
					break;
				case - 10: //ステータス取得試行中
					 
					MyMsgBox(strMessage[20], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Hand); //プリンタからのステータス取得に失敗しました//SPシリーズ(パラレル)では確認ボタンを押してください
					break;
			}
			return iStatus;
		}
		/// <summary>
		/// The spooler queue is cleared for Windows printers, and the delete command goes to SL/SI
		/// drivers and Com_Teltavik.
		/// </summary>
		private void btnDelJob_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			clsRetPrinterData myRetPrinterData;
			
			// The count label is refreshed from a fresh GetPrinterInf read after DeleteJob, not
			// assumed to be 0.
			if (classPageSetting.PrinterType == enPrinterType.Windows)
			{
				//TSP100:WindowsプリンタAPI使用
				clsPrinter_Win.DeleteJob(classPageSetting.PrinterName);
				myRetPrinterData = clsPrinter_Win.GetPrinterInf(classPageSetting.PrinterName);
				lblJobCnt.Text = myRetPrinterData.JobCnt.ToString();
			}
			
			// The spooler queue is cleared first, and the job count label reflects the result.
			// Then SL/SI/Teltavik printers also get the delete command sent directly.
			if (classPageSetting.PrinterType == enPrinterType.Windows && (classPageSetting.Printer_Win.DriverName.IndexOf("SL") > - 1 || classPageSetting.Printer_Win.DriverName.IndexOf("SI") > - 1) || classPageSetting.PrinterType == enPrinterType.Com_Teltavik)
			{
				//SL、SIだったら
				
				if (classPageSetting.PortName.IndexOf("USB") > - 1)
				{
					//USBポートのとき
					bool UsbChk = clsUsb.UsbConnectChk(classPageSetting.PortName);
					if (UsbChk == false)
					{
						MyMsgBox(strMessage[52], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						return ;
					}
					// For USB the sender is set to type 0, with the digits left after removing
					// "USB" as its port number. Other ports send with SendCommand's existing
					// settings.
					classPageSetting.SendCommand.SendType = 0; //ソケット通信
					classPageSetting.SendCommand.PortNo = clsTools.Parse_int(classPageSetting.PortName.Replace("USB", ""));
				}
				
				// "@<DEL>" goes through TextToCtrl before sending. An unplugged USB port returns
				// above without sending.
				classPageSetting.SendCommand.SendText(clsTools.TextToCtrl("@<DEL>"));
			}
		}
		
		/// <summary>
		/// Every status message in this file passes through here, so each one also triggers
		/// ShiftBtnVisible(false). The pressed button is returned, although the callers here ignore
		/// it.
		/// </summary>
		private System.Windows.Forms.DialogResult MyMsgBox(string sMsg, string sTitle, System.Windows.Forms.MessageBoxButtons msgBtn, System.Windows.Forms.MessageBoxIcon msgIcon)
		{
			//MsgBoxの代わりにメッセージを表示する。共通ルーチン
			
			System.Windows.Forms.DialogResult iRet = System.Windows.Forms.MessageBox.Show(sMsg, sTitle, msgBtn, msgIcon);
			//MessageBox.Show()の場合、MessageBox.Show()が戻った後でallshiftbtnInvisible(False)してしまうと、メッセージボックスが重なって表示される謎の不具合
			ShiftBtnVisible(false);
			return iRet;
		}
		private void btnMakeComFile_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			
			// The start offsets are converted from the combo box text before the dialog opens. A
			// cancelled dialog therefore only discards them.
			float fOfs_Left = clsTools.MPComv_ScrF(clsTools.Parse_float(cmbStartX.Text));
			float fOfs_Top = clsTools.MPComv_ScrF(clsTools.Parse_float(cmbStartY.Text));
			
			//--- 2015/02/24 150506 ▽▽▽ ---
			System.Windows.Forms.SaveFileDialog SfD = new System.Windows.Forms.SaveFileDialog();
			SfD.Filter = "Text File (*.txt)|*.txt";
			SfD.FilterIndex = 1;
			SfD.RestoreDirectory = true;
			
			// Input, link data and the batch cut count are applied only after the user picks a
			// file, so cancelling changes no settings.
			if (SfD.ShowDialog() == System.Windows.Forms.DialogResult.OK)
			{
				SetInputData();
				clsPartsListFunc.SetAllLinkData(arPartsPrint, classPageSetting, false);
				
				int iMakeType = 0;
				//--- 2011/04/27 ▽▽▽ ---
				classPageSetting.Printer_Com_Rcl.BatchCut = (int) (udCutCnt.Value);
				//--- 2011/04/27 ▲▲▲
				if (optPrint_0.Checked)
				{
					iMakeType = 0;
				}
				else
				{
					iMakeType = 1;
				}
				// The make type is 0 when optPrint_0 is checked and 1 otherwise. It is passed with
				// the print count and offsets to clsPrintMain, which writes the file.
				clsPrintMain myPrintMain = new clsPrintMain(this, arPartsPrint, classPageSetting, iMakeType, (int) (udPrintCnt.Value), fOfs_Left, fOfs_Top);
				
				myPrintMain.SaveComFile(SfD.FileName, 0);
			}
			//--- 2015/02/24 150506 ▲▲▲
		}
		/// <summary>
		/// Refuses to measure while any job is queued or a USB printer is unplugged. It then
		/// requires a silent pre-print SF check returning 0 before sending the measuring command.
		/// On success and no offline, iRetVth and iRetVtl are stored in SFvth and SFvtl and saved
		/// to NowFilePath.
		/// </summary>
		private void btnSokutei_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			clsRetPrinterData myRetPrinterData;
			bool bOfflineChk = false;
			
			myRetPrinterData = clsPrinter_Win.GetPrinterInf(classPageSetting.PrinterName);
			if (myRetPrinterData.JobCnt > 0)
			{
				MyMsgBox(strMessage[53], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return ;
			}
			
			if (classPageSetting.PortName.IndexOf("USB") > - 1)
			{
				//USBポートのとき
				bool UsbChk = clsUsb.UsbConnectChk(classPageSetting.PortName);
				if (UsbChk == false)
				{
					MyMsgBox(strMessage[52], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					return ;
				}
			}
			
			// The form stays disabled during the wait. No return follows, so every path reaches
			// the re-enable at the end unless an exception is thrown.
			this.Enabled = false;
			
			// Any nonzero pre-print result (the check has already shown its message) skips the
			// measurement entirely.
			int iSFRet = SFStatusChk(0);
			if (iSFRet == 0)
			{
				// The same clsTrAPI2/clsTrAPI fallback as in SFStatusChk applies; both branches
				// must be kept alike.
				clsTrAPI2 myTrAPI2 = new clsTrAPI2(classPageSetting.PrinterName);
				//--- 2015/08/13 ▽▽▽
				if (myTrAPI2.iSFFncRet == - 10)
				{
					//APIをもたない時は、clsTrAPIで。
					clsTrAPI myTrAPI = new clsTrAPI(classPageSetting.PrinterName);
					myTrAPI.SendSFApCommand(classPageSetting, 0);
					while (myTrAPI.bGetStatus == false)
					{
						if (bCancel)
						{
							break;
						}
						Application.DoEvents();
						myRetPrinterData = clsPrinter_Win.GetPrinterInf(classPageSetting.PrinterName);
						if (myRetPrinterData.Offline)
						{
							MyMsgBox(strMessage[0], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Exclamation); //プリンタがオフラインです。オンラインにしてくだい
							bOfflineChk = true;
							break;
						}
					}
					// The values are saved only when the command succeeded and no offline state
					// ended the wait.
					if (myTrAPI.iSFRet == 0 && !bOfflineChk)
					{
						classPageSetting.Printer_Win.SFvth = myTrAPI.iRetVth;
						classPageSetting.Printer_Win.SFvtl = myTrAPI.iRetVtl;
						clsFile.SokuteiSave(classPageSetting.NowFilePath, classPageSetting); //測定値保存
					}
					myTrAPI.ReleaseTric();
					myTrAPI.Dispose();
				}
				else
				{
					myTrAPI2.SendSFApCommand(classPageSetting, 0);
					while (myTrAPI2.bGetStatus == false)
					{
						if (bCancel)
						{
							break;
						}
						Application.DoEvents();
						//--- 2015/08/08 42506
						myRetPrinterData = clsPrinter_Win.GetPrinterInf(classPageSetting.PrinterName);
						if (myRetPrinterData.Offline)
						{
							MyMsgBox(strMessage[0], "Label Studio .NET", MessageBoxButtons.OK, MessageBoxIcon.Exclamation); //プリンタがオフラインです。オンラインにしてくだい
							bOfflineChk = true;
							break;
						}
					}
					if (myTrAPI2.iSFRet == 0 && !bOfflineChk)
					{
						classPageSetting.Printer_Win.SFvth = myTrAPI2.iRetVth;
						classPageSetting.Printer_Win.SFvtl = myTrAPI2.iRetVtl;
						clsFile.SokuteiSave(classPageSetting.NowFilePath, classPageSetting); //測定値保存
					}
					myTrAPI2.ReleaseTric();
					myTrAPI2.Dispose();
				}
				//--- 2015/08/13 ▲▲▲
			}
			
			this.Enabled = true;
		}
		
		/// <summary>
		/// Enter in the count box reuses the print button handler with the same sender and
		/// arguments.
		/// </summary>
		private void udPrintCnt_KeyDown(System.Object eventSender, System.Windows.Forms.KeyEventArgs eventArgs)
		{
			if (eventArgs.KeyCode == System.Windows.Forms.Keys.Return)
			{
				cmdPrint_Click(eventSender, eventArgs);
			}
		}
	}
}
