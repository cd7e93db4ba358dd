/*
 * Creates or updates Player elements, nested under Scenario elements, in a players settings XML
 * file whose root is PlayersSetting. Each operation reloads the file through LoadDoc, finds
 * /PlayersSetting/Scenario[@ID]/Player[@PlayerId] with XPath, edits the in-memory document and
 * writes the whole document back through SaveDoc. AddNodes takes a complete PlayerSettings value
 * and either inserts it or overwrites every attribute of the existing element. UpdatePlayerName
 * and UpdatePlayerTeamSetting change only some attributes; the latter inserts a player built from
 * DefaultPlayerSetting when none exists. A missing Scenario element is created by
 * CreateScenarioNode, which saves at once, so one add can write the file twice.
 */
using System;

namespace BO
{
    /*===============================================================================================*/
    #region clsWriteXMLPlayersSetting Class - เครืองมือในการสร้าง อัพเดตข้อมูลของ Player ลงไฟล์ XMl
    
    public class clsWriteXMLPlayersSetting
    {
        /// <summary>
        /// The constructor always replaces this initial value with its argument.
        /// </summary>
        string SettingFilePath = "Settings\\PlayersSetting.xml";
        public clsWriteXMLPlayersSetting(string SettingFileAddress)
        {
            SettingFilePath = SettingFileAddress;
        }
        /*-----------------------------------------------------------------------------------------------*/
        #region เครื่องมือพื้นฐานในการสร้าง  อัพเดต ข้อมูลของ Player บนไฟล์ XMl

        System.Xml.XmlDocument LoadDoc()
        {
            // Returns null when the file check fails or loading throws; callers either test for
            // null or rely on a surrounding catch.
            try
            {
                clsCheckFile ThisFile = new clsCheckFile(SettingFilePath, clsCheckFile.XMLFILETYPE.PlayersSetting);
                if (ThisFile.CheckExistOrCreateFile())
                {
                    System.Xml.XmlDocument Doc = new System.Xml.XmlDocument();
                    Doc.Load(this.SettingFilePath);
                    return Doc;
                }
                return null;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Any exception along the add path, including one caused by a null document in _AddNodes,
        /// is shown in an error box and not rethrown. Callers get no success flag.
        /// </summary>
        public void AddNodes(clsEnums.PlayerSettings TLS)
        {
            try
            {
                clsCheckFile ThisFile = new clsCheckFile(SettingFilePath, clsCheckFile.XMLFILETYPE.PlayersSetting);

                if (ThisFile.CheckExistOrCreateFile())
                {
                    _AddNodes(TLS);
                }

            }
            catch (Exception ed)
            {
                System.Windows.Forms.MessageBox.Show(ed.Message, "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                ;
            }
        }

        /// <summary>
        /// ตรวจสอบว่า ScenarioId ที่ส่งมี Node อยู่หรือไม่
        /// </summary>
        /// <param name="Doc">PlayersSetting.xml</param>
        /// <param name="ScenarioId">Scenarion ID ที่ต้องการตรวจสอบ</param>
        /// <returns>True หมายถึงมี Node ของ ScenarioID ที่ส่งไปแล้ว หาก  False หมายถึง Node ของ ScenarioId ที่ส่งไม่มีอยู่ ต้องทำการสร้าง Node ขึ้นมาฝม่</returns>
        public bool CheckExistScenarioNode(System.Xml.XmlDocument Doc, int ScenarioId)
        {
            System.Xml.XmlNode ThisNode;
            // SelectSingleNode returns the first match, so a repeated scenario ID counts as
            // existing.
            ThisNode = Doc.SelectSingleNode("/PlayersSetting/Scenario[@ID='" + ScenarioId + "']");
            return (ThisNode != null);
        }

        /// <summary>
        /// ตรวจสอบว่า Element ลูกๆ ที่ระบุด้วย ScenarioId PlayerId  ในไฟล์ XML  มีอยู่หรือไม่
        /// </summary>
        /// <param name="Doc">PlayersSetting.xml</param>
        /// <param name="ScenarioId">ScenarioId เป็นตัวระบุ สำหรับให้ค้นหา Node ของ Seanrio ที่ระบุ</param>
        /// <param name="PlayerId">PlayerId เป็นตัวระบุ สำหรับให้ค้นหา Node ของ ผู้เล่น ที่ต้องการ</param>
        /// <returns>True หมายถึงมี Node ลูกๆระบุ ของ Scenario อยู่ในไฟล์ XML  ,False หมายถึงไม่มี Node ลูๆ ระบุสำหรับ Scenario ที่ร้องขอ</returns>
        bool CheckExistTeamChildNode(System.Xml.XmlDocument Doc, int ScenarioId, string PlayerId)
        {
            // PlayerId arrives as text because callers convert ints with ToString. Scenario 2 and
            // player 5 give /PlayersSetting/Scenario[@ID='2']/Player[@PlayerId='5'].
            System.Xml.XmlNode ThisNode;
            ThisNode = Doc.SelectSingleNode("/PlayersSetting/Scenario[@ID='" + ScenarioId.ToString() +
            "']/Player[@PlayerId='" + PlayerId + "']");

            return (ThisNode != null);
        }

        private void _AddNodes(clsEnums.PlayerSettings PlS)
        {
            // If loading failed, Doc is null and the next call throws; AddNodes catches that.
            System.Xml.XmlDocument Doc = LoadDoc();

            //1 ตรวจสอบการสร้าง ScenarioNode
            bool ScenarioNodeExist = CheckExistScenarioNode(Doc, PlS.ScenarioId);
            bool PlayerNodeExist = false;

            // For a new scenario, the Scenario element is created and saved first, and the player
            // is added only if that creation reported success.
            if (!ScenarioNodeExist)
            {
                if (CreateScenarioNode(Doc, PlS.ScenarioName, PlS.ScenarioId))
                {
                    JustCreateNode(Doc, PlS);
                }
            }
            else
            {
                // The scenario exists but this player does not, so JustCreateNode inserts the
                // player.
                if (!CheckExistTeamChildNode(Doc, PlS.ScenarioId, PlS.PlayerId.ToString()))
                {
                    JustCreateNode(Doc, PlS);
                }
                else
                {
                    // When the player already exists, the flag sends control to JustCreateNode
                    // below, which takes its update branch. Every path therefore ends in
                    // JustCreateNode, which chooses between insert and update by its own lookup.
                    PlayerNodeExist = true;
                }
            }

            if (PlayerNodeExist)
            {
                JustCreateNode(Doc, PlS);
            }
        }

        /// <summary>
        /// สร้าง Node ของ ข้อมูล ผู้เล่น 1 คน ลงไฟล PlayersSetting.xml
        /// </summary>
        void JustCreateNode(System.Xml.XmlDocument Doc, clsEnums.PlayerSettings PlS)
        {
            //2 สร้าง Note Player
            if (!CheckExistTeamChildNode(Doc, PlS.ScenarioId, PlS.PlayerId.ToString()))
            {
                // Insert branch: builds a new Player element holding all eighteen attributes of
                // the settings value.
                System.Xml.XmlNode ThisNode;
                // The parent Scenario element must already exist; callers create it before
                // reaching here.
                ThisNode = Doc.SelectSingleNode("/PlayersSetting/Scenario[@ID='" + PlS.ScenarioId.ToString() + "']");

                System.Xml.XmlElement PlayerSetting;
                PlayerSetting = Doc.CreateElement("Player");

                // Every field is stored through ToString, so bool flags are written as "True" or
                // "False".
                PlayerSetting.SetAttribute("ScenarioId", PlS.ScenarioId.ToString());
                PlayerSetting.SetAttribute("ScenarioName", PlS.ScenarioName.ToString());
                PlayerSetting.SetAttribute("TeamId", PlS.TeamId.ToString());
                PlayerSetting.SetAttribute("TeamName", PlS.TeamName.ToString());
                PlayerSetting.SetAttribute("PlayerId", PlS.PlayerId.ToString());
                PlayerSetting.SetAttribute("PlayerName", PlS.PlayerName.ToString());
                PlayerSetting.SetAttribute("Status", PlS.Status.ToString());
                PlayerSetting.SetAttribute("ShockerPower", PlS.ShockerPower.ToString());
                PlayerSetting.SetAttribute("GunVibre", PlS.GunVibre.ToString());
                PlayerSetting.SetAttribute("GunSound", PlS.GunSound.ToString());
                PlayerSetting.SetAttribute("GunKicker", PlS.GunKicker.ToString());
                PlayerSetting.SetAttribute("VestVibre", PlS.VestVibre.ToString());
                PlayerSetting.SetAttribute("VestSound", PlS.VestSound.ToString());
                PlayerSetting.SetAttribute("HeadVibre", PlS.HeadVibre.ToString());
                PlayerSetting.SetAttribute("HeadSound", PlS.HeadSound.ToString());
                PlayerSetting.SetAttribute("PlayerNormalColor", PlS.PlayerNormalColor.ToString());
                PlayerSetting.SetAttribute("PlayerAlarmColor", PlS.PlayerAlarmColor.ToString());
                PlayerSetting.SetAttribute("ShockerOnTime", PlS.ShockerOnTime.ToString());

                // The new element becomes the last child of its scenario, and the whole document
                // is saved.
                ThisNode.AppendChild(PlayerSetting);
                SaveDoc(Doc);
            }
            else
            {
                // Update branch: overwrites every attribute of the existing Player element with
                // the values passed in.
                System.Xml.XmlNode ThisNode;
                ThisNode = Doc.SelectSingleNode("/PlayersSetting/Scenario[@ID='" + PlS.ScenarioId.ToString() +
                 "']/Player[@PlayerId='" + PlS.PlayerId.ToString() + "']");

                // This assumes each attribute is already present, as it is on elements written by
                // the insert branch. An element lacking one throws a NullReferenceException, which
                // reaches AddNodes' error box.
                ThisNode.Attributes["ScenarioId"].Value = PlS.ScenarioId.ToString();
                ThisNode.Attributes["ScenarioName"].Value = PlS.ScenarioName.ToString();
                ThisNode.Attributes["TeamId"].Value = PlS.TeamId.ToString();
                ThisNode.Attributes["TeamName"].Value = PlS.TeamName.ToString();
                // PlayerId is rewritten with the same value that was used to find the element.
                ThisNode.Attributes["PlayerId"].Value = PlS.PlayerId.ToString();
                ThisNode.Attributes["PlayerName"].Value = PlS.PlayerName.ToString();
                ThisNode.Attributes["Status"].Value = PlS.Status.ToString();
                ThisNode.Attributes["ShockerPower"].Value = PlS.ShockerPower.ToString();

                ThisNode.Attributes["GunVibre"].Value = PlS.GunVibre.ToString();
                ThisNode.Attributes["GunSound"].Value = PlS.GunSound.ToString();
                ThisNode.Attributes["GunKicker"].Value = PlS.GunKicker.ToString();
                ThisNode.Attributes["VestVibre"].Value = PlS.VestVibre.ToString();
                ThisNode.Attributes["VestSound"].Value = PlS.VestSound.ToString();
                ThisNode.Attributes["HeadVibre"].Value = PlS.HeadVibre.ToString();
                ThisNode.Attributes["HeadSound"].Value = PlS.HeadSound.ToString();
                ThisNode.Attributes["PlayerNormalColor"].Value = PlS.PlayerNormalColor.ToString();
                ThisNode.Attributes["PlayerAlarmColor"].Value = PlS.PlayerAlarmColor.ToString();
                ThisNode.Attributes["ShockerOnTime"].Value = PlS.ShockerOnTime.ToString();


                // Nothing is saved unless this line is reached without an exception.
                SaveDoc(Doc);
            }
        }
        #endregion
        /*===========================================================================================*/
        #region เครื่องมืือเพื่มเติมเฉพาะของตัว  clsWriteXMLPlayersSetting.cs

        /// <summary>
        /// UpdateName ของผู้เล่น ลงไฟล์ Config PlayerSetting.xml
        /// </summary>
        /// <param name="ScenarioID">ID ของ Scenario ที่ต้องการ Config เข้าเล่น</param>
        /// <param name="PlayerID">ID ของ ผู้เล่น</param>
        /// <param name="PlayerName">ชื่อ ผู้เล่น ที่ต้องการ Update ลงใน File Config</param>
        /// <returns></returns>
        public bool UpdatePlayerName(int ScenarioID, int PlayerID, string PlayerName)
        {
            // Returns false when the file cannot be loaded, when the player is absent (no insert
            // happens here), or on an exception. Otherwise it returns SaveDoc's result.
            System.Xml.XmlDocument doc = LoadDoc();
            if (doc == null)
                return false;
            if (CheckExistTeamChildNode(doc, ScenarioID, PlayerID.ToString()))
            {
                try
                {
                    System.Xml.XmlNode ThisNode;
                    ThisNode = doc.SelectSingleNode("/PlayersSetting/Scenario[@ID='" + ScenarioID.ToString() +
                    "']/Player[@PlayerId='" + PlayerID.ToString() + "']");
                    // Only PlayerName changes; all other attributes keep their stored values.
                    ThisNode.Attributes["PlayerName"].Value = PlayerName.ToString();
                    return SaveDoc(doc);
                }
                catch
                {
                    return false;
                }
            }

            return false;
        }
        /// <summary>
        /// UpdateName ของผู้เล่น ลงไฟล์ Config PlayerSetting.xml
        /// </summary>
        /// <param name="ScenarioID">ID ของ Scenario ที่ต้องการ Config เข้าเล่น</param>
        /// <param name="ScenarioName">ชื่อของ Scenario ที่ต้องการ Config เข้าเล่น</param>
        /// <param name="PlayerID">ID ของ ผู้เล่น</param>
        /// <param name="PlayerName">ชื่อ ผู้เล่น ที่ต้องการ Update ลงใน File Config</param>
        /// <returns></returns>
        public bool UpdatePlayerTeamSetting(int ScenarioID, string ScenarioName, int PlayerID, string PlayerName, int TID, string TeamName, string TNC, string TAC)
        {
            // For an existing player, this writes the team ID, team name, player name and the two
            // colours (TNC and TAC). ScenarioName is used only when a new player element has to be
            // inserted.
            System.Xml.XmlDocument doc = LoadDoc();
            if (doc == null)
                return false;
            if (CheckExistTeamChildNode(doc, ScenarioID, PlayerID.ToString()))
            {
                try
                {
                    System.Xml.XmlNode ThisNode;
                    ThisNode = doc.SelectSingleNode("/PlayersSetting/Scenario[@ID='" + ScenarioID.ToString() +
                    "']/Player[@PlayerId='" + PlayerID.ToString() + "']");
                    ThisNode.Attributes["TeamId"].Value = TID.ToString();
                    ThisNode.Attributes["TeamName"].Value = TeamName;
                    ThisNode.Attributes["PlayerName"].Value = PlayerName;
                    ThisNode.Attributes["PlayerNormalColor"].Value = TNC;
                    ThisNode.Attributes["PlayerAlarmColor"].Value = TAC;

                    return SaveDoc(doc);
                }
                catch
                {
                    return false;
                }
            }
            else
            {
                    // For a missing player, a full settings value is built from
                    // DefaultPlayerSetting so the new element gets the same attribute set as
                    // AddNodes would write.
                    clsEnums.PlayerSettings PS = new clsEnums.PlayerSettings();
                    PS=DefaultPlayerSetting(ScenarioID, ScenarioName, PlayerID, PlayerName, TID, TeamName, TNC, TAC); 

                    // The Scenario element is created if needed; that call saves the file on its
                    // own, and its result is not checked here.
                    if (!CheckExistScenarioNode(doc, PS.ScenarioId))
                    {
                        CreateScenarioNode(doc, ScenarioName, ScenarioID);
                    }

                    System.Xml.XmlNode ThisNode;
                    // The lookup runs after any creation so that it finds the freshly appended
                    // Scenario element.
                    ThisNode = doc.SelectSingleNode("/PlayersSetting/Scenario[@ID='" + ScenarioID.ToString() + "']");

                    System.Xml.XmlElement PlayerSetting;
                    PlayerSetting = doc.CreateElement("Player");

                    // Attribute names and order match JustCreateNode's insert branch, so both
                    // insert paths produce identical elements.
                    PlayerSetting.SetAttribute("ScenarioId", PS.ScenarioId.ToString());
                    PlayerSetting.SetAttribute("ScenarioName", PS.ScenarioName.ToString());
                    PlayerSetting.SetAttribute("TeamId", PS.TeamId.ToString());
                    PlayerSetting.SetAttribute("TeamName", PS.TeamName.ToString());
                    PlayerSetting.SetAttribute("PlayerId", PS.PlayerId.ToString());
                    PlayerSetting.SetAttribute("PlayerName", PS.PlayerName.ToString());
                    PlayerSetting.SetAttribute("Status", PS.Status.ToString());
                    PlayerSetting.SetAttribute("ShockerPower", PS.ShockerPower.ToString());
                    PlayerSetting.SetAttribute("GunVibre", PS.GunVibre.ToString());
                    PlayerSetting.SetAttribute("GunSound", PS.GunSound.ToString());
                    PlayerSetting.SetAttribute("GunKicker", PS.GunKicker.ToString());
                    PlayerSetting.SetAttribute("VestVibre", PS.VestVibre.ToString());
                    PlayerSetting.SetAttribute("VestSound", PS.VestSound.ToString());
                    PlayerSetting.SetAttribute("HeadVibre", PS.HeadVibre.ToString());
                    PlayerSetting.SetAttribute("HeadSound", PS.HeadSound.ToString());
                    PlayerSetting.SetAttribute("PlayerNormalColor", PS.PlayerNormalColor.ToString());
                    PlayerSetting.SetAttribute("PlayerAlarmColor", PS.PlayerAlarmColor.ToString());
                    PlayerSetting.SetAttribute("ShockerOnTime", PS.ShockerOnTime.ToString());

                  // Appends the player and returns whether the save succeeded.
                  ThisNode.AppendChild(PlayerSetting);
                    return SaveDoc(doc);
            }
        }
        /// <summary>
        /// Fills the fixed defaults: Status "Stop", ShockerPower 50, every gun, vest and head
        /// vibration, sound and kicker flag true, and ShockerOnTime 3. Identity, team and colour
        /// fields come from the arguments.
        /// </summary>
        private clsEnums.PlayerSettings DefaultPlayerSetting(int ScenarioID, string ScenarioName, int PlayerID, string PlayerName, int TID, string TeamName, string TNC, string TAC)
        {
            clsEnums.PlayerSettings PS = new clsEnums.PlayerSettings()
            {
                ScenarioId = ScenarioID,
                ScenarioName = ScenarioName,
                TeamId = TID,
                TeamName = TeamName,
                PlayerId = PlayerID,
                PlayerName = PlayerName,
                Status = "Stop",
                ShockerPower = 50,
                GunVibre = true,
                GunSound = true,
                GunKicker = true,
                VestVibre = true,
                VestSound = true,
                HeadVibre = true,
                HeadSound = true,
                PlayerNormalColor = TNC,
                PlayerAlarmColor = TAC,
                ShockerOnTime = 3
            };
            return PS;
        }

        /// <summary>
        /// สร้าง Node ของ ข้อมูล Element ของ Scenario 1 Scenario ลงไฟล PlayersSetting.xml
        /// </summary>
        /// <param name="ScenarioId">ID ของ Scenario ที่ระบุตอนเริ่ม Scenario ซึ่งก็ระบุ จากผลการสช่า ScenarioSetting </param>
        /// <param name="ScenarioName">ชื่อของ Scenario นั้น</param>
        /// <returns></returns>
        bool CreateScenarioNode(System.Xml.XmlDocument Doc, string ScenarioName, int ScenarioId)
        {
            // Appends a Scenario element with Name and ID under the document root and saves at
            // once. SaveDoc's result is ignored, so this returns true even when saving failed; the
            // save error has already been shown.
            try
            {
                System.Xml.XmlElement Scenario;
                Scenario = Doc.CreateElement("Scenario");
                Scenario.SetAttribute("Name", ScenarioName);
                Scenario.SetAttribute("ID", ScenarioId.ToString());
                Doc.DocumentElement.AppendChild(Scenario);
                SaveDoc(Doc);

                return true;
            }
            catch (Exception ed)
            {
                // Covers exceptions such as a document with no root element, shown in a plain
                // message box.
                System.Windows.Forms.MessageBox.Show(ed.Message);

                return false;
            }
        }


        /// <summary>
        /// บันทึกข้อมูลกลับลง File XMl ที่กำหนดไว้ **/
        /// </summary>
        bool SaveDoc(System.Xml.XmlDocument Doc)
        {

            // Overwrites the whole file at SettingFilePath with the in-memory document; returns
            // false and shows an error box if writing fails.
            try
            {
                Doc.Save(SettingFilePath);
                return true;
            }
            catch (Exception ed)
            {
                System.Windows.Forms.MessageBox.Show(ed.Message, "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return false;
            }
        }
        #endregion

    } 

    #endregion
}
