/*
 * Runs the program's dialogs modally through Ui.Dialog with an action that reads their controls,
 * changes them and presses their save button. Each test then checks the dialog's result and what
 * was written to the scratch folder, read back through the program's own XML readers. The colour
 * and status rules are checked directly on Conversion. The results window is fed a DataTable and
 * shown modelessly, and the activation dialog runs inside RegistryValues.Keeping.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BO;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using Laser_Point_Game_Software;
using Player_Details;
using Telerik.WinControls.UI;
using Teams_Group;
using Xunit;

/// <summary>The program's dialogs, the results window and the colour and status rules.</summary>
public class DialogTests
{
    [Fact]
    public void ScenarioSettingShowsTheStoredScenarioAndSavesItsChanges()
    {
        Ui.Run(() =>
        {
            using (Scratch s = new Scratch())
            {
                // Seeds scenario 2 as "Night" with 3 teams, 15 minutes of game time and
                // bulletproof on.
                new clsWriteXmlScenarioList("Settings\\ScenarioList.xml").AddNodes("Night", 2);
                new clsWriteXmlScenarioSetting("Settings\\ScenarioSetting.xml").AddNodes(2, 3, 15, true);
                frmScenarioSetting form = new frmScenarioSetting { ScenarioID = 2 };
                DialogResult result = Ui.Dialog(form, () =>
                {
                    Assert.Equal("Night", Ui.Get<TextBoxX>(form, "txtScenarioName").Text);
                    // The team-count box shows count minus one, so 3 teams show as index 2, and
                    // index 3 chosen below is saved as 4.
                    Assert.Equal(2, Ui.Get<ComboBoxEx>(form, "cmbScenarioTeamCount").SelectedIndex);
                    Assert.Equal(15, Ui.Get<IntegerInput>(form, "txtGameTime").Value);
                    Assert.True(Ui.Get<RadToggleSwitch>(form, "tgBulletproof").Value);
                    Ui.Get<TextBoxX>(form, "txtScenarioName").Text = "Night 2";
                    Ui.Get<ComboBoxEx>(form, "cmbScenarioTeamCount").SelectedIndex = 3;
                    Ui.Get<IntegerInput>(form, "txtGameTime").Value = 25;
                    Ui.Click(form, "btnSetPlayerSetting");
                });
                Assert.Equal(DialogResult.Yes, result);
                // The game time comes back as the string "25", while the other columns come back
                // as numbers.
                Assert.Equal(new object[] { 2, 4, "25", true }, new clsReadXmlScenarioSetting("Settings\\ScenarioSetting.xml").OneScenarioSetting(2).Rows[0].ItemArray);
                Assert.Equal("Night 2", new clsReadXmlScenarioList("Settings\\ScenarioList.xml").ReadOneScenarioList(2).Rows[0][1]);

                form = new frmScenarioSetting { ScenarioID = 2 };
                result = Ui.Dialog(form, () =>
                {
                    // With no game time the dialog closes with Cancel and the file keeps 25.
                    Ui.Get<IntegerInput>(form, "txtGameTime").ValueObject = null;
                    Ui.Click(form, "btnSetPlayerSetting");
                });
                Assert.Equal(DialogResult.Cancel, result);
                Assert.Contains("GameTime=\"25\"", s.Read("ScenarioSetting.xml"));
            }
        });
    }

    [Fact]
    public void TeamSettingSavesTheTeamsRowAndClosesWithOk()
    {
        Ui.Run(() =>
        {
            using (Scratch s = new Scratch())
            {
                // The team's fields are set before the dialog is shown, so it opens on this team's
                // colours.
                frmTeamsSetting form = new frmTeamsSetting { _ScenarioID = 1, _TeamID = 2, _TeamName = "Blues", _TeamNormalColor = "Blue", _TeamAlarmColor = "Pink" };
                form.numAlarmTime.Value = 4;
                DialogResult result = Ui.Dialog(form, () =>
                {
                    Assert.Equal("Pink", form.btnAlarmColor.Text);
                    // The white colour button replaces the alarm colour: the row keeps Blue as the
                    // normal colour and stores White as the alarm colour.
                    Ui.Get<ButtonItem>(form, "btnWhiteColor").RaiseClick();
                    form.numBulletCapacity.Value = 250;
                    form.numMagzinCapacity.Value = 25;
                    form.tsMagzinMode.Value = true;
                    Ui.Click(form, "btnSetPlayerSetting");
                });
                Assert.Equal(DialogResult.OK, result);
                DataRow row = new clsReadXmlTeamSetting("Settings\\TeamSetting.xml").ReadOneTeamSettingInScenario(1, 2).Rows[0];
                Assert.Equal(new object[] { 1, 2, "Blues", "Blue", "White", 4, 250, 25 }, row.ItemArray.Take(8).ToArray());
                // Column 11 holds 1 after tsMagzinMode is switched on.
                Assert.Equal(1, row[11]);
            }
        });
    }

    [Fact]
    public void PlayerSettingShowsTheGunsRowAndPacksTheTwentyOneBytesToSend()
    {
        Ui.Run(() =>
        {
            DataTable table = new PlayerAllSetting().Tables[0];
            // One row of 36 strings; the first 21 of them are the bytes that the dialog later
            // packs to send.
            table.Rows.Add(new object[] { "7", "0", "65", "3", "0", "7", "3", "2", "14", "50", "3", "1", "44", "30", "2", "0", "5", "3", "5", "1", "20",
                                          "80", "4", "1", "2", "1", "9", "3", "3", "3", "0", "90", "70", "60", "50", "40" });
            frmPlayerSetting form = new frmPlayerSetting { dtSetting = table };
            DialogResult result = Ui.Dialog(form, () =>
            {
                // Column 2 holds 65, which is 0x41: its low half gives Blue and its high half
                // gives Green, matching the packing in the colour test.
                Assert.Equal("Blue", Ui.Get<Label>(form, "lblColorNormal").Text);
                Assert.Equal("Green", Ui.Get<Label>(form, "lblColorAlarm").Text);
                Assert.Equal("300", Ui.Get<Label>(form, "lblBulletCapacity").Text);
                Assert.Equal("276", Ui.Get<LabelX>(form, "lblBulletRemaining").Text);
                Assert.Equal("90", Ui.Get<LabelX>(form, "lblPoint").Text);
                Assert.True(form.tsGunKicker.Value);
                Assert.False(form.tsHeadVibre.Value);
                Assert.True(form.tsHeadSound.Value);
                form.tsGunKicker.Value = false;
                form.tsVestSound.Value = false;
                form.numShockerPower.Value = 70;
                form.cmbStatus.SelectedIndex = 2;
                Ui.Click(form, "btnSetPlayerSetting");
            });
            Assert.Equal(DialogResult.Yes, result);
            // Compared with the row, byte 1 becomes 2 from status index 2 and byte 9 becomes 70
            // from the shocker power. The two switches turned off lower byte 5 from 7 to 3 and
            // byte 6 from 3 to 1, and the other bytes pass through unchanged.
            Assert.Equal(new byte[] { 7, 2, 65, 3, 0, 3, 1, 2, 14, 70, 3, 1, 44, 30, 2, 0, 5, 3, 5, 1, 20 }, form.bytetosend);
        });
    }

    [Fact]
    public void ColourAndStatusCodesReadBackToTheirNames()
    {
        string[] names = { "Red", "Blue", "Yellow", "Aqua", "Green", "Pink", "White", "Black" };
        foreach (string normal in names)
            foreach (string alarm in names)
            {
                // All 64 pairs of names are packed with the alarm colour in the high four bits and
                // the normal colour in the low four.
                byte packed = Conversion.DecimalToByte(Conversion.GetColorCode(alarm) << 4 | Conversion.GetColorCode(normal));
                Assert.Equal(normal, Conversion.GetColorText(packed & 0x0f));
                Assert.Equal(alarm, Conversion.GetColorText(packed >> 4));
                Assert.Equal(normal, Conversion.GetTeamColorDetails(normal).ToString());
            }
        Assert.Equal(new[] { "Red", "Blue", "Yellow", "Aqua" }, Enumerable.Range(0, 4).Select(Conversion.ColorFromTeamNumber));
        // A code of 12 reads back as Red.
        Assert.Equal("Red", Conversion.GetColorText(12));
        Assert.Equal(new[] { 0, 1, 2 }, new[] { "Stop", "Start", "Pause" }.Select(Conversion.GetStatusInt));
        Assert.Equal("Pause", Conversion.GetStatusText(2));
        // An unknown status code such as 7 reads back as Stop.
        Assert.Equal("Stop", Conversion.GetStatusText(7));
        // Values above 255 are not cut down; they throw instead.
        Assert.Throws<System.OverflowException>(() => Conversion.DecimalToByte(300));
        Assert.True(Conversion.StatusChecked(1));
        Assert.False(Conversion.StatusChecked(0));
    }

    [Fact]
    public void ResultsWindowShowsACardAPlayerInItsTeamAndSumsEachTeam()
    {
        Ui.Run(() =>
        {
            // Column 2 is summed as blood, column 3 as points and column 9 as the team number.
            DataTable points = new DataSet2().Tables["dtPlayerPoint"];
            points.Rows.Add("1", "Ann", 80, 30, 2, 5, 250, 300, "Red", 1, "Reds");
            points.Rows.Add("2", "Bob", 60, 20, 1, 3, 200, 300, "Red", 1, "Reds");
            points.Rows.Add("3", "Cid", 90, 50, 4, 7, 100, 300, "Blue", 2, "Blues");
            frmShowPlayerPoint form = new frmShowPlayerPoint { dt = points };
            form.Show();
            try
            {
                form.TeamQty = 2;
                form.GameStart = true;
                Ui.Until(() => form.pnlTeam1.Controls.Count == 2 && form.pnlTeam2.Controls.Count == 1);
                string Sum(string label) => Ui.Get<Label>(form, label).Text;
                // Team 1 sums Ann and Bob: points 30 + 20 = 50 and blood 80 + 60 = 140; team 2
                // holds only Cid's 50 points.
                Ui.Until(() => Sum("lblPointTeam1") == "50" && Sum("lblBloodTeam1") == "140" && Sum("lblPointTeam2") == "50");

                // Moving Bob to team 2 with 25 points moves his card across and changes the sums
                // to 30 for team 1 and 50 + 25 = 75 for team 2.
                points.Rows[1][9] = 2;
                points.Rows[1][3] = 25;
                Ui.Until(() => form.pnlTeam2.Controls.Count == 2);
                Ui.Until(() => Sum("lblPointTeam1") == "30" && Sum("lblPointTeam2") == "75");
            }
            finally
            {
                // The window is closed in finally, so a failed wait does not leave it open.
                form.Close();
            }
        });
    }

    [Fact]
    public void ActivationRefusesAWrongCodeAndStoresNothing()
    {
        Ui.Run(() => RegistryValues.Keeping(() =>
        {
            // An empty stored activation value starts the test unactivated.
            RegistryValues.Set("Act", "");
            frmActivationSoftware form = new frmActivationSoftware();
            form.txtSerial.Text = "00001-00002-00003-00004-00005-00006";
            Ui.Messages.Clear();
            DialogResult result = Ui.Dialog(form, () =>
            {
                form.txtActivationCode.Text = "ABCDE-12345";
                Ui.Click(form, "btnActivate");
                // A wrong code keeps the dialog open.
                Assert.True(form.Visible);
            });
            Assert.NotEqual(DialogResult.Yes, result);
            Assert.Contains("The activation code is not correct.", Ui.Messages);
            // The stored activation value is still empty afterwards.
            Assert.Equal("", RegistryValues.Get("Act"));
        }));
    }
}
