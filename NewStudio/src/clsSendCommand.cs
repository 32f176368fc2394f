/*
 * Sends byte commands to a label printer or reader and reads back replies over one of four links
 * chosen by SendType: a TCP connection, a serial port opened per call, a parallel port opened with
 * CreateFile, or the USB helper. Every public sender encodes its text with code page 932 and goes
 * through Exchange, which writes and then lets ReadReply collect bytes until a wait limit, a
 * wanted length or a silent gap ends the reply. Only the TCP link keeps state between calls: tcLan
 * stays open while callers pass bLanKeep true, and it is dropped by LANClose, by a failed exchange
 * or by a call with bLanKeep false.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Microsoft.Win32.SafeHandles;

namespace New_Studio
{
    /// <summary>
    /// クラス名    : clsSendCommand
    /// クラス概要  : コマンドプリンタ・バーコードリーダーへの送信設定と送受信
    /// 注意事項    : LAN は IPAdress の LAN_PORT_NO へ TCP、COM は SerialPort、LPT は CreateFile、USB は clsUsb。
    ///               LAN の接続は LANClose (または GetPrinterData の bLanKeep=false) まで残す
    /// </summary>
    internal class clsSendCommand
    {
        /// <summary>送信方法 (SendType の値)</summary>
        public static class UsrPort
        {
            /// <summary>
            /// Value 2 (parallel port) is the private SEND_LPT, and Exchange sends any value other
            /// than 1, 2 or 3 to USB, including 0.
            /// </summary>
            public const int UsbToIsh = 0;
            public const int CommToIsh = 1;
            public const int Lan = 3;
        }

        /// <summary>送信先プリンタの種類</summary>
        private enPrinterType ePrinterType = enPrinterType.Windows;
        public enPrinterType PrinterType { get { return this.ePrinterType; } set { this.ePrinterType = value; } }
        private enRclPriType eRclPriType = enRclPriType.DURA_SR;
        public enRclPriType RclPriType { get { return this.eRclPriType; } set { this.eRclPriType = value; } }
        private enIshidaPriType eIshidaPriType = enIshidaPriType.SL400;
        public enIshidaPriType IshidaPriType { get { return this.eIshidaPriType; } set { this.eIshidaPriType = value; } }
        /// <summary>0:USB 1:COM 2:LPT 3:LAN</summary>
        private int iSendType = UsrPort.UsbToIsh;
        public int SendType { get { return this.iSendType; } set { this.iSendType = value; } }
        private int iPortNo = 1;
        /// <summary>
        /// Appended to the port name: port 1 opens "COM1" or "LPT1", and for USB it is padded to
        /// three digits, "USB001".
        /// </summary>
        public int PortNo { get { return this.iPortNo; } set { this.iPortNo = value; } }
        private int iBaudorate = 9600;
        public int Baudorate { get { return this.iBaudorate; } set { this.iBaudorate = value; } }
        private int iDataBits = 8;
        public int DataBits { get { return this.iDataBits; } set { this.iDataBits = value; } }
        private int iStopBits = 1;
        public int StopBits { get { return this.iStopBits; } set { this.iStopBits = value; } }
        /// <summary>0:なし 1:奇数 2:偶数</summary>
        private int iParity = 0;
        /// <summary>
        /// Cast straight to System.IO.Ports.Parity, whose None, Odd and Even members are 0, 1 and
        /// 2.
        /// </summary>
        public int Parity { get { return this.iParity; } set { this.iParity = value; } }
        /// <summary>0:なし</summary>
        private int iHandshake = 0;
        public int Handshake { get { return this.iHandshake; } set { this.iHandshake = value; } }
        private string sIPAdress = "";
        public string IPAdress { get { return this.sIPAdress; } set { this.sIPAdress = value; } }

        #region 送受信
        /// <summary>LAN: プリンタ・リーダの RAW ポート</summary>
        public const int LAN_PORT_NO = 9100;
        /// <summary>SendType: LPT</summary>
        private const int SEND_LPT = 2;
        /// <summary>応答の最初の1バイトを待つ時間 (ms)。読取・チューニングは長く待つ</summary>
        private const int REPLY_WAIT = 3000;
        private const int REPLY_WAIT_READ = 10000;
        /// <summary>この時間何も来なければ応答の終わり (ms)</summary>
        private const int REPLY_END = 100;
        /// <summary>Key 型リーダ (cmbReaderType 0) の画像: 1ブロックの応答 = ヘッダ (要求の11文字 + ブロック数3桁) + データ + CR</summary>
        private const int KEY_IMG_HEAD = 14;
        /// <summary>
        /// One full block is therefore 14 + 614 + 1 = 629 bytes: header, data and the trailing CR.
        /// </summary>
        private const int KEY_IMG_SEG = 614;
        /// <summary>RCL ステータス応答 (STX, Buf.Id 2桁, ETX) の Id → GetPrinterStatus の戻り値
        /// 0:正常 1:停止していた 2:ハクリ紙切れ 3:ラベルサプライ詰まり 4:リボン切れ 5:転送チェックエラー 6:ラベル切れ 7:テープ切れ 8:ハクリ紙退避中 9:使用準備中</summary>
        private static readonly int[] arRclStatus = { 0, 2, -3, -4, -5, -2, -6, -7, -8, -9 };
        /// <summary>SL/SI ステータス4桁の {桁, ビット, 戻り値} (上から順に判定、印刷画面の TeltavikStatusChk と同じ)</summary>
        private static readonly int[,] arIshidaStatus = { { 3, 1, -107 }, { 3, 2, -105 }, { 2, 1, -102 }, { 2, 2, -104 }, { 2, 4, -101 }, { 2, 8, -106 }, { 0, 8, -109 }, { 0, 4, -106 } };
        /// <summary>SL/SI のコマンド (このプログラムで決めたもの): 逆送り、廃棄</summary>
        private const string ISHIDA_BACKFEED = "@<ESC>A@<ESC>BF@<ESC>Z";
        private const string ISHIDA_VOID = "@<ESC>A@<ESC>VD@<ESC>Z";
        /// <summary>
        /// Encodes outgoing text and decodes text replies; control characters made by TextToCtrl
        /// each become a single byte.
        /// </summary>
        private static readonly Encoding encSend = Encoding.GetEncoding(932);
        /// <summary>
        /// The one TCP connection shared across calls on this instance; null means not connected,
        /// and LanStream creates it on demand.
        /// </summary>
        private TcpClient tcLan = null;

        /// <summary>テキストを送る。0:OK -1:接続・送信できない</summary>
        public int SendText(string sText)
        {
            // No reply is read (wait 0) and the TCP connection is kept, so a run of SendText calls
            // reuses one connection; USB and parallel links return an empty array on success, so
            // only null counts as failure.
            return Exchange(encSend.GetBytes(sText), 0, 0, true) == null ? -1 : 0;
        }

        /// <summary>送って応答を文字列で返す (無ければ "")。bLanKeep: LAN の接続を残す</summary>
        public string GetPrinterData(string sText, bool bLanKeep)
        {
            // Waits up to 3 s for the first byte and then reads until a 100 ms gap; an unreachable
            // device and a silent one both give "".
            return ExchangeText(sText, REPLY_WAIT, bLanKeep);
        }

        public string GetPrinterData(string sText)
        {
            return GetPrinterData(sText, false);
        }

        /// <summary>リーダのチューニング (時間がかかる)</summary>
        public string GetPrinterData_Tuning(string sText)
        {
            return ExchangeText(sText, REPLY_WAIT_READ, false);
        }

        /// <summary>リーダの読取 (読めなければリーダの答え "ERROR\r" など、無応答は "")</summary>
        public string GetPrinterData_BarRead(string sText)
        {
            return ExchangeText(sText, REPLY_WAIT_READ, false);
        }

        /// <summary>送って応答をそのまま返す (画像など)</summary>
        public byte[] GetPrinterData_Byte(string sText)
        {
            return Exchange(encSend.GetBytes(sText), REPLY_WAIT, 0, false) ?? new byte[0];
        }

        /// <summary>Key 型リーダの画像1ブロック: ヘッダを除いたデータ (足りなければある分)</summary>
        public byte[] GetPrinterData_Byte_Key(string sText)
        {
            // Example: a full 629-byte reply gives iLen = min(614, 615) = 614, copied from offset
            // 14; a 300-byte reply gives 286; a 10-byte reply gives iLen 0 and the copy starts at
            // 10, so an empty array comes back.
            byte[] byRet = Exchange(encSend.GetBytes(sText), REPLY_WAIT, KEY_IMG_HEAD + KEY_IMG_SEG + 1, false) ?? new byte[0];
            int iLen = Math.Max(0, Math.Min(KEY_IMG_SEG, byRet.Length - KEY_IMG_HEAD));
            byte[] bySeg = new byte[iLen];
            Array.Copy(byRet, Math.Min(KEY_IMG_HEAD, byRet.Length), bySeg, 0, iLen);
            return bySeg;
        }

        /// <summary>SL/SI のステータス要求 (ENQ)。応答 STX ... ステータス4桁 ETX、無応答は ""。LAN は残す</summary>
        public string GetPrinterData_TeltavikStatus()
        {
            return ExchangeText(clsTools.TextToCtrl("@<ENQ>"), REPLY_WAIT, true);
        }

        /// <summary>
        /// SL/SI のステータス。0:正常 -108:応答なし、他は TeltavikStatusChk と同じ
        /// (-107 インクなし -105 ハクリ紙繰り出し異常 -102 範囲外印刷 -104 過熱 -101 不搬送 -106 過熱2・オフライン -109 ハクリ紙詰まり)
        /// </summary>
        public int GetPrinterStatus_Teltavik(string sPortName, bool bHakuriChk)
        {
            // The port name, not SendType, decides: any name containing "USB" asks the USB helper
            // for status.
            string sRet = sPortName.IndexOf("USB") > -1 ? clsUsb.GetUsbStatus_SISL(sPortName) : GetPrinterData_TeltavikStatus();
            if (sRet == "")
                return -108;
            // Takes the four characters before the last one, e.g. a reply ending "0012" plus ETX
            // yields "0012"; a reply shorter than five characters is used as it stands.
            string sStatus = clsTools.Left(clsTools.Right(sRet, 5), 4);
            for (int i = 0; i < arIshidaStatus.GetLength(0); i++)
            {
                // Digit positions are 0-based, hence the +1 for Mid; a non-decimal character
                // parses to 0 and matches no bit. Rows are tried in order and the first hit wins:
                // with "0012", row {3,1} gives 2&1=0 and row {3,2} gives 2&2=2, returning -105. A
                // -109 hit with bHakuriChk false returns 0 at once, so the rows after it are not
                // tried.
                if ((clsTools.Parse_int(clsTools.Mid(sStatus, arIshidaStatus[i, 0] + 1, 1)) & arIshidaStatus[i, 1]) != 0)
                    return (arIshidaStatus[i, 2] == -109 && !bHakuriChk) ? 0 : arIshidaStatus[i, 2];
            }
            return 0;
        }

        /// <summary>
        /// RCL のステータス要求: DLE ENQ, 一時停止解除・ハクリセンサ使用・ラベラー (各1バイト 0/1), ラベルピッチ (0.1mm 4桁)。
        /// 戻り値は arRclStatus、-1:応答なし・不正 -10:接続・送信できない。LPT は読めないので送れれば 0
        /// </summary>
        public int GetPrinterStatus(bool bPauseOff, bool bHakuriChk, int iLabeler, float fPitch)
        {
            byte[] byReq = encSend.GetBytes(clsTools.TextToCtrl("@<DLE>@<ENQ>") + clsTools.Chr(bPauseOff ? 1 : 0) + clsTools.Chr(bHakuriChk ? 1 : 0)
                + clsTools.Chr(iLabeler) + PitchText(fPitch));
            // Parallel ports can't be read, so the wait is 0 and a successful write returns an
            // empty array; other links stop once 4 bytes are in.
            byte[] byRet = Exchange(byReq, this.iSendType == SEND_LPT ? 0 : REPLY_WAIT, 4, true);
            if (byRet == null)
                return -10;
            if (this.iSendType == SEND_LPT)
                return 0;
            int iId;
            // Accepts only STX, two ASCII digits and ETX as the first four bytes: 02 '0' '3' 03
            // gives Id 3 and arRclStatus[3]; a short reply, other framing, non-digits or an Id
            // outside the 10 entries give -1.
            if (byRet.Length < 4 || byRet[0] != 2 || byRet[3] != 3 || !int.TryParse(Encoding.ASCII.GetString(byRet, 1, 2), out iId) || iId < 0 || iId >= arRclStatus.Length)
                return -1;
            return arRclStatus[iId];
        }

        /// <summary>RCL の逆送り (DLE 'B' 長さ 0.1mm 4桁)。0:OK -1:送れない</summary>
        public int SendBackFeed(float fPitch)
        {
            return SendText(clsTools.TextToCtrl("@<DLE>B") + PitchText(fPitch));
        }

        /// <summary>RCL の逆送り (長さはプリンタの設定)</summary>
        public void SendBackFeed2()
        {
            SendBackFeed(0f);
        }

        /// <summary>SL/SI の逆送り</summary>
        public void SendBackFeedSL()
        {
            SendText(clsTools.TextToCtrl(ISHIDA_BACKFEED));
        }

        /// <summary>SL/SI の廃棄 (1枚捨てる)</summary>
        public void SendVoidSISL()
        {
            SendText(clsTools.TextToCtrl(ISHIDA_VOID));
        }

        /// <summary>LAN の接続を切る</summary>
        public void LANClose()
        {
            if (this.tcLan != null)
                this.tcLan.Close();
            this.tcLan = null;
        }

        /// <summary>使える COM ポート ("COM1,COM3"、無ければ "")</summary>
        public static string GetComPort()
        {
            return string.Join(",", Array.FindAll(SerialPort.GetPortNames(), s => s.StartsWith("COM")));
        }

        /// <summary>画面単位の長さ → 0.1mm 4桁</summary>
        private static string PitchText(float fPitch)
        {
            // Depends on fDispDpi: at 96 dpi, 96 screen units is 25.4 mm, 254 tenths, "0254"; the
            // format pads to at least four digits.
            return ((int)Math.Round(clsTools.PMComv_ScrF(fPitch) * 10f)).ToString("0000");
        }

        private string ExchangeText(string sText, int iWait, bool bLanKeep)
        {
            return encSend.GetString(Exchange(encSend.GetBytes(sText), iWait, 0, bLanKeep) ?? new byte[0]);
        }

        /// <summary>
        /// 送って応答を読む。iWait: 最初の1バイトを待つ時間 (0 は読まない)、iWant: この長さが来たら終わり (0 は途切れるまで)。
        /// 戻り値: 応答 (無ければ空)、接続・送信できなければ null
        /// </summary>
        private byte[] Exchange(byte[] bySend, int iWait, int iWant, bool bLanKeep)
        {
            try
            {
                if (this.iSendType == UsrPort.Lan)
                {
                    NetworkStream ns = LanStream();
                    if (ns == null)
                        return null;
                    ns.Write(bySend, 0, bySend.Length);
                    byte[] byRet = ReadReply(ns, () => this.tcLan.Available, iWait, iWant);
                    if (!bLanKeep)
                        LANClose();
                    return byRet;
                }
                if (this.iSendType == UsrPort.CommToIsh)
                {
                    // The using block opens and closes the port on every exchange, so nothing
                    // stays open between calls; a busy or missing port throws and ends in the
                    // catch, which returns null.
                    using (SerialPort sp = new SerialPort("COM" + this.iPortNo, this.iBaudorate, (System.IO.Ports.Parity)this.iParity, this.iDataBits, this.iStopBits == 2 ? System.IO.Ports.StopBits.Two : System.IO.Ports.StopBits.One))
                    {
                        sp.Handshake = (System.IO.Ports.Handshake)this.iHandshake;
                        sp.WriteTimeout = REPLY_WAIT;
                        sp.Open();
                        sp.Write(bySend, 0, bySend.Length);
                        return ReadReply(sp.BaseStream, () => sp.BytesToRead, iWait, iWant);
                    }
                }
                if (this.iSendType == SEND_LPT)
                {
                    // GENERIC_WRITE, OPEN_EXISTING
                    IntPtr hLpt = cls_WinAPI.CreateFile("LPT" + this.iPortNo, 0x40000000, 0, 0, 3, 0, 0);
                    if (hLpt == new IntPtr(-1))
                        return null;
                    // The SafeFileHandle owns the handle (true), so disposing the stream closes
                    // it.
                    using (FileStream fs = new FileStream(new SafeFileHandle(hLpt, true), FileAccess.Write))
                        fs.Write(bySend, 0, bySend.Length);
                    return new byte[0];
                }
                // A negative result from SendData means failure; success gives an empty reply
                // because USB replies are not read here.
                return clsUsb.SendData("USB" + this.iPortNo.ToString("000"), bySend) < 0 ? null : new byte[0];
            }
            catch (Exception)
            {
                // Any exception on any link also drops the TCP connection, so the next LAN call
                // connects again.
                LANClose();
                return null;
            }
        }

        /// <summary>LAN の接続 (相手が切っていれば繋ぎ直す)。前の応答の残りは捨てる。繋がらなければ null</summary>
        private NetworkStream LanStream()
        {
            // A socket that polls readable with no bytes available has been closed by the device,
            // so it is dropped and reconnected below.
            if (this.tcLan != null && this.tcLan.Client.Poll(0, SelectMode.SelectRead) && this.tcLan.Available == 0)
                LANClose();
            if (this.tcLan == null)
            {
                TcpClient tc = new TcpClient();
                bool bOk = false;
                try
                {
                    // Waits at most 3 s for the connection; a refused attempt surfaces as
                    // AggregateException from Wait and leaves bOk false, as a timeout does.
                    bOk = tc.ConnectAsync(this.sIPAdress, LAN_PORT_NO).Wait(REPLY_WAIT);
                }
                catch (AggregateException)
                {
                }
                if (!bOk)
                {
                    tc.Close();
                    return null;
                }
                this.tcLan = tc;
            }
            NetworkStream ns = this.tcLan.GetStream();
            // Discards bytes left from an earlier reply so they aren't taken as the answer to the
            // command about to be sent.
            while (this.tcLan.Available > 0)
                ns.Read(new byte[this.tcLan.Available], 0, this.tcLan.Available);
            return ns;
        }

        /// <summary>
        /// Polls fAvailable every 10 ms and reads everything available; the clock allows iWait ms
        /// for the first byte, then REPLY_END (100 ms) since the last read, restarting on each
        /// read. Example, iWait 3000 and iWant 0: two bursts 40 ms apart arriving 500 ms after the
        /// send are both read, and the loop ends 100 ms after the second. iWait 0 skips the loop;
        /// iWant stops it once at least that many bytes are in, possibly more.
        /// </summary>
        private static byte[] ReadReply(Stream st, Func<int> fAvailable, int iWait, int iWant)
        {
            MemoryStream ms = new MemoryStream();
            Stopwatch sw = Stopwatch.StartNew();
            while (iWait > 0 && (iWant == 0 || ms.Length < iWant) && sw.ElapsedMilliseconds < (ms.Length == 0 ? iWait : REPLY_END))
            {
                int iLen = fAvailable();
                if (iLen <= 0)
                {
                    Thread.Sleep(10);
                    continue;
                }
                byte[] byBuf = new byte[iLen];
                ms.Write(byBuf, 0, st.Read(byBuf, 0, iLen));
                sw.Restart();
            }
            return ms.ToArray();
        }
        #endregion
    }
}
