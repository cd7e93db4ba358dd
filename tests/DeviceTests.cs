using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using Device_Details;
using Laser_Point_Game_Software;
using Telerik.WinControls.UI;
using Xunit;

/// <summary>Device addresses, switching devices off, fire power and the firmware upgrade against the modem stand-in.</summary>
public class DeviceTests
{
    /// <summary>
    /// Reads every device card on the device group panel as "high:low", in the panel's control
    /// order, so one search result compares as a single ordered array.
    /// </summary>
    private static string[] Listed(MainWindow w) =>
        w.Get<GroupPanel>("gpDevices").Controls.OfType<UC_DeviceDetails>().Select(d => d.DeviceHighAddress + ":" + d.DeviceLowAddress).ToArray();

    private static void SearchAgain(MainWindow w, params string[] devices)
    {
        w.Open("radPageViewPage2");
        w.Click("btnSearchPlayer");
        // Waits until the listed cards match the expected addresses exactly, order included, so
        // the expected list must follow the panel's order.
        Ui.Until(() => Listed(w).SequenceEqual(devices));
    }

    [Fact]
    public void NewAddressAndSwitchingOffOneAKindOrAllShowAtTheNextSearch()
    {
        PlayerTeamTests.Searched((w, modem, s) =>
        {
            w.Open("radPageViewPage1", "tabItem3");
            Ui.Messages.Clear();
            // The search at the end of this step expects the changed device under high address 2,
            // so this index picks that kind.
            w.Get<ComboBoxEx>("cmbDevice").SelectedIndex = 1;
            w.Get<IntegerInput>("numCurrentDeviceAddress").Value = 1;
            w.Get<IntegerInput>("numNewDeviceAddress").Value = 7;
            w.Click("btnSetDeviceNewAddress");
            Ui.Until(() => Ui.Messages.Contains("Set new address successfully."));
            // The new address shows only after a new search: the list then holds 2:7 beside the
            // three unchanged devices.
            SearchAgain(w, "1:1", "1:2", "2:7", "4:1");

            // Switching all devices off stops at a gun that no longer answers.
            modem.Devices.RemoveAll(d => d.High == 1 && d.Low == 2);
            w.Open("radPageViewPage1", "tabItem3");
            // Index 4 switches every device off, one at a time.
            w.Get<ComboBoxEx>("cmbDeviceToOff").SelectedIndex = 4;
            w.Click("btnTurnOfDevice");
            Ui.Until(() => w.Status == "Setting device power off failed (timeout).");
            Assert.Equal(new[] { 2, 4 }, modem.Devices.Select(d => (int)d.High));

            // One device switched off afterwards does not resume that batch.
            w.Get<ComboBoxEx>("cmbDeviceToOff").SelectedIndex = 3;
            w.Get<IntegerInput>("numLowaddressToTurnOff").Value = 1;
            w.Click("btnTurnOfDevice");
            Ui.Until(() => modem.Devices.Count == 1);
            SearchAgain(w, "2:7");
            // The first team box has no player cards left after this search.
            Assert.Empty(w.Form.UC_TeamGroup1.PanelPlayers.Controls);

            w.Open("radPageViewPage1", "tabItem3");
            w.Get<ComboBoxEx>("cmbDeviceToOff").SelectedIndex = 1;
            w.Get<RadToggleButton>("btnAllKind").Checked = true;
            w.Click("btnTurnOfDevice");
            Ui.Until(() => modem.Devices.Count == 0);
        });
    }

    [Fact]
    public void FirePowerIsSentToEveryPlayer()
    {
        PlayerTeamTests.Searched((w, modem, s) =>
        {
            w.Open("radPageViewPage1", "tabItem6");
            w.Get<IntegerInput>("numFirePower").Value = 9;
            w.Click("btnSaveFirePower");
            // A fire power of 9 reaches both devices as 18 in setting byte 8, that is, twice the
            // entered value.
            Ui.Until(() => modem.Devices[0].Settings[8] == 18 && modem.Devices[1].Settings[8] == 18);
            Assert.Equal(0x40, modem.Devices[1].Settings[2]);
            // The same value is also stored for scenario 1 in the settings file.
            Assert.Contains("ScenarioID=\"1\" FirePower=\"9\"", s.Read("FirePower.xml"));
        });
    }

    /// <summary>A firmware file in the code's own format: a line of byte values, encoded as clsHashFile does.</summary>
    private static byte[] Firmware(string file, int length)
    {
        // Each byte is i * 7 cut to a byte, so bytes 0 to 36 run 0, 7, ..., 252 and byte 37 wraps
        // from 259 to 3.
        byte[] bytes = Enumerable.Range(0, length).Select(i => (byte)(i * 7)).ToArray();
        File.WriteAllText(file, new clsHashFile().EncryptActivationCode(string.Join(" ", bytes)));
        return bytes;
    }

    /// <summary>
    /// The upgrade writes its progress lines to this list box.
    /// </summary>
    private static ListBox Log(MainWindow w) => w.Get<ListBox>("listBox1");

    [Fact]
    public void FirmwareIsSentPackageByPackageVerifiedAndRun()
    {
        PlayerTeamTests.Searched((w, modem, s) =>
        {
            w.Open("radPageViewPage1", "tabItem5");
            Ui.Messages.Clear();
            w.Click("glassButton2");
            // Checking the file with no device type picked stops at a message.
            Assert.Contains("First Step Select a Device Type to update.", Ui.Messages);
            w.Get<ComboBoxEx>("cmbDeviceToUpgrade").SelectedIndex = 1;
            w.Get<IntegerInput>("intDeviceIDToUpgrade").Value = 2;
            w.Get<TextBoxX>("txtFileAddress").Text = Path.Combine(s.Dir, "missing.txt");
            w.Click("glassButton2");
            // A path to a file that does not exist is refused with its own message.
            Assert.Contains("Select a firmware file please.", Ui.Messages);

            byte[] firmware = Firmware(Path.Combine(s.Dir, "gun.txt"), 50);
            w.Get<TextBoxX>("txtFileAddress").Text = Path.Combine(s.Dir, "gun.txt");
            w.Click("glassButton2");
            // Once the file has been read, btnUpgrade appears, and clicking it starts sending.
            Ui.Until(() => w.Get<Button>("btnUpgrade").Visible);
            w.Click("btnUpgrade");
            Ui.Until(() => Log(w).Items.Contains("Flash program executed successfully."));
            Assert.Equal(new[] { 0, 1, 2 }, modem.Packages.Keys);
            // The 50 firmware bytes travel in three packages of 28, 28 and 6 bytes: four leading
            // bytes, then at most 24 firmware bytes, so 24 + 24 + 2 = 50.
            Assert.Equal(new[] { 28, 28, 6 }, modem.Packages.Values.Select(p => p.Length));
            // The fourth leading byte is the package number, and the last package carries firmware
            // bytes 48 and 49.
            Assert.Equal(new byte[] { 1, 2, 0, 2, firmware[48], firmware[49] }, modem.Packages[2]);
            Assert.Contains("Flash program verified successfully.", Log(w).Items.Cast<string>());
        });
    }

    /// <summary>Hands the window a reply as its read thread does.</summary>
    internal static void Receive(MainWindow w, byte command, params byte[] data)
    {
        // The checksum is command plus length plus the data bytes, cut to a byte: for command 0x8B
        // and data {1}, 0x8B + 1 + 1 = 0x8D.
        Ui.Set(w.Form, "dp", new DataPacket(0, 0, (byte)data.Length, command, data) { CheckSum = (byte)(command + data.Length + data.Sum(b => b)) });
        // The reply is read through ReadAllData with a null sender, the same way a reply from the
        // modem would be.
        Ui.Call(w.Form, "ReadAllData", null, EventArgs.Empty);
    }

    [Fact]
    public void FailedPackageIsResentAChangedPackageFailsVerificationAndCancelStopsTheStream()
    {
        PlayerTeamTests.Searched((w, modem, s) =>
        {
            w.Open("radPageViewPage1", "tabItem5");
            Firmware(Path.Combine(s.Dir, "gun.txt"), 50);
            w.Get<ComboBoxEx>("cmbDeviceToUpgrade").SelectedIndex = 1;
            w.Get<IntegerInput>("intDeviceIDToUpgrade").Value = 2;
            w.Get<TextBoxX>("txtFileAddress").Text = Path.Combine(s.Dir, "gun.txt");
            w.Click("glassButton2");
            Ui.Until(() => w.Get<Button>("btnUpgrade").Visible);
            modem.Stop();
            w.Network.ClosePort();

            Ui.Set(w.Form, "PackageCounter", 2);
            // A 0x8B reply naming package 1 while the counter stands at 2 moves the counter back
            // to 1 and resends that package.
            Receive(w, 0x8B, 1);
            Assert.Equal(1, w.Get<int>("PackageCounter"));
            Assert.Equal("Sending Package 1 ...", Log(w).Items.Cast<string>().Last());

            byte[] changed = new byte[] { 1, 2, 0, 1 }.Concat(Enumerable.Repeat((byte)0, 24)).ToArray();
            // Package 1 with 24 zero bytes instead of the firmware fails verification and sets
            // ExistfalsePackage.
            Receive(w, 0x8C, changed);
            Assert.True(w.Get<bool>("ExistfalsePackage"));
            Assert.Contains("Flash program verified: 1 is False", Log(w).Items.Cast<string>());

            w.Click("btnCancelProgram");
            // A further 0x8B reply after cancelling leaves the answer timer off.
            Receive(w, 0x8B, 0);
            Assert.False(w.Get<Timer>("timerToGetAnswer").Enabled);
            // No log line starts with "Sending", the earlier resend line included.
            Assert.DoesNotContain(Log(w).Items.Cast<string>(), i => i.StartsWith("Sending"));
        });
    }
}
