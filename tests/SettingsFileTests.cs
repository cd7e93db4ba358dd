/*
 * Writes settings through each BO settings class and reads them back, and checks what a missing,
 * damaged or locked file yields. Each test works inside a fresh Scratch folder that is the current
 * directory, so the classes' relative "Settings\\..." paths resolve there. Tests whose classes may
 * show message boxes run inside Ui.Run. That thread's timer answers those boxes and records their
 * text in Ui.Messages, which the team test counts. A damaged or missing file gives default values
 * or an empty table rather than an exception.
 */
using System.Data;
using System.IO;
using System.Linq;
using BO;
using Xunit;

/// <summary>The settings files of BO/: each writer's file read back, and the defaults of a missing or damaged file.</summary>
public class SettingsFileTests
{
    [Fact]
    public void PortSettingIsReadBackAndADamagedFileTakesTheDefaults()
    {
        using (Scratch s = new Scratch())
        {
            clsXMLPortSetting file = new clsXMLPortSetting("Settings\\PortSetting.xml");
            clsEnums.PortSetting ps = new clsEnums.PortSetting
            {
                PortName = "/dev/ttyUSB9", BaudRate = "9600", DataBits = "7", Parity = "Even", StopBits = "Two",
                Iptext = "127.0.0.1", PortNumber = 9100, ConnectingByNetwork = true,
            };
            Assert.True(file.CreateXmlFile(ps));
            // The struct read back must equal the one written in every field, network flag and
            // port number included.
            Assert.Equal(ps, file.ReadXmlSetting());

            // Replacing 9100 with "x" leaves a port number that cannot be parsed. The whole read
            // then falls back to the defaults and rewrites the file with them.
            s.Write("PortSetting.xml", s.Read("PortSetting.xml").Replace("9100", "x"));
            clsEnums.PortSetting defaults = file.ReadXmlSetting();
            Assert.Equal("COM4", defaults.PortName);
            Assert.Equal(8080, defaults.PortNumber);
            Assert.False(defaults.ConnectingByNetwork);
            Assert.Contains("<PortNumber>8080</PortNumber>", s.Read("PortSetting.xml"));
        }
    }

    [Fact]
    public void GeneralSettingMissingFileIsWrittenWithDefaultsAndChangesAreKept()
    {
        using (Scratch s = new Scratch())
        {
            clsWriteXMLGeneralSetting file = new clsWriteXMLGeneralSetting("Settings\\GeneralSetting.xml");
            // There is no file yet, so the read returns the default retry count of 4 and creates
            // the file as a side effect.
            Assert.Equal(4, file.ReadXmlSetting().ComPortCommandRetyToSend);
            Assert.True(s.Has("GeneralSetting.xml"));

            file.CreateXmlFile(new clsEnums.GeneralSetting { ComPortReadTimeOut = 1, ComPortWriteTimeOut = 2, ComPortCommandRetyToSend = 3, ComPortTimeToUpdatePlayer = 4, ShowAllertWhenPlayerUpdated = 1 });
            clsEnums.GeneralSetting read = file.ReadXmlSetting();
            Assert.Equal(new[] { 1, 2, 3, 4, 1 }, new[] { read.ComPortReadTimeOut, read.ComPortWriteTimeOut, read.ComPortCommandRetyToSend, read.ComPortTimeToUpdatePlayer, read.ShowAllertWhenPlayerUpdated });

            // A first start in a folder with no Settings folder at all.
            System.Environment.CurrentDirectory = Directory.CreateDirectory(Path.Combine(s.Dir, "first")).FullName;
            // The same object is reused; its path is relative, so it now resolves under "first".
            // The read must create the missing Settings folder as well as the file.
            Assert.Equal(4, file.ReadXmlSetting().ComPortCommandRetyToSend);
            Assert.True(File.Exists(Path.Combine(s.Dir, "first", "Settings", "GeneralSetting.xml")));
        }
    }

    [Fact]
    public void ClubInfoIsReadBackAndAMissingFileGetsTheSampleClub()
    {
        using (Scratch s = new Scratch())
        {
            clsXMLClubInfo file = new clsXMLClubInfo("Settings\\ClubInfo.xml");
            // A missing file reads as the sample club, not as empty values.
            Assert.Equal("Example Games Co.", file.ReadXmlSetting().Clubname);
            Assert.True(file.CreateXmlFile(new clsEnums.ClubInfo { Clubname = "Arena", ClubAddress = "Road 1", ClubTel = "1", ClubMobile = "2" }));
            Assert.Equal("Arena", file.ReadXmlSetting().Clubname);
            Assert.Equal("2", file.ReadXmlSetting().ClubMobile);
        }
    }

    [Fact]
    public void FirePowerDefaultsToSevenAndSaveAllChangesEveryListedScenario()
    {
        Ui.Run(() =>
        {
            using (Scratch s = new Scratch())
            {
                clsXMLReadFirePower read = new clsXMLReadFirePower("Settings\\FirePower.xml");
                // No file exists, yet scenario 1 reads fire power 7 in column 1.
                Assert.Equal(7, read.ReadOneScenarioFirePower(1).Rows[0][1]);
                new clsXMLWriteFirePower("Settings\\FirePower.xml").AddNodes(2, 5);
                new clsXMLWriteFirePower("Settings\\FirePower.xml").UpdateAllSenarioNodeFirePower(9);
                DataTable all = read.ReadAllScenarioFirePower();
                // The test expects two rows after adding scenario 2 with 5 and then setting every
                // scenario to 9, each holding 9 in column 1.
                Assert.Equal(2, all.Rows.Count);
                Assert.All(all.Rows.Cast<DataRow>(), r => Assert.Equal(9, r[1]));

                // Content that is not XML reads as an empty table rather than throwing.
                s.Write("FirePower.xml", "damaged");
                Assert.Empty(read.ReadAllScenarioFirePower().Rows);
                // A directory sitting at the file's path means the file can be neither found nor
                // created, so the check returns false.
                Directory.CreateDirectory(s.FileOf("Blocked.xml"));
                Assert.False(new clsCheckFile(s.FileOf("Blocked.xml"), clsCheckFile.XMLFILETYPE.FirePower).CheckExistOrCreateFile());
            }
        });
    }

    [Fact]
    public void ScenarioNameAndSettingAreUpsertedByIdAndAnUnknownIdGetsTheDefaults()
    {
        using (Scratch s = new Scratch())
        {
            clsWriteXmlScenarioList names = new clsWriteXmlScenarioList("Settings\\ScenarioList.xml");
            names.AddNodes("First", 1);
            // Adding the same id again replaces the name, so the list keeps a single row reading
            // "Renamed".
            names.AddNodes("Renamed", 1);
            DataTable list = new clsReadXmlScenarioList("Settings\\ScenarioList.xml").ReadAllScenarioList();
            Assert.Single(list.Rows.Cast<DataRow>());
            Assert.Equal("Renamed", list.Rows[0][1]);

            clsWriteXmlScenarioSetting settings = new clsWriteXmlScenarioSetting("Settings\\ScenarioSetting.xml");
            Assert.True(settings.AddNodes(1, 3, 15, true));
            Assert.True(settings.AddNodes(1, 4, 12, false));
            clsReadXmlScenarioSetting read = new clsReadXmlScenarioSetting("Settings\\ScenarioSetting.xml");
            // The second AddNodes for id 1 replaced the first. The third column comes back as a
            // string, so the expected array uses "12".
            Assert.Equal(new object[] { 1, 4, "12", false }, read.OneScenarioSetting(1).Rows[0].ItemArray);
            // Id 5 was never stored, yet a row comes back with the id echoed and default values 2,
            // "20" and false.
            Assert.Equal(new object[] { 5, 2, "20", false }, read.OneScenarioSetting(5).Rows[0].ItemArray);
        }
    }

    [Fact]
    public void PlayerSettingIsUpsertedAndItsNameAndTeamAreUpdated()
    {
        Ui.Run(() =>
        {
            using (Scratch s = new Scratch())
            {
                clsWriteXMLPlayersSetting write = new clsWriteXMLPlayersSetting("Settings\\PlayersSetting.xml");
                // Renaming a player that is not stored yet reports false.
                Assert.False(write.UpdatePlayerName(1, 4, "Nobody"));
                Assert.True(write.UpdatePlayerTeamSetting(1, "Scenario 1", 4, "Ann", 2, "Blues", "Blue", "Green"));
                Assert.True(write.UpdatePlayerName(1, 4, "Anna"));
                clsEnums.PlayerSettings p = new clsReadXmlPlayersSetting("Settings\\PlayersSetting.xml", 1, 4).GetPlayerSetting(2, 4);
                // The team update stored the name, team and colour; the shocker power, never set,
                // reads as 50.
                Assert.Equal(("Anna", 2, "Blue", 50), (p.PlayerName, p.TeamId, p.PlayerNormalColor, p.ShockerPower));

                p.ShockerPower = 80;
                p.GunKicker = false;
                write.AddNodes(p);
                p = new clsReadXmlPlayersSetting("Settings\\PlayersSetting.xml", 1, 4).GetPlayerSetting(2, 4);
                Assert.Equal((80, false), (p.ShockerPower, p.GunKicker));
                // An unknown player reads with the name "Player 1".
                Assert.Equal("Player 1", new clsReadXmlPlayersSetting("Settings\\PlayersSetting.xml", 1, 9).GetPlayerSetting(1, 9).PlayerName);

                // A reader holding the file with FileShare.Read blocks the write, and the rename
                // reports false rather than throwing.
                using (new FileStream(s.FileOf("PlayersSetting.xml"), FileMode.Open, FileAccess.Read, FileShare.Read))
                    Assert.False(write.UpdatePlayerName(1, 4, "Locked"));
            }
        });
    }

    [Fact]
    public void TeamSettingIsReadBackAndAMissingTeamGetsItsDefaultColour()
    {
        Ui.Run(() =>
        {
            using (Scratch s = new Scratch())
            {
                clsReadXmlTeamSetting read = new clsReadXmlTeamSetting("Settings\\TeamSetting.xml");
                // With no file, team 3 of scenario 1 reads Yellow in column 3.
                Assert.Equal("Yellow", read.ReadOneTeamSettingInScenario(1, 3).Rows[0][3]);
                new clsWriteXMLTeamSetting("Settings\\TeamSetting.xml").AddNodes(new clsEnums.TeamSetting
                {
                    ScenarioID = 1, TeamID = 3, TeamName = "Gold", TeamNormalColor = "Pink", TeamAlarmColor = "White",
                    AlarmTime = 4, BulletCapacity = 500, MagazineCapacity = 20, DamageGun = 1, DamageVest = 2, DamageHead = 3, MagazineMode = 1, MagazineFillTime = 2,
                });
                // The row's columns follow the TeamSetting fields in the order they are set above.
                Assert.Equal(new object[] { 1, 3, "Gold", "Pink", "White", 4, 500, 20, 1, 2, 3, 1, 2 }, read.ReadOneTeamSettingInScenario(1, 3).Rows[0].ItemArray);
                // Scenario 2 was never written, yet it reads as four team rows.
                Assert.Equal(4, read.ReadAllOneScenarioTeamsSetting(2).Rows.Count);

                Ui.Messages.Clear();
                // The write is blocked by the open reader; AddNodes reports this through exactly
                // one message box instead of throwing.
                using (new FileStream(s.FileOf("TeamSetting.xml"), FileMode.Open, FileAccess.Read, FileShare.Read))
                    new clsWriteXMLTeamSetting("Settings\\TeamSetting.xml").AddNodes(new clsEnums.TeamSetting { ScenarioID = 1, TeamID = 3, TeamName = "Lost", TeamNormalColor = "Red", TeamAlarmColor = "Red" });
                Assert.Single(Ui.Messages);

                s.Write("TeamSetting.xml", "damaged");
                // A damaged file reads as four default team rows, both in total and for scenario
                // 2.
                Assert.Equal(4, read.ReadAllScenarioTeamSettings().Rows.Count);
                Assert.Equal(4, read.ReadAllOneScenarioTeamsSetting(2).Rows.Count);
            }
        });
    }
}
