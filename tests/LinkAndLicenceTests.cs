using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Laser_Point_Game_Software;
using Microsoft.Win32;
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

    private const string Key = @"SOFTWARE\Laser Tag";

    private static object Get(string name)
    {
        using (RegistryKey key = Registry.CurrentUser.CreateSubKey(Key)) return key.GetValue(name);
    }

    private static void Set(string name, object value)
    {
        using (RegistryKey key = Registry.CurrentUser.CreateSubKey(Key))
        {
            if (value == null) key.DeleteValue(name, false); else key.SetValue(name, value);
        }
    }

    /// <summary>Runs a licence test and puts the registry values back as they were.</summary>
    private static void KeepingRegistry(Action test)
    {
        object act = Get("Act"), ll = Get("LL");
        try { test(); }
        finally { Set("Act", act); Set("LL", ll); }
    }

    [Fact]
    public void WrongOrMalformedActivationCodeIsRefusedAndNothingIsStored()
    {
        KeepingRegistry(() =>
        {
            Set("Act", "");
            clsRegistry registry = new clsRegistry();
            Assert.False(registry.SetActivation("ABCDEF-123456-XYZ", "00001-00002-00003-00004-00005-00006"));
            Assert.False(registry.SetActivation("", "00001-00002-00003-00004-00005-00006"));
            Assert.Equal("", Get("Act"));
            Assert.False(registry.CheckActive("00001-00002-00003-00004-00005-00006"));
        });
    }

    [Fact]
    public void LastLoginLaterThanTodayIsRefusedAndAFirstStartIsAccepted()
    {
        KeepingRegistry(() =>
        {
            ConvertDate date = new ConvertDate();
            ClsEncrypt_Decrypt2 coding = new ClsEncrypt_Decrypt2();
            Set("Act", "not-a-code");
            Set("LL", coding.EncryptSerial(date.ShamsiDate(DateTime.Now.AddDays(3))));
            Assert.False(new clsRegistry().CheckLastLogin());

            Set("Act", "");
            Set("LL", "");
            Assert.True(new clsRegistry().CheckLastLogin());
            Assert.Equal(date.ShamsiDate(DateTime.Now), coding.DecryptSerial(Get("LL").ToString()));
        });
    }
}
