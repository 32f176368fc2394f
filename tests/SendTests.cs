using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using New_Studio;
using Xunit;

namespace Tests
{
    /// <summary>clsSendCommand over LAN: the device answers parsed into the callers' codes, "@&lt;NAME&gt;" controls as sent bytes, no device.</summary>
    public class SendTests
    {
        /// <summary>A device on 127.0.0.1 for one connection: returns its first request, answers sReply.</summary>
        private static byte[] Device(string sReply, Action act)
        {
            TcpListener tl = new TcpListener(IPAddress.Loopback, clsSendCommand.LAN_PORT_NO);
            tl.Start();
            byte[] byGot = new byte[0];
            Task t = Task.Run(() =>
            {
                using (TcpClient tc = tl.AcceptTcpClient())
                {
                    byte[] byBuf = new byte[256];
                    byGot = byBuf.Take(tc.GetStream().Read(byBuf, 0, byBuf.Length)).ToArray();
                    byte[] byAns = Encoding.ASCII.GetBytes(sReply);
                    tc.GetStream().Write(byAns, 0, byAns.Length);
                }
            });
            try
            {
                act();
                Assert.True(t.Wait(5000));
            }
            finally
            {
                tl.Stop();
            }
            return byGot;
        }

        private static clsSendCommand Lan()
        {
            return new clsSendCommand { SendType = clsSendCommand.UsrPort.Lan, IPAdress = "127.0.0.1" };
        }

        [Theory]
        [InlineData("\u000200\u0003", 0)]    // ready
        [InlineData("\u000201\u0003", 2)]    // was stopped
        [InlineData("\u000205\u0003", -2)]   // transfer check error (Buf.Id 5)
        [InlineData("\u000204\u0003", -5)]   // ribbon out
        [InlineData("\u000206\u0003", -6)]   // label out
        [InlineData("NAK", -1)]              // no valid answer
        public void RclStatus_AnswerGivesTheCallersCode(string sReply, int iCode)
        {
            int iRet = 99;
            clsTools.fDispDpi = 96f;
            byte[] byReq = Device(sReply, () => iRet = Lan().GetPrinterStatus(true, false, 1, clsTools.MPComv_ScrF(50f)));
            Assert.Equal(iCode, iRet);
            // DLE ENQ, pause off, hakuri sensor, labeler, pitch 50.0 mm
            Assert.Equal("\u0010\u0005\u0001\u0000\u00010500", Encoding.ASCII.GetString(byReq));
        }

        [Theory]
        [InlineData("0000", false, 0)]
        [InlineData("0001", false, -107)]   // ink out
        [InlineData("0002", false, -105)]   // peel paper out
        [InlineData("0040", false, -101)]   // not fed
        [InlineData("4000", false, -106)]   // stopped
        [InlineData("8000", true, -109)]    // peel paper jam, checked
        [InlineData("8000", false, 0)]      // ... not checked
        public void IshidaStatus_AnswerGivesTheCallersCode(string sStatus, bool bHakuriChk, int iCode)
        {
            int iRet = 99;
            byte[] byReq = Device("\u0002" + sStatus + "\u0003", () => iRet = Lan().GetPrinterStatus_Teltavik("LAN", bHakuriChk));
            Assert.Equal(iCode, iRet);
            Assert.Equal(new byte[] { 5 }, byReq);
        }

        [Theory]
        [InlineData("@<US>", 0x1F)]
        [InlineData("@<DEL>", 0x7F)]
        [InlineData("@<CAN>", 0x18)]
        [InlineData("@<DC4>", 0x14)]
        public void ControlNames_AreSentAsTheirBytes(string sName, int iByte)
        {
            int iRet = 99;
            byte[] byGot = Device("", () => iRet = Lan().SendText(clsTools.TextToCtrl("A" + sName + "B")));
            Assert.Equal(0, iRet);
            Assert.Equal(new byte[] { (byte)'A', (byte)iByte, (byte)'B' }, byGot);
        }

        [Fact]
        public void NoDevice_GivesTheCallersNotConnectedCodes()
        {
            clsSendCommand cSend = Lan();
            // connected once, then the device goes away: the kept connection is not written into
            Device("", () => cSend.SendText("X"));
            Assert.Equal(-1, cSend.SendText("X"));
            Assert.Equal(-10, cSend.GetPrinterStatus(false, false, 0, 0f));
            Assert.Equal(-108, cSend.GetPrinterStatus_Teltavik("LAN", false));
            Assert.Equal("", cSend.GetPrinterData("INFO S\r\n", false));
            cSend.SendType = clsSendCommand.UsrPort.CommToIsh;
            cSend.PortNo = 99;
            Assert.Equal(-10, cSend.GetPrinterStatus(false, false, 0, 0f));
        }
    }
}
