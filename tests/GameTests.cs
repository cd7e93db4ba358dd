using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using Laser_Point_Game_Software;
using Xunit;

/// <summary>The game, the results screen and the printed results against the modem stand-in.</summary>
public class GameTests
{
    /// <summary>
    /// GameState is read by name and compared through its text.
    /// </summary>
    private static string State(MainWindow w) => w.Get<object>("GameState").ToString();

    [Fact]
    public void GameStartsCountsDownPollsThePlayersPausesStopsAndEndsAtZero()
    {
        PlayerTeamTests.Searched((w, modem, s) =>
        {
            DataTable points = w.Get<DataTable>("dtPlayerShowPoint");
            int Score(int row) => (int)points.Rows[row]["PlayerPoint"];
            w.Click("btnStartPauseGame");
            Assert.Equal("Started", State(w));
            // Starting sends state 1 and 20 minutes to the modem.
            Ui.Until(() => modem.GameState == 1 && modem.GameMinutes == 20);
            Ui.Until(() => w.Get<Label>("lblTime").Text == "19:58");
            Ui.Until(() => Score(0) >= 20 && Score(1) >= 20);
            Assert.Equal(2, points.Rows.Count);
            Assert.True((int)points.Rows[0]["PlayerBlood"] < 100);

            w.Click("btnStartPauseGame");
            Assert.Equal("Paused", State(w));
            Ui.Until(() => modem.GameState == 2);
            string paused = w.Get<Label>("lblTime").Text;
            Ui.Wait(1500);
            // While paused, the clock does not move for a second and a half.
            Assert.Equal(paused, w.Get<Label>("lblTime").Text);

            w.Click("btnStopGame");
            Assert.Equal("Stopped", State(w));
            // Stopping resets the clock to the full 20 minutes.
            Assert.Equal("20:00", w.Get<Label>("lblTime").Text);
            Ui.Until(() => modem.GameState == 0);

            w.Click("btnStartPauseGame");
            // Setting the countdown to 1 lets the next tick reach zero, which stops the game and
            // sends state 0.
            Ui.Set(w.Form, "TimeCountDown", 1);
            Ui.Until(() => State(w) == "Stopped");
            Ui.Until(() => modem.GameState == 0);
        });
    }

    [Fact]
    public void ResultsScreenShowsACardAPlayerAndTeamSumsThatFollowTheGame()
    {
        PlayerTeamTests.Searched((w, modem, s) =>
        {
            w.Open("radPageViewPage3");
            w.Get<ComboBoxEx>("cmbDisplay").SelectedIndex = 1;
            Ui.Messages.Clear();
            w.Click("btnShowResult");
            // Display index 1 is the home page, so the window asks before showing the results
            // there.
            Assert.Contains("The selected screen is the Home Page.\r\nWill the results be displayed?", Ui.Messages);
            frmShowPlayerPoint results = w.Get<frmShowPlayerPoint>("frmPoint");
            try
            {
                Ui.Until(() => results.pnlTeam1.Controls.Count == 2);
                w.Open("radPageViewPage2");
                w.Click("btnStartPauseGame");
                // With two players each reaching at least 20 points, team 1's sum reaches 40 or
                // more once the game runs.
                Ui.Until(() => int.Parse(Ui.Get<Label>(results, "lblPointTeam1").Text) >= 40);
            }
            finally
            {
                results.Close();
            }
        });
    }

    [Fact]
    public void PrintShowsTheScoreRowsAndTheClubInTheReportAndAMissingReportIsTold()
    {
        PlayerTeamTests.Searched((w, modem, s) =>
        {
            w.Open("radPageViewPage4");
            Ui.Messages.Clear();
            w.Click("btnPrintResult");
            // Without GameReport.frx in the working folder, printing only reports the missing file
            // by name.
            Assert.Contains(Ui.Messages, m => m.Contains("GameReport.frx"));

            File.Copy(Path.Combine(Scratch.Root, "Laser_Point_Game_Software", "GameReport.frx"), "GameReport.frx");
            w.Click("btnPrintResult");
            Form report = Application.OpenForms.Cast<Form>().Single(f => f.Text == "Game Report");
            try
            {
                // The report grid holds one row per score row, with the blank new-row line left
                // out of the count.
                Assert.Equal(2, report.Controls.OfType<DataGridView>().Single().Rows.Cast<DataGridViewRow>().Count(r => !r.IsNewRow));
                // The club name comes from the default club settings written at start.
                Assert.Contains("ClubName: Example Games Co.", report.Controls.OfType<ListBox>().Single().Items.Cast<string>());
            }
            finally
            {
                report.Close();
            }
        });
    }
}
