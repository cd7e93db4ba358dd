/*
 * Exercises the main window's player cards and team boxes against a modem loaded with two guns, a
 * vest and a shocker. Searched sets up every test: it writes the port setting, opens the window
 * past the licence, presses Search and waits for the two gun cards to appear and the per-player
 * send to end. Each test then drives a dialog through Ui.WhenShown, or sets private fields
 * directly. It checks the XML files in the Scratch folder. It also polls the modem's per-device
 * setting bytes with Ui.Until, because those bytes are still unchanged when the UI call returns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Device_Details;
using Laser_Point_Game_Software;
using Player_Details;
using Teams_Group;
using Xunit;

/// <summary>Players and teams against the modem stand-in, from behind the licence check.</summary>
public class PlayerTeamTests
{
    /// <summary>
    /// Each entry is high address : low address : percent. The first test shows that high 1 lists
    /// as Gun, 2 as Vest and 4 as Shocker, so only the first two entries become player cards.
    /// </summary>
    internal const string Devices = "1:1:90,1:2:75,2:1:80,4:1:50";

    /// <summary>The main window behind the licence, after Search has made a card a gun.</summary>
    internal static void Searched(Action<MainWindow, ModemStandIn, Scratch> test, int state = 0, Action prepare = null)
    {
        // The port setting and the optional prepare step both run before the window is created, so
        // whatever it reads at start already sees them.
        ConnectionTests.WithModem(Devices, state, (modem, s) =>
        {
            s.Port(false, modem.Port);
            prepare?.Invoke();
            using (MainWindow w = new MainWindow())
            {
                w.BehindLicence(modem);
                w.Click("btnSearchPlayer");
                // Two cards means both guns (1:1 and 1:2) were found, and the flag going false
                // means the settings chain that Search starts has finished. Tests must not begin
                // before both hold.
                Ui.Until(() => w.Form.UC_TeamGroup1.PanelPlayers.Controls.Count == 2 && !w.Get<bool>("CMDFORSetScenarioFlagToPlayer"));
                test(w, modem, s);
            }
        });
    }

    /// <summary>
    /// Single throws when no card, or more than one card, has that id, so a missing or duplicated
    /// card fails the test here.
    /// </summary>
    internal static UC_PlayerDetails Card(UC_TeamGroup team, int id) =>
        team.PanelPlayers.Controls.OfType<UC_PlayerDetails>().Single(c => c.PlayerID == id.ToString());

    [Fact]
    public void SearchListsTheDevicesAndMakesACardForEachGunWithItsSettings()
    {
        Searched((w, modem, s) =>
        {
            GroupPanel devices = w.Get<GroupPanel>("gpDevices");
            Assert.Equal(new[] { "Gun 1 90%", "Gun 2 75%", "Vest 1 80%", "Shocker 1 50%" },
                devices.Controls.OfType<UC_DeviceDetails>().Select(d => d.GetDeviceName(d.DeviceHighAddress) + " " + d.DeviceLowAddress + " " + d.DevicePercent));
            UC_PlayerDetails card = Card(w.Form.UC_TeamGroup1, 2);
            Assert.Equal("300", card.PlayerBulletTotal);
            Assert.Equal("100%", card.PlayerBloodLevel);
            Assert.Equal("75%", card.PlayerMinBatteryLevel);
            Assert.Equal("Player 1", card.PlayerName);
            // Card 2 belongs to the gun at low address 2, which is modem device index 1. All 21
            // stored settings, read as text and parsed back to bytes, must match that device's
            // bytes.
            Assert.Equal(Enumerable.Range(0, 21).Select(i => (byte)int.Parse(card.PlayerAllSettings.Rows[0][i].ToString())), modem.Devices[1].Settings);

            w.Click("btnShowDevice");
            Assert.True(devices.Parent.Visible);
            // Hidepd is private, so reflection calls it with null sender and args to hide the
            // device panel again.
            Ui.Call(w.Form, "Hidepd", null, null);
            Assert.False(devices.Parent.Visible);
        });
    }

    [Fact]
    public void PlayerSettingsAreFetchedEditedSentAndStoredAndARenameIsKept()
    {
        Searched((w, modem, s) =>
        {
            UC_PlayerDetails card = Card(w.Form.UC_TeamGroup1, 2);
            // The modem's byte 9 is set to 60 first, so the dialog showing 60 proves it fetched
            // the values from the gun rather than from a file.
            modem.Devices[1].Settings[9] = 60;
            List<Exception> failures = new List<Exception>();
            int shown = 0;
            // The hook must be registered before the click, because the dialog opens during it.
            // The 100 ms timer finds the visible form, applies the edits and presses its set
            // button.
            Ui.WhenShown<frmPlayerSetting>(f =>
            {
                shown = f.numShockerPower.Value;
                f.numShockerPower.Value = 80;
                f.tsGunKicker.Value = false;
                f.cmbStatus.SelectedIndex = 1;
                Ui.Click(f, "btnSetPlayerSetting");
            }, failures);
            card.btnPlayerSetting.RaiseClick();
            // Waiting stops on either outcome, because an exception in the dialog steps lands in
            // failures and shown would then stay 0.
            Ui.Until(() => shown != 0 || failures.Count > 0);
            Assert.Empty(failures);
            Assert.Equal(60, shown);
            Ui.Until(() => modem.Devices[1].Settings[9] == 80);
            // After the edit, bytes 0 and 1 must read 2 and 1 and byte 5 must read 3.
            Assert.Equal(new byte[] { 2, 1 }, new[] { modem.Devices[1].Settings[0], modem.Devices[1].Settings[1] });
            Assert.Equal(3, modem.Devices[1].Settings[5]);
            Assert.Contains("PlayerId=\"2\" PlayerName=\"Player 1\" Status=\"Start\" ShockerPower=\"80\"", s.Read("PlayersSetting.xml"));

            // The name box wraps an inner control held in a field named Control. Focus leaving
            // that inner control is what saves the name.
            Control name = Ui.Get<Control>(card.txtPlayerName, "Control");
            name.Focus();
            name.Text = "Zed";
            w.Get<Control>("cmbScenario").Focus();
            Assert.Equal("Saved player name successfully.", ShowTextMessages.ShowTextMessage);
            Assert.Contains("PlayerName=\"Zed\"", s.Read("PlayersSetting.xml"));
        });
    }

    [Fact]
    public void TeamSettingsAreSavedAndResentToEveryPlayerOfTheTeam()
    {
        Searched((w, modem, s) =>
        {
            List<Exception> failures = new List<Exception>();
            bool shown = false;
            Ui.WhenShown<frmTeamsSetting>(f =>
            {
                shown = true;
                f.numBulletCapacity.Value = 500;
                f.numMagzinCapacity.Value = 25;
                f.numVestDamage.Value = 7;
                // The pink button sets the alarm colour, which is why the XML below expects
                // TeamAlarmColor="Pink" while the normal colour stays Red.
                Ui.Get<ButtonItem>(f, "btnPinkColor").RaiseClick();
                Ui.Click(f, "btnSetPlayerSetting");
            }, failures);
            w.Form.UC_TeamGroup1.btnTeamSetting.PerformClick();
            Assert.True(shown);
            Assert.Empty(failures);
            Assert.Contains("TeamID=\"1\" TeamName=\"Team 1\" TeamNormalColor=\"Red\" TeamAlarmColor=\"Pink\" AlarmTime=\"3\" BulletCapacity=\"500\" MagazineCapacity=\"25\"", s.Read("TeamSetting.xml"));
            // Only the first two devices are guns. A bullet capacity of 500 arrives as bytes 11
            // and 12 = 1 and 244 (1*256 + 244 = 500), the magazine capacity of 25 as byte 13, and
            // the vest damage of 7 as byte 17.
            foreach (ModemStandIn.Device gun in modem.Devices.Take(2))
                Ui.Until(() => gun.Settings[11] == 1 && gun.Settings[12] == 244 && gun.Settings[13] == 25 && gun.Settings[17] == 7 && gun.Settings[2] == 0x50);
        });
    }

    [Fact]
    public void TeamColourTakenByAnotherTeamIsRefusedAndAFreeOneIsSavedAndResent()
    {
        Searched((w, modem, s) =>
        {
            UC_TeamGroup team = w.Form.UC_TeamGroup1;
            // Messages is shared by every test, so it is emptied first and the Contains check sees
            // only this test's boxes.
            Ui.Messages.Clear();
            // Blue is team two's colour (see the rename test), so team one must keep Red.
            Ui.Get<ButtonItem>(team, "btnBlue").RaiseClick();
            Assert.Contains("Color already exists!", Ui.Messages);
            Assert.Equal(UC_PlayerDetails.TeamColor.Red, team.GetPlayerTeamColor());

            Ui.Get<ButtonItem>(team, "btnYellow").RaiseClick();
            Assert.Equal(UC_PlayerDetails.TeamColor.Yellow, Card(team, 1).PlayerTeamColor);
            Assert.Contains("TeamID=\"1\" TeamName=\"Team 1\" TeamNormalColor=\"Yellow\"", s.Read("TeamSetting.xml"));
            foreach (ModemStandIn.Device gun in modem.Devices.Take(2))
                Ui.Until(() => gun.Settings[2] == 0x42);
        });
    }

    [Fact]
    public void TeamRenameIsKeptAndADraggedPlayerMovesWithTheNewTeamsColour()
    {
        Searched((w, modem, s) =>
        {
            w.Form.UC_TeamGroup2.txtTeamName.Focus();
            w.Form.UC_TeamGroup2.TeamName = "Blues";
            w.Get<Control>("cmbScenario").Focus();
            // No state changes that could be polled, so a fixed 100 ms of message pumping lets the
            // focus-leave handlers write the file.
            Ui.Wait(100);
            Assert.Contains("TeamID=\"2\" TeamName=\"Blues\" TeamNormalColor=\"Blue\"", s.Read("TeamSetting.xml"));

            // The drag as its handlers see it: the card lifted onto the team area with Ctrl held,
            // then the mouse released over the second team box.
            UC_PlayerDetails card = Card(w.Form.UC_TeamGroup1, 2);
            // These private fields are what the form's mouse-down handler would have set.
            // FirstPanel and FirstLocation record where the card came from.
            Ui.Set(w.Form, "c", card);
            Ui.Set(w.Form, "pnl", card.Parent);
            Ui.Set(w.Form, "FirstPanel", card.Parent);
            Ui.Set(w.Form, "FirstLocation", card.Location);
            Ui.Set(w.Form, "MouseIsDown", true);
            card.Parent = w.Get<Control>("pnlPlayerTeam");
            // The offset of 20,40 puts the card inside team two's box, which is where the drop
            // test in the tick handler looks.
            card.Location = new System.Drawing.Point(w.Form.UC_TeamGroup2.Left + 20, w.Form.UC_TeamGroup2.Top + 40);
            // One tick completes the drop as a mouse release would: it reparents the card, retints
            // it and stores and resends the player.
            Ui.Call(w.Form, "timerDragDrop_Tick", null, EventArgs.Empty);

            Assert.Same(w.Form.UC_TeamGroup2.PanelPlayers, card.Parent);
            Assert.Equal((2, UC_PlayerDetails.TeamColor.Blue), (card.PlayerTeamID, card.PlayerTeamColor));
            Assert.Contains("TeamId=\"2\" TeamName=\"Blues\" PlayerId=\"2\"", s.Read("PlayersSetting.xml"));
            Ui.Until(() => modem.Devices[1].Settings[2] == 0x41);
        });
    }

    [Fact]
    public void BulletproofChainGoesOnToTheNextPlayerWhenAGunSettingReplyComesBetween()
    {
        Searched((w, modem, s) =>
        {
            // The reply payload is gun 1's settings followed by its counters, in the form the
            // modem itself would send.
            byte[] gun1 = modem.Devices[0].Settings.Concat(modem.Devices[0].Counters).ToArray();
            // With the modem stopped and the port closed, only the replies fed in by hand below
            // reach the window.
            modem.Stop();
            w.Network.ClosePort();
            Ui.Get<ButtonItem>(w.Form.UC_TeamGroup1, "btnYellow").RaiseClick();
            // Two 0xA8 replies with the 0xA9 reply between them. The test expects the chain to
            // finish anyway, clearing the flag and showing the all-done message.
            DeviceTests.Receive(w, 0xA8, 0);
            DeviceTests.Receive(w, 0xA9, gun1);
            DeviceTests.Receive(w, 0xA8, 0);
            Assert.False(w.Get<bool>("CMDFORSetScenarioFlagToPlayer"));
            Assert.Equal("All players' bulletproof settings set successfully.", ShowTextMessages.ShowTextMessage);
        });
    }

    [Fact]
    public void PlayerStoredInADisabledTeamFallsBackToTeamOne()
    {
        Searched((w, modem, s) =>
        {
            // Team three is disabled in this setup, so the player stored there in prepare cannot
            // be placed in it.
            Assert.False(w.Form.UC_TeamGroup3.Enabled);
            UC_PlayerDetails card = Card(w.Form.UC_TeamGroup1, 1);
            // The stored name Ann is kept, but the team falls back to 1 and its colour to Red, and
            // the gun is sent byte 0x40.
            Assert.Equal((1, "Ann", UC_PlayerDetails.TeamColor.Red), (card.PlayerTeamID, card.PlayerName, card.PlayerTeamColor));
            Assert.Equal(0x40, modem.Devices[0].Settings[2]);
        }, prepare: () => new BO.clsWriteXMLPlayersSetting("Settings\\PlayersSetting.xml").UpdatePlayerTeamSetting(1, "Scenario 1", 1, "Ann", 3, "Team 3", "Yellow", "Green"));
    }
}
