/*
 * Runs two card checks on the UI thread through Ui.Run. The device card is checked for its battery
 * text and device names; the player card for its lowest battery, blood level and team-colour menu.
 * Settings builds a one-row table shaped like the player card's own dataset, so the card reads it
 * as real settings.
 */
using System;
using System.Data;
using DevComponents.DotNetBar;
using Device_Details;
using Player_Details;
using Xunit;

/// <summary>The device card and the player card.</summary>
public class CardTests
{
    [Fact]
    public void DeviceCardShowsItsBatteryAndKindAndKeepsTheTextOfANonNumber()
    {
        Ui.Run(() =>
        {
            UC_DeviceDetails card = new UC_DeviceDetails { DeviceHighAddress = 1, DevicePercent = "42" };
            Assert.Equal("42%", card.DevicePercent);
            Assert.Equal("Gun", Ui.Get<LabelItem>(card, "lblDeviceName").Text);
            Assert.Equal("Mine", card.GetDeviceName(8));
            Assert.Equal("", card.GetDeviceName(9));
            // A non-number is kept exactly as typed with "%" appended, and a decimal such as 45.5
            // is not rounded.
            card.DevicePercent = "n/a";
            Assert.Equal("n/a%", card.DevicePercent);
            card.DevicePercent = "45.5";
            Assert.Equal("45.5%", card.DevicePercent);
        });
    }

    /// <summary>
    /// batteries must hold at least four values. Columns 32 to 35 take them as text and every other
    /// column takes "0". For example, Settings(0, 45, 20, 80) fills columns 32 to 35 with "0",
    /// "45", "20" and "80", so the lowest positive value is 20.
    /// </summary>
    private static DataTable Settings(params int[] batteries)
    {
        DataTable table = new PlayerAllSetting().Tables[0];
        object[] row = new object[36];
        for (int i = 0; i < 36; i++)
            row[i] = i >= 32 ? batteries[i - 32].ToString() : "0";
        table.Rows.Add(row);
        return table;
    }

    [Fact]
    public void PlayerCardShowsTheLowestPositiveBatteryAndItsBloodAndTakesAColourFromItsMenu()
    {
        Ui.Run(() =>
        {
            UC_PlayerDetails card = new UC_PlayerDetails();
            Assert.Equal(36, card.ds.Tables[0].Columns.Count);
            card.PlayerAllSettings = Settings(0, 45, 20, 80);
            Assert.Equal("20%", card.PlayerMinBatteryLevel);
            // With no positive battery the card shows 1%. Setting the settings to null also leaves
            // it showing 1%.
            card.PlayerAllSettings = Settings(0, 0, 0, 0);
            Assert.Equal("1%", card.PlayerMinBatteryLevel);
            card.PlayerAllSettings = null;
            Assert.Equal("1%", card.PlayerMinBatteryLevel);

            card.PlayerBloodLevel = "42";
            Assert.Equal("42%", card.PlayerBloodLevel);
            Assert.Throws<FormatException>(() => card.PlayerBloodLevel = "x");

            Ui.Get<ButtonItem>(card, "btnColorBlue").RaiseClick();
            Assert.Equal(UC_PlayerDetails.TeamColor.Blue, card.PlayerTeamColor);
            Assert.Equal("Blue", card.btnColor.Tag);
            card.btnColor.RaiseClick();
            Assert.Equal("C", card.btnColor.Tag);
        });
    }
}
