/*
 * Builds the main window with no modem connected, in a scratch folder holding only the port and
 * scenario list settings. It checks what a start writes and shows, then saves settings, scenario
 * changes, club data and fire power through the window's own controls. Each change is checked in
 * the XML file it writes and in what the window then shows.
 */
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using Laser_Point_Game_Software;
using Telerik.WinControls.UI;
using Xunit;

/// <summary>The main window's jobs with no modem connected.</summary>
public class MainWindowTests
{
    internal static void InMainWindow(System.Action<MainWindow, Scratch> test)
    {
        // The main window and scratch folder are disposed before the registry values are put back.
        Ui.Run(() => RegistryValues.Keeping(() =>
        {
            // The scratch folder starts with only these two settings files, so the other settings
            // are written by the window itself.
            using (Scratch s = new Scratch("PortSetting.xml", "ScenarioList.xml"))
            using (MainWindow w = new MainWindow())
                test(w, s);
        }));
    }

    [Fact]
    public void StartOpensThePagesWritesTheDefaultSettingsAndReportsNoConnectionPort()
    {
        InMainWindow((w, s) =>
        {
            Assert.False(w.Get<frmLoading>("frmL").Visible);
            Assert.Equal(4, w.Get<RadPageView>("radPageViews").Pages.Count);
            Assert.Equal("Scenario 1", w.Get<ComboBoxEx>("cmbScenario").Text);
            // A start writes default general, club and fire-power settings.
            Assert.Contains("<ComPortCommandRetyToSend>4</ComPortCommandRetyToSend>", s.Read("GeneralSetting.xml"));
            Assert.Contains("Example Games Co.", s.Read("ClubInfo.xml"));
            Assert.Contains("ScenarioID=\"1\" FirePower=\"7\"", s.Read("FirePower.xml"));
            // With no modem reachable, the status ends at this message.
            Ui.Until(() => w.Status == "There is no connection port.");
        });
    }

    [Fact]
    public void ScenarioSettingChangesTheTeamBoxesAndTheClock()
    {
        InMainWindow((w, s) =>
        {
            Assert.True(w.Form.UC_TeamGroup2.Visible);
            Assert.False(w.Form.UC_TeamGroup3.Visible);
            w.Get<ComboBoxEx>("cmbScenario").SelectedIndex = 1;
            var failures = new System.Collections.Generic.List<System.Exception>();
            // The scenario dialog opens modally when the button is clicked, so its controls are
            // filled by a handler set up beforehand; any failed assertion inside is collected in
            // failures and checked once the dialog has closed.
            Ui.WhenShown<frmScenarioSetting>(f =>
            {
                Ui.Get<ComboBoxEx>(f, "cmbScenarioTeamCount").SelectedIndex = 3;
                Ui.Get<IntegerInput>(f, "txtGameTime").Value = 5;
                Ui.Click(f, "btnSetPlayerSetting");
            }, failures);
            w.Click("btnScenarioSetting");
            Assert.Empty(failures);
            // Choosing 4 teams and 5 minutes for scenario 2 is saved, which brings up the third
            // and fourth team boxes.
            Assert.Contains("ID=\"2\" TeamQuantity=\"4\" GameTime=\"5\"", s.Read("ScenarioSetting.xml"));
            Assert.Equal("Scenario 2", w.Get<ComboBoxEx>("cmbScenario").Text);
            Assert.True(w.Form.UC_TeamGroup3.Visible && w.Form.UC_TeamGroup4.Visible && w.Form.UC_TeamGroup4.Enabled);
            // The fourth team is Aqua, as ColorFromTeamNumber gives for team number 3.
            Assert.Equal("Aqua", w.Form.UC_TeamGroup4.GetPlayerTeamColor().ToString());
            // The clock shows the new game time.
            Assert.Equal("05:00", w.Get<Label>("lblTime").Text);
        });
    }

    [Fact]
    public void BasicSettingsAreSavedAndCancelRestoresThem()
    {
        InMainWindow((w, s) =>
        {
            w.Open("radPageViewPage1", "tabItem2");
            w.Get<IntegerInput>("numCPRT").Value = 250;
            w.Get<RadToggleSwitch>("tsAlertUpdatePlayer").Value = true;
            w.Click("btnSetBasicSetting");
            Assert.Contains("<ComPortReadTimeOut>250</ComPortReadTimeOut>", s.Read("GeneralSetting.xml"));
            Assert.Contains("<ShowAllertWhenPlayerUpdated>1</ShowAllertWhenPlayerUpdated>", s.Read("GeneralSetting.xml"));
            w.Get<IntegerInput>("numCPRT").Value = 9;
            w.Click("btnCancelBasicSetting");
            // Cancel puts back the value last saved, 250, and drops the unsaved 9.
            Assert.Equal(250, w.Get<IntegerInput>("numCPRT").Value);
        });
    }

    [Fact]
    public void ClubInfoIsSavedAndShownAfterARestart()
    {
        InMainWindow((w, s) =>
        {
            w.Open("radPageViewPage1", "tabItem4");
            w.Get<TextBoxX>("txtClubName").Text = "Laser Arena";
            w.Get<TextBoxX>("txtClubMobile").Text = "0123";
            w.Click("btnSaveClubInfo");
            Assert.Contains("<Clubname>Laser Arena</Clubname>", s.Read("ClubInfo.xml"));
            // The first window is disposed before a second one starts, so the second reads only
            // what was saved.
            w.Dispose();
            using (MainWindow again = new MainWindow())
            {
                Assert.Equal("Laser Arena", again.Get<TextBoxX>("txtClubName").Text);
                Assert.Equal("0123", again.Get<TextBoxX>("txtClubMobile").Text);
            }
        });
    }

    [Fact]
    public void FirePowerIsSavedForEveryListedScenario()
    {
        InMainWindow((w, s) =>
        {
            w.Get<ComboBoxEx>("cmbScenario").SelectedIndex = 2;
            // Selecting the third scenario writes the default fire power of 7 for scenario 3.
            Assert.Contains("ScenarioID=\"3\" FirePower=\"7\"", s.Read("FirePower.xml"));
            w.Open("radPageViewPage1", "tabItem6");
            w.Get<IntegerInput>("numFirePower").Value = 9;
            w.Click("btnSaveFirePower");
            Assert.Contains("ScenarioID=\"1\" FirePower=\"9\"", s.Read("FirePower.xml"));
            // Saving the fire power writes 9 for both scenario 1 and scenario 3.
            Assert.Contains("ScenarioID=\"3\" FirePower=\"9\"", s.Read("FirePower.xml"));
        });
    }

    [Fact]
    public void DisplayPageListsTheScreens()
    {
        InMainWindow((w, s) =>
        {
            w.Open("radPageViewPage3");
            ComboBoxEx displays = w.Get<ComboBoxEx>("cmbDisplay");
            Assert.Equal("None", displays.Items[0]);
            // The display list holds "None" followed by one entry per screen.
            Assert.Equal(Screen.AllScreens.Length + 1, displays.Items.Count);
        });
    }
}
