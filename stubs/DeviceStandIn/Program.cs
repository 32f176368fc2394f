// Stand-in for the devices the programs reach over LAN (clsSendCommand, port 9100): the command printers
// (RCL "DURA", SL/SI) and the barcode readers (key and token types). It listens on 127.0.0.1:9100,
// appends every byte it receives to a file, and answers as a ready printer / reader:
//   DLE ENQ + 5 bytes (RCL status)      -> STX "00" ETX (Buf.Id 0: ready)
//   ENQ (SL/SI status)                  -> STX "0000" ETX (no status bit set)
//   "INFO S" (RCL information)          -> "STATUS READY" CR LF
//   reader commands, ended by a lone CR:
//     LON, g, SHOT..  (read)            -> the read data + CR, or "ERROR" CR when no read data was given
//     TUNE..          (tuning)          -> "SUCCEEDED" CR with read data, else "FAILED" CR
//     IMG1031 0000 nnn (key image)      -> the request's first 11 characters, the block count (3 digits),
//                                          block nnn (614 bytes) of the image, CR
//     o3              (token image)     -> the image
//     others (CAPMODE=, WT.., SET=, ...)-> "OK" CR
//   The image is a white 1-bit BMP of the size the last CAPMODE=x,y,w,h or WTnn14LLLTTTRRRBBB asked for.
// Printer data (lines ending in CR LF, control codes) gets no answer.
// Usage: mono DeviceStandIn.exe [keep-file [read-data]]
//   keep-file defaults to DeviceStandIn.received beside the program; read-data is what the reader sees.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace DeviceStandIn
{
    internal class Program
    {
        private const int PORT_NO = 9100;
        private const int KEY_IMG_SEG = 614;
        private static readonly Encoding encLatin = Encoding.GetEncoding(28591);
        private static readonly object oLock = new object();
        private static string sKeepPath;
        private static string sReadData;
        private static int iImgWidth = 752;
        private static int iImgHeight = 480;

        private static void Main(string[] args)
        {
            sKeepPath = args.Length > 0 ? args[0] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DeviceStandIn.received");
            sReadData = args.Length > 1 ? args[1] : "";
            TcpListener tl = new TcpListener(IPAddress.Loopback, PORT_NO);
            tl.Start();
            Console.WriteLine("listening on 127.0.0.1:" + PORT_NO + ", keeping to " + sKeepPath);
            while (true)
            {
                TcpClient tc = tl.AcceptTcpClient();
                new Thread(() => Serve(tc)) { IsBackground = true }.Start();
            }
        }

        private static void Serve(TcpClient tc)
        {
            using (tc)
            {
                NetworkStream ns = tc.GetStream();
                byte[] byBuf = new byte[65536];
                int iLen;
                try
                {
                    while ((iLen = ns.Read(byBuf, 0, byBuf.Length)) > 0)
                    {
                        lock (oLock)
                        {
                            using (FileStream fs = new FileStream(sKeepPath, FileMode.Append))
                                fs.Write(byBuf, 0, iLen);
                        }
                        byte[] byAns = Answer(encLatin.GetString(byBuf, 0, iLen));
                        ns.Write(byAns, 0, byAns.Length);
                    }
                }
                catch (Exception)
                {
                    // 切断、または読めないコマンド: この接続は終わり
                }
            }
        }

        private static byte[] Answer(string sData)
        {
            if (sData.Contains("\u0010\u0005"))
                return encLatin.GetBytes("\u000200\u0003");
            if (sData.EndsWith("\u0005"))
                return encLatin.GetBytes("\u00020000\u0003");
            if (sData.Contains("INFO S\r\n"))
                return encLatin.GetBytes("STATUS READY\r\n");
            MemoryStream ms = new MemoryStream();
            int iStart = 0;
            for (int i = 0; i < sData.Length; i++)
            {
                // リーダのコマンドは制御コードを含まない (その前はプリンタへのデータ)
                if (sData[i] < ' ' && sData[i] != '\r')
                    iStart = i + 1;
                if (sData[i] != '\r')
                    continue;
                if (i + 1 < sData.Length && sData[i + 1] == '\n')
                {
                    iStart = i + 2;
                    continue;
                }
                string sCmd = sData.Substring(iStart, i - iStart);
                iStart = i + 1;
                if (sCmd != "")
                {
                    byte[] byAns = Reader(sCmd);
                    ms.Write(byAns, 0, byAns.Length);
                }
            }
            return ms.ToArray();
        }

        private static byte[] Reader(string sCmd)
        {
            if (sCmd == "LON" || sCmd == "g" || sCmd.StartsWith("SHOT"))
                return encLatin.GetBytes((sReadData != "" ? sReadData : "ERROR") + "\r");
            if (sCmd.StartsWith("TUNE"))
                return encLatin.GetBytes((sReadData != "" ? "SUCCEEDED" : "FAILED") + "\r");
            if (sCmd == "o3")
                return WhiteBmp();
            if (sCmd.StartsWith("IMG1031") && sCmd.Length == 14)
            {
                byte[] byImg = WhiteBmp();
                int iSeg = (byImg.Length + KEY_IMG_SEG - 1) / KEY_IMG_SEG;
                byte[] byAns = new byte[14 + KEY_IMG_SEG + 1];
                encLatin.GetBytes(sCmd.Substring(0, 11) + iSeg.ToString("000")).CopyTo(byAns, 0);
                int iNo = int.Parse(sCmd.Substring(11));
                if (iNo < iSeg)
                    Array.Copy(byImg, iNo * KEY_IMG_SEG, byAns, 14, Math.Min(KEY_IMG_SEG, byImg.Length - iNo * KEY_IMG_SEG));
                byAns[byAns.Length - 1] = (byte)'\r';
                return byAns;
            }
            if (sCmd.StartsWith("CAPMODE="))
            {
                string[] ar = sCmd.Substring(8).Split(',');
                iImgWidth = int.Parse(ar[2]);
                iImgHeight = int.Parse(ar[3]);
            }
            else if (sCmd.StartsWith("WT") && sCmd.Length == 18 && sCmd.Substring(4, 2) == "14")
            {
                iImgWidth = int.Parse(sCmd.Substring(12, 3)) - int.Parse(sCmd.Substring(6, 3)) + 1;
                iImgHeight = int.Parse(sCmd.Substring(15, 3)) - int.Parse(sCmd.Substring(9, 3)) + 1;
            }
            return encLatin.GetBytes("OK\r");
        }

        /// <summary>白の 1bit BMP (iImgWidth x iImgHeight)</summary>
        private static byte[] WhiteBmp()
        {
            int iRow = (iImgWidth + 31) / 32 * 4;
            MemoryStream ms = new MemoryStream();
            BinaryWriter bw = new BinaryWriter(ms);
            bw.Write((byte)'B');
            bw.Write((byte)'M');
            bw.Write(62 + iRow * iImgHeight);
            bw.Write(0);
            bw.Write(62);
            bw.Write(40);
            bw.Write(iImgWidth);
            bw.Write(iImgHeight);
            bw.Write((short)1);
            bw.Write((short)1);
            bw.Write(0);
            bw.Write(iRow * iImgHeight);
            bw.Write(2835);
            bw.Write(2835);
            bw.Write(2);
            bw.Write(0);
            bw.Write(0);
            bw.Write(0x00FFFFFF);
            for (int i = 0; i < iRow * iImgHeight; i++)
                bw.Write((byte)0xFF);
            return ms.ToArray();
        }
    }
}
