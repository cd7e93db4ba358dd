/*
 * Reads and writes per-team game settings kept in an XML file laid out as TeamSetting, then
 * Scenario elements keyed by ScenarioID, then Team elements keyed by TeamID with thirteen
 * attributes each. clsReadXmlTeamSetting loads the file on every query and copies the matching
 * Team elements into a DataTable whose column order matches the attribute order. When nothing is
 * found, it falls back to built-in rows for four teams. clsWriteXMLTeamSetting inserts a Team
 * under its Scenario, creating the Scenario first when it is absent, or overwrites an existing
 * Team's attributes, and saves the file after each change. Both classes call
 * clsCheckFile.CheckExistOrCreateFile and load only when it returns true.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Xml;

namespace BO
{
    #region Read And Writing XML Files
    // این بخش برای مسیر داده ها نوشته شده است
    public class clsReadXmlTeamSetting
    {
          /// <summary>
          /// A default path relative to the working directory; the constructor always replaces it.
          /// </summary>
          private string _SettingFilePath = "Settings\\TeamSetting.xml";

          public clsReadXmlTeamSetting(string SettingFilePath)
          {
              _SettingFilePath = SettingFilePath;

          }


        /// <summary>
        /// Returns the parsed document, or null when CheckExistOrCreateFile returns false or
        /// loading throws. In that case the exception message goes to ShowTextMessages instead of
        /// propagating. Each query method calls this again, so every read reflects the file on
        /// disk.
        /// </summary>
        private XmlDocument LoadDoc()
        {
            try
            {
                clsCheckFile cf = new clsCheckFile(_SettingFilePath, clsCheckFile.XMLFILETYPE.TeamSetting);

                if (cf.CheckExistOrCreateFile())
                {
                    XmlDocument doc = new XmlDocument();
                    doc.Load(_SettingFilePath);
                    return doc;
                }
            }
            catch (Exception ex)
            {
                Laser_Point_Game_Software.ShowTextMessages.ShowTextMessage = ex.Message;
            }
            return null;
        }

        /// <summary>
        /// Returns the Team element with this TeamID inside the Scenario with this ScenarioID.
        /// Returns null when either one is missing or the file did not load.
        /// </summary>
        private XmlNode OneTeamSettingScenario(int SenarioID,int TeamID)
        {
            XmlDocument doc = LoadDoc();
            XmlNode node = null;
            if ((doc) != null)
            {
                node = doc.SelectSingleNode("/TeamSetting/Scenario[@ScenarioID='" + SenarioID.ToString() + "']/Team[@TeamID='" + TeamID.ToString() + "']");
            }
            return node;
        }

        /// <summary>
        /// Returns every Scenario element directly under the TeamSetting root, or null when the
        /// document did not load.
        /// </summary>
        private XmlNodeList AllScenarioList()
        {
            XmlDocument doc = LoadDoc();
            XmlNodeList nodelist = null;
            if ((doc) != null)
            {
                nodelist = doc.SelectNodes("/TeamSetting/Scenario");
            }
            return nodelist;
        }

        /// <summary>
        /// The column order here must match the argument order of every dt.Rows.Add in this class,
        /// because rows are added by position. ScenarioID, TeamID and the numeric settings are
        /// Int32; the name and both colors are strings.
        /// </summary>
        private DataTable CreatedDatatable()
        {
            DataTable dt = new DataTable();
            DataColumn c = new DataColumn("ScenarioID");
            c.DataType = System.Type.GetType("System.Int32");
            dt.Columns.Add(c);

             c = new DataColumn("TeamID");
            c.DataType = System.Type.GetType("System.Int32");
            dt.Columns.Add(c);

            c = new DataColumn("TeamName");
            c.DataType = System.Type.GetType("System.String");
            dt.Columns.Add(c);

             c = new DataColumn("TeamNormalColor");
            c.DataType = System.Type.GetType("System.String");
            dt.Columns.Add(c);

            c = new DataColumn("TeamAlarmColor");
            c.DataType = System.Type.GetType("System.String");
            dt.Columns.Add(c);

            c = new DataColumn("AlarmTime");
            c.DataType = System.Type.GetType("System.Int32");
            dt.Columns.Add(c);

            c = new DataColumn("BulletCapacity");
            c.DataType = System.Type.GetType("System.Int32");
            dt.Columns.Add(c);

            c = new DataColumn("MagazineCapacity");
            c.DataType = System.Type.GetType("System.Int32");
            dt.Columns.Add(c);

            c = new DataColumn("DamageGun");
            c.DataType = System.Type.GetType("System.Int32");
            dt.Columns.Add(c);

            c = new DataColumn("DamageVest");
            c.DataType = System.Type.GetType("System.Int32");
            dt.Columns.Add(c);

            c = new DataColumn("DamageHead");
            c.DataType = System.Type.GetType("System.Int32");
            dt.Columns.Add(c);

            c = new DataColumn("MagazineMode");
            c.DataType = System.Type.GetType("System.Int32");
            dt.Columns.Add(c);

            c = new DataColumn("MagazineFillTime");
            c.DataType = System.Type.GetType("System.Int32");
            dt.Columns.Add(c);

            return dt;
        }

        /// <summary>
        /// Flattens every Team in every Scenario into one table. Each child of a Scenario is read
        /// as a Team and must carry all thirteen attributes, with integers where the columns are
        /// Int32. There is no catch here, so a missing attribute or a non-number throws to the
        /// caller. When no rows result, four default teams under ScenarioID 0 are returned.
        /// </summary>
        public DataTable ReadAllScenarioTeamSettings()
        {
            XmlNodeList nodelist = AllScenarioList();
            DataTable dt = CreatedDatatable();
            if (nodelist != null)
            foreach (XmlNode tagScenario in nodelist)
            {
                foreach (XmlNode tagTeams in tagScenario)
                {
                    dt.Rows.Add(
                              int.Parse(tagTeams.Attributes["ScenarioID"].Value),
                              int.Parse(tagTeams.Attributes["TeamID"].Value),
                              tagTeams.Attributes["TeamName"].Value,
                              tagTeams.Attributes["TeamNormalColor"].Value,
                              tagTeams.Attributes["TeamAlarmColor"].Value,
                              int.Parse(tagTeams.Attributes["AlarmTime"].Value),
                               int.Parse(tagTeams.Attributes["BulletCapacity"].Value),
                              int.Parse(tagTeams.Attributes["MagazineCapacity"].Value),
                              int.Parse(tagTeams.Attributes["DamageGun"].Value),
                              int.Parse(tagTeams.Attributes["DamageVest"].Value),
                              int.Parse(tagTeams.Attributes["DamageHead"].Value),
                              int.Parse(tagTeams.Attributes["MagazineMode"].Value),
                              int.Parse(tagTeams.Attributes["MagazineFillTime"].Value));

                }

            }
            // No rows means the file was missing or empty, or its Scenario elements had no Team
            // children.
            if (dt.Rows.Count == 0)
            {
                AddNotExistTeam(dt);
            }


            return dt;

        }




        /// <summary>
        /// Selects the Scenario elements with this ScenarioID; the caller then walks their Team
        /// children.
        /// </summary>
        private XmlNodeList OneScenarioTeamList(int ScenarioID)
        {
            XmlDocument doc = LoadDoc();
            XmlNodeList nodelist = null;
            if ((doc) != null)
            {
                nodelist = doc.SelectNodes("/TeamSetting/Scenario[@ScenarioID='" + ScenarioID.ToString() + "']");
            }
            return nodelist;
        }


        /// <summary>
        /// Builds rows the same way as ReadAllScenarioTeamSettings, but only for one scenario. If
        /// that scenario has no teams, the four default teams are returned, tagged with the
        /// requested ScenarioID.
        /// </summary>
        public DataTable ReadAllOneScenarioTeamsSetting(int ScenarioID)
        {
            XmlNodeList nodelist = OneScenarioTeamList(ScenarioID);
            DataTable dt = CreatedDatatable();
            if (nodelist != null)
            foreach (XmlNode tagScenario in nodelist)
            {
                foreach (XmlNode tagTeams in tagScenario)
                {
                    dt.Rows.Add(
                              int.Parse(tagTeams.Attributes["ScenarioID"].Value),
                              int.Parse(tagTeams.Attributes["TeamID"].Value),
                              tagTeams.Attributes["TeamName"].Value,
                              tagTeams.Attributes["TeamNormalColor"].Value,
                              tagTeams.Attributes["TeamAlarmColor"].Value,
                              int.Parse(tagTeams.Attributes["AlarmTime"].Value),
                              int.Parse(tagTeams.Attributes["BulletCapacity"].Value),
                              int.Parse(tagTeams.Attributes["MagazineCapacity"].Value),
                              int.Parse(tagTeams.Attributes["DamageGun"].Value),
                              int.Parse(tagTeams.Attributes["DamageVest"].Value),
                              int.Parse(tagTeams.Attributes["DamageHead"].Value),
                              int.Parse(tagTeams.Attributes["MagazineMode"].Value),
                              int.Parse(tagTeams.Attributes["MagazineFillTime"].Value));

                }

            }

            if (dt.Rows.Count == 0)
            {
                AddNotExistTeam(ScenarioID, dt);
            }

            return dt;
        }

     


        /// <summary>
        /// Returns a one-row table. A missing Team element, or any failure while reading its
        /// attributes, is replaced by the default row for TeamID. The row's values are parsed
        /// before Rows.Add runs, so a failure adds no partial row before the fallback.
        /// </summary>
        public DataTable ReadOneTeamSettingInScenario(int ScenarioID, int TeamID)
        {
            XmlDocument doc = LoadDoc();
            DataTable dt = CreatedDatatable();

            try
            {
                XmlNode node = OneTeamSettingScenario(ScenarioID,TeamID);
                if (node == null)
                {
                    AddNotExistTeam(ScenarioID, TeamID, dt);
                }
                else
                {
                    dt.Rows.Add(
                        int.Parse(node.Attributes["ScenarioID"].Value),
                        int.Parse(node.Attributes["TeamID"].Value),
                        node.Attributes["TeamName"].Value,
                        node.Attributes["TeamNormalColor"].Value,
                        node.Attributes["TeamAlarmColor"].Value,
                        int.Parse(node.Attributes["AlarmTime"].Value),
                        int.Parse(node.Attributes["BulletCapacity"].Value),
                        int.Parse(node.Attributes["MagazineCapacity"].Value),
                        int.Parse(node.Attributes["DamageGun"].Value),
                        int.Parse(node.Attributes["DamageVest"].Value),
                        int.Parse(node.Attributes["DamageHead"].Value),
                        int.Parse(node.Attributes["MagazineMode"].Value),
                        int.Parse(node.Attributes["MagazineFillTime"].Value));
                }
            }
            catch
            {
                AddNotExistTeam(ScenarioID,TeamID, dt);
            }
            return dt;
        }






        

        /// <summary>
        /// Default teams 1 to 4 for scenario 0. They differ only in name and normal color and share
        /// the rest: alarm color Green, AlarmTime 3, BulletCapacity 300, MagazineCapacity 30,
        /// DamageGun 5, DamageVest 3, DamageHead 5, MagazineMode 0 and MagazineFillTime 1.
        /// </summary>
        private void AddNotExistTeam(DataTable dt)
        {
            dt.Rows.Add(0, 1, "Team 1", "Red", "Green", 3, 300, 30, 5, 3, 5, 0, 1);
            dt.Rows.Add(0, 2, "Team 2", "Blue", "Green", 3, 300, 30, 5, 3, 5, 0, 1);
            dt.Rows.Add(0, 3, "Team 3", "Yellow", "Green", 3, 300, 30, 5, 3, 5, 0, 1);
            dt.Rows.Add(0, 4, "Team 4", "Aqua", "Green", 3, 300, 30, 5, 3, 5, 0, 1);
        }


        /// <summary>
        /// The same four default teams, tagged with the requested ScenarioID.
        /// </summary>
        private void AddNotExistTeam(int ScenarioID, DataTable dt)
        {
            dt.Rows.Add(ScenarioID, 1, "Team 1", "Red", "Green", 3, 300, 30, 5, 3, 5, 0, 1);
            dt.Rows.Add(ScenarioID, 2, "Team 2", "Blue", "Green", 3, 300, 30, 5, 3, 5, 0, 1);
            dt.Rows.Add(ScenarioID, 3, "Team 3", "Yellow", "Green", 3, 300, 30, 5, 3, 5, 0, 1);
            dt.Rows.Add(ScenarioID, 4, "Team 4", "Aqua", "Green", 3, 300, 30, 5, 3, 5, 0, 1);
        }

        /// <summary>
        /// Adds the single default row for TeamID 1 to 4. Any other TeamID gets the Team 1 row,
        /// which carries TeamID 1 rather than the requested ID.
        /// </summary>
        private void AddNotExistTeam(int ScenarioID, int TeamID, DataTable dt)
        {
            switch (TeamID)
            {
                case 1:
                    dt.Rows.Add(ScenarioID, 1, "Team 1", "Red", "Green", 3, 300, 30, 5, 3, 5, 0, 1);
                    break;
                case 2:
                    dt.Rows.Add(ScenarioID, 2, "Team 2", "Blue", "Green", 3, 300, 30, 5, 3, 5, 0, 1);
                    break;
                case 3:
                    dt.Rows.Add(ScenarioID, 3, "Team 3", "Yellow", "Green", 3, 300, 30, 5, 3, 5, 0, 1);
                    break;
                case 4:
                    dt.Rows.Add(ScenarioID, 4, "Team 4", "Aqua", "Green", 3, 300, 30, 5, 3, 5, 0, 1);
                    break;

                default:
                    dt.Rows.Add(ScenarioID, 1, "Team 1", "Red", "Green", 3, 300, 30, 5, 3, 5, 0, 1);
                    break;
         
            }
            
        }
    
    }

    /// <summary>
    /// Writes team settings back to the XML file, adding Scenario and Team elements as needed and
    /// saving after each change.
    /// </summary>
    public class clsWriteXMLTeamSetting
    {
        /// <summary>
        /// Replaced by the constructor argument; it is also the path SaveDoc writes to.
        /// </summary>
        private string SettingFilePath = "Settings\\TeamSetting.xml";

        public clsWriteXMLTeamSetting(string SettingFileAddress)
        {
            SettingFilePath = SettingFileAddress;
        }

        /// <summary>
        /// Works like the reader's LoadDoc, but failures are dropped without a message and null is
        /// returned.
        /// </summary>
        private XmlDocument LoadDoc()
        {
            try
            {
                clsCheckFile cf = new clsCheckFile(SettingFilePath, clsCheckFile.XMLFILETYPE.TeamSetting);

                if (cf.CheckExistOrCreateFile())
                {
                    XmlDocument doc = new XmlDocument();
                    doc.Load(SettingFilePath);
                    return doc;
                }
            }
            catch
            {
            }
            return null;
        }

      

        /// <summary>
        /// The public entry point. It makes sure the file exists or is created, then inserts or
        /// updates the team described by TLS. Any exception, including ones from the nested calls,
        /// is shown in an error message box rather than thrown.
        /// </summary>
        public void AddNodes(clsEnums.TeamSetting TLS)
        {
            try
            {
                clsCheckFile cf = new clsCheckFile(SettingFilePath, clsCheckFile.XMLFILETYPE.TeamSetting);

                if (cf.CheckExistOrCreateFile())
                {
                    _AddNodes(TLS);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Returns true when the document has a Scenario element with this ScenarioID directly
        /// under TeamSetting.
        /// </summary>
        public bool CheckExistSenarioNode(XmlDocument Doc, int ScenarioId)
        {
            XmlNode node = Doc.SelectSingleNode("/TeamSetting/Scenario[@ScenarioID='" + ScenarioId.ToString() + "']");

            if (node == null)
            {
                return false;
            }
            else
            {
                return true;
            }

        }

        /// <summary>
        /// TeamID is taken as text and matched against the TeamID attribute string. Callers pass
        /// TeamID.ToString() so it matches what JustCreateNode writes.
        /// </summary>
        private bool CheckExistTeamChildNode(XmlDocument Doc,int ScenarioID, string TeamID)
        {
            XmlNode node = Doc.SelectSingleNode("/TeamSetting/Scenario[@ScenarioID='" + ScenarioID.ToString() + "']/Team[@TeamID='" + TeamID + "']");

            if (node == null)
            {
                return false;
            }
            else { return true; }
        }



        /// <summary>
        /// Makes sure the Scenario exists (CreateSenarioNode saves it at once), then hands the team
        /// to JustCreateNode, which either appends a new Team or overwrites the existing one. In
        /// every branch JustCreateNode runs at most once. It is skipped only when creating the
        /// Scenario fails.
        /// </summary>
        private void _AddNodes(clsEnums.TeamSetting TS)
        {
            XmlDocument doc = LoadDoc();

            bool ExistAtt = CheckExistSenarioNode(doc, TS.ScenarioID);
            bool UpdatedTeamItem = false;

            if (!ExistAtt)//Is this Scenario is not exist
            {
                if (CreateSenarioNode(doc, TS.ScenarioID))
                {
                    JustCreateNode(doc, TS);
                }
            }
            else//It is exist
            {

                if (!CheckExistTeamChildNode(doc,TS.ScenarioID,TS.TeamID.ToString()))

                {
                    JustCreateNode(doc, TS);
                }
                else
                {
                    UpdatedTeamItem = true;
                    
                }
            }

            if (UpdatedTeamItem)
            {
                JustCreateNode(doc, TS);
            }

        }

        /// <summary>
        /// If no Team with this TeamID exists under the matching Scenario, appends a new Team
        /// element with all thirteen attributes. Otherwise it rewrites each attribute of the
        /// existing element in place. Either way the document is saved. The update branch assigns
        /// through Attributes[name], so it expects the existing element to carry all thirteen
        /// attributes.
        /// </summary>
        private void JustCreateNode(XmlDocument Doc, clsEnums.TeamSetting TS)
        {
            if (!CheckExistTeamChildNode(Doc, TS.ScenarioID, TS.TeamID.ToString()))
            {
                // The Scenario must already exist; _AddNodes creates it first when needed.
                XmlNode signleNode = Doc.SelectSingleNode("/TeamSetting/Scenario[@ScenarioID='" + TS.ScenarioID.ToString() + "']");
                XmlElement elem = Doc.CreateElement("Team");

                elem.SetAttribute("ScenarioID", TS.ScenarioID.ToString());
                elem.SetAttribute("TeamID", TS.TeamID.ToString());
                elem.SetAttribute("TeamName", TS.TeamName.ToString());
                elem.SetAttribute("TeamNormalColor", TS.TeamNormalColor.ToString());
                elem.SetAttribute("TeamAlarmColor", TS.TeamAlarmColor.ToString());
                elem.SetAttribute("AlarmTime", TS.AlarmTime.ToString());
                elem.SetAttribute("BulletCapacity", TS.BulletCapacity.ToString());
                elem.SetAttribute("MagazineCapacity", TS.MagazineCapacity.ToString());
                elem.SetAttribute("DamageGun", TS.DamageGun.ToString());
                elem.SetAttribute("DamageVest", TS.DamageVest.ToString());
                elem.SetAttribute("DamageHead", TS.DamageHead.ToString());
                elem.SetAttribute("MagazineMode", TS.MagazineMode.ToString());
                elem.SetAttribute("MagazineFillTime", TS.MagazineFillTime.ToString());

                signleNode.AppendChild(elem);

                SaveDoc(Doc);
            }
            else
            {
                XmlNode  signleNode = Doc.SelectSingleNode("/TeamSetting/Scenario[@ScenarioID='" + TS.ScenarioID.ToString() + "']/Team[@TeamID='" + TS.TeamID.ToString() + "']");
                signleNode.Attributes["ScenarioID"].Value = TS.ScenarioID.ToString();
                signleNode.Attributes["TeamID"].Value = TS.TeamID.ToString();
                signleNode.Attributes["TeamName"].Value = TS.TeamName.ToString();
                signleNode.Attributes["TeamNormalColor"].Value = TS.TeamNormalColor.ToString();
                signleNode.Attributes["TeamAlarmColor"].Value = TS.TeamAlarmColor.ToString();
                signleNode.Attributes["AlarmTime"].Value = TS.AlarmTime.ToString();
                signleNode.Attributes["BulletCapacity"].Value = TS.BulletCapacity.ToString();
                signleNode.Attributes["MagazineCapacity"].Value = TS.MagazineCapacity.ToString();
                signleNode.Attributes["DamageGun"].Value = TS.DamageGun.ToString();
                signleNode.Attributes["DamageVest"].Value = TS.DamageVest.ToString();
                signleNode.Attributes["DamageHead"].Value = TS.DamageHead.ToString();
                signleNode.Attributes["MagazineMode"].Value = TS.MagazineMode.ToString();
                signleNode.Attributes["MagazineFillTime"].Value = TS.MagazineFillTime.ToString();

                SaveDoc(Doc);
            }
        }

        /// <summary>
        /// Changes only the normal color of one existing team, trimming surrounding spaces, and
        /// saves.
        /// </summary>
        private void UpdateTeamNormalColor(XmlDocument Doc, int ScenarioID, int TeamID, string TeamNormalColor)
        {
            XmlNode signleNode = Doc.SelectSingleNode("/TeamSetting/Scenario[@ScenarioID='" + ScenarioID.ToString() + "']/Team[@TeamID='" + TeamID.ToString() + "']");

            signleNode.Attributes["TeamNormalColor"].Value = TeamNormalColor.Trim();

            SaveDoc(Doc);
        }

        /// <summary>
        /// Appends an empty Scenario element with the given ID to the root and saves right away, so
        /// the file keeps the Scenario even if adding its Team fails later. On any exception it
        /// returns false and posts the message to ShowTextMessages.
        /// </summary>
        private bool CreateSenarioNode(XmlDocument Doc, int ScenarioId)
        {
            try
            {
                XmlElement elem = Doc.CreateElement("Scenario");
                elem.SetAttribute("ScenarioID", ScenarioId.ToString());

                Doc.DocumentElement.AppendChild(elem);



                SaveDoc(Doc);
                return true;
            }
            catch (Exception ex)
            {
                Laser_Point_Game_Software.ShowTextMessages.ShowTextMessage = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Writes the whole document to SettingFilePath, overwriting the file. On failure it shows
        /// an error box and returns false.
        /// </summary>
        private bool SaveDoc(XmlDocument Doc)
        {
            try
            {
                Doc.Save(SettingFilePath);
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

    }
    #endregion
   
}
