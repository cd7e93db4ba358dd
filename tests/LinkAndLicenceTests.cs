using System;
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
        Assert.Equal(new byte[] { (byte)'\\', (byte)'n', 0x15, 1, 0xF0, 0x06 }, p.GetRawData());
        Assert.Equal(new byte[] { (byte)'\\', (byte)'n', 0x00, 0, 0x00 }, new DataPacket(0, DataPacket.Commands.SEND_MODEM_PING).GetRawData());
        Assert.Equal(DataPacket.Responses.ACK_SET_ADDRESS, DataPacket.GetAck(0x15));
    }

    [Fact]
    public void FrameFromATcpPeerReachesOnReceiveNewPacketWhole()
    {
        using (new Scratch())
        {
            TcpListener modem = new TcpListener(IPAddress.Loopback, 0);
            modem.Start();
            NetworkManager link = new NetworkManager { ip = IPAddress.Loopback, port = ((IPEndPoint)modem.LocalEndpoint).Port, ShowMessage = false };
            DataPacket received = null;
            ManualResetEvent got = new ManualResetEvent(false);
            link.OnReceiveNewPacket += (s, e) => { received = new DataPacket(0, 0, e.DataPacket.DataLen, e.DataPacket.Command, e.DataPacket.Data) { CheckSum = e.DataPacket.CheckSum }; got.Set(); };
            try
            {
                Assert.True(link.Start());
                using (TcpClient peer = modem.AcceptTcpClient())
                {
                    link.SendQueue.Add(new DataPacket(0, DataPacket.Commands.SEND_MODEM_PING));
                    byte[] ping = new byte[5];
                    peer.GetStream().Read(ping, 0, 5);
                    Assert.Equal(new DataPacket(0, DataPacket.Commands.SEND_MODEM_PING).GetRawData(), ping);

                    byte[] reply = ModemStandIn.Frame(0x9F, new byte[] { 1, 20, 4, 176 });
                    peer.GetStream().Write(reply, 0, reply.Length);
                    Assert.True(got.WaitOne(5000));
                }
                Assert.Equal(ModemStandIn.Frame(0x9F, new byte[] { 1, 20, 4, 176 }), received.GetRawData());
                Assert.True(received.IsValid());
                Assert.Contains("<Iptext>127.0.0.1</Iptext>", System.IO.File.ReadAllText("Settings/PortSetting.xml"));
            }
            finally
            {
                link.Dispose();
                link.ClosePort();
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
            Assert.False(registry.SetActivation("ABCDEF-123456-XYZ", "00001-00002-00003-00004-00005-00006"));
            Assert.False(registry.SetActivation("", "00001-00002-00003-00004-00005-00006"));
            Assert.Equal("", RegistryValues.Get("Act"));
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
            RegistryValues.Set("LL", coding.EncryptSerial(date.ShamsiDate(DateTime.Now.AddDays(3))));
            Assert.False(new clsRegistry().CheckLastLogin());

            RegistryValues.Set("Act", "");
            RegistryValues.Set("LL", "");
            Assert.True(new clsRegistry().CheckLastLogin());
            Assert.Equal(date.ShamsiDate(DateTime.Now), coding.DecryptSerial(RegistryValues.Get("LL").ToString()));
        });
    }
}
