/*
 * Loads the settings of one player in one scenario from the players XML file into a dictionary
 * keyed by PlayerId. The constructor runs the read at once, and GetPlayerSetting then looks up the
 * key, falling back to built-in defaults when the player is absent. The read goes through LoadDoc,
 * which first ensures the file exists with a PlayersSetting root, then through an XPath query for
 * the scenario and player, and finally builds one struct per matching element. An element with a
 * missing or malformed attribute is replaced by defaults that keep its PlayerId.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Windows.Forms;



namespace BO
{
    public class clsReadXmlPlayersSetting
    {
        /// <summary>
        /// Rebuilt on every read. Its key is parsed from the same PlayerId attribute the query
        /// matched on, so it holds at most one entry.
        /// </summary>
        private Dictionary<int, clsEnums.PlayerSettings> dicPLS;

        private string _SettingFilePath;

        #region "Constructor"
        /// <summary>
        /// The read happens here, so a new instance is needed to see later changes to the file. An
        /// exception from the read, such as a second element for the same player, escapes the
        /// constructor.
        /// </summary>
        public clsReadXmlPlayersSetting( string SettingFilePath,    int ScenarioId, int PlayerId)
        {
            _SettingFilePath = SettingFilePath;
            ReadPlayerSettingsFromFile(ScenarioId, PlayerId);

        }
        #endregion
        #region "start File Load"
        /// <summary>
        /// Returns null when the file cannot be created or parsed; the parse error is swallowed
        /// here, and callers treat null as an empty result.
        /// </summary>
        private XmlDocument LoadDoc()
        {
            try
            {
                clsCheckFile CheckFile = new clsCheckFile(_SettingFilePath , clsCheckFile.XMLFILETYPE.PlayersSetting);
                if (CheckFile.CheckExistOrCreateFile())
                {
                    XmlDocument XMLX = new XmlDocument();
                    XMLX.Load(_SettingFilePath);
                    return XMLX;
                }
            }
            catch { }
            return null;
        }
        /// <summary>
        /// Looks up by PlayerId alone. A missing key raises KeyNotFoundException, which is caught
        /// and answered with a default struct whose PlayerId is always 1. For example, asking for
        /// player 4 with no stored entry gives PlayerId 1 and name "Player 1".
        /// </summary>
        public clsEnums.PlayerSettings GetPlayerSetting(int TeamId, int PlayerId)
        {
            try
            {
                return dicPLS[PlayerId];
            }
            catch
            {
                clsEnums.PlayerSettings P = new clsEnums.PlayerSettings
                {
                    ScenarioId = 1,
                    ScenarioName = "Scenario",
                    TeamId = 1,
                    TeamName = "Team 1",
                    PlayerId = 1,
                    PlayerName = "Player 1",
                    Status = "Stop",
                    ShockerPower = 50,
                    GunVibre = true,
                    GunSound = true,
                    GunKicker = true,
                    VestVibre = true,
                    VestSound = true,
                    HeadVibre = true,
                    HeadSound = true,
                    PlayerNormalColor = "Red",
                    PlayerAlarmColor = "Green",
                    ShockerOnTime = 3
                };
                return P;
            }
        }
        #endregion
        #region "Select cases "
        private XmlNodeList OnePlayerSettingScenario(int Scenarioid, int PlayerId)
        {
            XmlDocument XD = LoadDoc();
            // The ids go into the XPath as decimal text, so they match attributes stored as plain
            // digits, such as ID='2' and PlayerId='7'. The ?. operator yields null when the
            // document could not be loaded.
            return XD?.SelectNodes("/PlayersSetting/Scenario[@ID='" + Scenarioid.ToString() + "']/Player[@PlayerId='" + PlayerId.ToString() + "']");
        }
        #endregion
        #region "Read from Files"
        public void ReadPlayerSettingsFromFile(int SenarioId, int PlayerId)
        {

            // A file that cannot be loaded gives no entries, so GetPlayerSetting returns the
            // defaults.
            XmlNodeList NodeColloection = OnePlayerSettingScenario(SenarioId, PlayerId);
            dicPLS = new Dictionary<int, clsEnums.PlayerSettings>();
            dicPLS.Clear();
            if (NodeColloection != null)
            foreach (XmlNode Node in NodeColloection)
            {
                clsEnums.PlayerSettings P = new clsEnums.PlayerSettings();
                // A missing attribute throws NullReferenceException on .Value, and a malformed
                // number throws FormatException. Either way the catch replaces the whole struct
                // with defaults, so one bad attribute discards the good ones.
                try
                {
                    P.ScenarioId = int.Parse(Node.Attributes["ScenarioId"].Value);
                    P.ScenarioName = Node.Attributes["ScenarioName"].Value;
                    P.TeamId = int.Parse(Node.Attributes["TeamId"].Value);
                    P.TeamName = Node.Attributes["TeamName"].Value;
                    P.PlayerId = int.Parse(Node.Attributes["PlayerId"].Value);
                    P.PlayerName = Node.Attributes["PlayerName"].Value;
                    P.Status = Node.Attributes["Status"].Value;
                    P.ShockerPower = int.Parse(Node.Attributes["ShockerPower"].Value);
                    P.GunVibre = clsEnums.StringToBool(Node.Attributes["GunVibre"].Value);
                    P.GunSound = clsEnums.StringToBool(Node.Attributes["GunSound"].Value);
                    P.GunKicker = clsEnums.StringToBool(Node.Attributes["GunKicker"].Value);
                    P.VestVibre = clsEnums.StringToBool(Node.Attributes["VestVibre"].Value);
                    P.VestSound = clsEnums.StringToBool(Node.Attributes["VestSound"].Value);
                    P.HeadVibre = clsEnums.StringToBool(Node.Attributes["HeadVibre"].Value);
                    P.HeadSound = clsEnums.StringToBool(Node.Attributes["HeadSound"].Value);
                    P.PlayerNormalColor = Node.Attributes["PlayerNormalColor"].Value;
                    P.PlayerAlarmColor = Node.Attributes["PlayerAlarmColor"].Value;
                    P.ShockerOnTime = int.Parse(Node.Attributes["ShockerOnTime"].Value);
                }
                catch
                {
                    // Only the requested scenario id and the element's PlayerId survive. For
                    // example, PlayerId="7" with a missing TeamId gives TeamId 1 and name "Player
                    // 7". If PlayerId itself is missing or non-numeric, this line throws again and
                    // the exception leaves the method.
                    P.ScenarioId = SenarioId;
                    P.ScenarioName = "Scenario";
                    P.TeamId = 1;
                    P.TeamName = "Team 1";
                    P.PlayerId = int.Parse(Node.Attributes["PlayerId"].Value);
                    P.PlayerName = "Player " + Node.Attributes["PlayerId"].Value;
                    P.Status = "Stop";
                    P.ShockerPower = 50;
                    P.GunVibre = true;
                    P.GunSound = true;
                    P.GunKicker = true;
                    P.VestVibre = true;
                    P.VestSound = true;
                    P.HeadVibre = true;
                    P.HeadSound = true;
                    P.PlayerNormalColor = "Red";
                    P.PlayerAlarmColor = "Green";
                    P.ShockerOnTime = 3;

                }
                // Add rejects an existing key with ArgumentException, so a second Player element
                // for the same id makes the whole read throw.
                dicPLS.Add(P.PlayerId, P);
            }
        }
        #endregion
    }
}
