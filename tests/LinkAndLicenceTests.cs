/*
 * Checks the frames the program builds and reads, then its licence rules. A loopback TCP listener
 * plays the modem: it checks the first frame the link sends, then writes whole and partial frames
 * back and breaks and reopens the connection. The licence checks run through clsRegistry directly,
 * inside RegistryValues.Keeping, with stored values set beforehand.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Laser_Point_Game_Software;
using Xunit;

/// <summary>The frames the program sends and reads, and the licence rules from behind the check.</summary>
public class LinkAndLicenceTests
{
    [Fact]
    public void PacketIsFramedWithItsChecksum()
    {
        DataPacket p = new DataPacket(0, DataPacket.Commands.SET_ADDRESS, new byte[] { 0xF0 });
        // The frame is two marker bytes, the command 0x15, the length 1, the data 0xF0 and a
        // checksum: 0x15 + 1 + 0xF0 = 0x106, cut to the byte 0x06.
        Assert.Equal(new byte[] { (byte)'\\', (byte)'n', 0x15, 1, 0xF0, 0x06 }, p.GetRawData());
        // A ping has command 0 and no data, so its length and checksum are both 0.
        Assert.Equal(new byte[] { (byte)'\\', (byte)'n', 0x00, 0, 0x00 }, new DataPacket(0, DataPacket.Commands.SEND_MODEM_PING).GetRawData());
        Assert.Equal(DataPacket.Responses.ACK_SET_ADDRESS, DataPacket.GetAck(0x15));
    }

    [Fact]
    public void FramesFromATcpPeerReachOnReceiveNewPacketWholeAlsoAfterTheLinkBroke()
    {
        using (new Scratch())
        {
            TcpListener modem = new TcpListener(IPAddress.Loopback, 0);
            modem.Start();
            // Port 0 lets the listener take any free port, which the link is then pointed at;
            // ShowMessage is off so no message box opens.
            NetworkManager link = new NetworkManager { ip = IPAddress.Loopback, port = ((IPEndPoint)modem.LocalEndpoint).Port, ShowMessage = false };
            List<DataPacket> received = new List<DataPacket>();
            link.OnReceiveNewPacket += (s, e) => { lock (received) received.Add(e.DataPacket); };
            byte[] status = ModemStandIn.Frame(0x9F, new byte[] { 1, 20, 4, 176 }), ping = ModemStandIn.Frame(0x80, new byte[0]);
            try
            {
                // A ping queued before Start is the first thing the peer reads.
                link.SendQueue.Add(new DataPacket(0, DataPacket.Commands.SEND_MODEM_PING));
                Assert.True(link.Start());
                using (TcpClient peer = modem.AcceptTcpClient())
                {
                    peer.ReceiveTimeout = 5000;
                    byte[] sent = new byte[5];
                    peer.GetStream().Read(sent, 0, 5);
                    Assert.Equal(new DataPacket(0, DataPacket.Commands.SEND_MODEM_PING).GetRawData(), sent);

                    peer.GetStream().Write(status, 0, status.Length);
                    peer.GetStream().Write(ping, 0, ping.Length);
                    // Only three bytes of a third frame are sent before the connection closes, so
                    // just two frames arrive.
                    peer.GetStream().Write(status, 0, 3);
                    Assert.True(SpinWait.SpinUntil(() => received.Count == 2, 5000));
                }
                Thread.Sleep(300);
                // The link is restarted after a short pause and connects again.
                Assert.True(link.Start());
                using (TcpClient peer = modem.AcceptTcpClient())
                {
                    peer.GetStream().Write(status, 0, status.Length);
                    Assert.True(SpinWait.SpinUntil(() => received.Count == 3, 5000));
                }
                // The third frame read equals the whole status frame, so the three leftover bytes
                // from the broken connection were not joined to it.
                Assert.Equal(new[] { status, ping, status }, received.Select(p => p.GetRawData()));
                Assert.True(received[0].IsValid());
                // Starting the link also writes its address to the port settings.
                Assert.Contains("<Iptext>127.0.0.1</Iptext>", System.IO.File.ReadAllText("Settings/PortSetting.xml"));
            }
            finally
            {
                link.Dispose();
                modem.Stop();
            }
        }
    }

    [Fact]
    public void WrongOrMalformedActivationCodeIsRefusedAndNothingIsStored()
    {
        RegistryValues.Keeping(() =>
        {
            RegistryValues.Set("Act", "");
            clsRegistry registry = new clsRegistry();
            // A malformed code and an empty code are both refused.
            Assert.False(registry.SetActivation("ABCDEF-123456-XYZ", "00001-00002-00003-00004-00005-00006"));
            Assert.False(registry.SetActivation("", "00001-00002-00003-00004-00005-00006"));
            Assert.Equal("", RegistryValues.Get("Act"));
            // With nothing stored, the same serial is not active.
            Assert.False(registry.CheckActive("00001-00002-00003-00004-00005-00006"));
        });
    }

    [Fact]
    public void LastLoginLaterThanTodayIsRefusedAndAFirstStartIsAccepted()
    {
        RegistryValues.Keeping(() =>
        {
            ConvertDate date = new ConvertDate();
            ClsEncrypt_Decrypt2 coding = new ClsEncrypt_Decrypt2();
            RegistryValues.Set("Act", "not-a-code");
            // The last login is stored as the encrypted date three days ahead, which is later than
            // today.
            RegistryValues.Set("LL", coding.EncryptSerial(date.ShamsiDate(DateTime.Now.AddDays(3))));
            Assert.False(new clsRegistry().CheckLastLogin());

            RegistryValues.Set("Act", "");
            RegistryValues.Set("LL", "");
            Assert.True(new clsRegistry().CheckLastLogin());
            // With both values empty the check passes and stores today's date, encrypted the same
            // way.
            Assert.Equal(date.ShamsiDate(DateTime.Now), coding.DecryptSerial(RegistryValues.Get("LL").ToString()));
        });
    }
}
