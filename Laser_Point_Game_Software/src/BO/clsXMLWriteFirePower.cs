/*
 * Adds, updates and bulk-updates the FirePower attribute of Scenario elements in the fire power
 * XML file. Each public call reloads the whole file through LoadDoc, changes the document in
 * memory and saves it back whole with SaveDoc. AddNodes first ensures the file exists, then
 * _AddNodes chooses between appending a new Scenario element and changing the existing one. Errors
 * are reported in message boxes rather than thrown to the caller.
 */
using System;
using System.Xml;
using System.Windows.Forms;
using System.Data;

namespace BO
{
    public class clsXMLWriteFirePower
    {
        private string SettingFilePath = "Settings\\FirePower.xml";
        public clsXMLWriteFirePower(string SettingFileAddress)
        {
            SettingFilePath = SettingFileAddress;
        }
        

        #region "Save and Read"
        /// <summary>
        /// Returns null when the file cannot be created or parsed; the parse error itself is
        /// swallowed.
        /// </summary>
        private XmlDocument LoadDoc()
        {
            try
            {
                clsCheckFile CheckFile = new clsCheckFile(SettingFilePath, clsCheckFile.XMLFILETYPE.FirePower);
                if (CheckFile.CheckExistOrCreateFile())
                {
                    XmlDocument XMLX = new XmlDocument();
                    XMLX.Load(SettingFilePath);
                    return XMLX;

                }
            }
            catch { }
            return null;

        }
        #endregion
        #region "Add Nodes"
        /// <summary>
        /// The bool from _AddNodes is dropped, so the caller cannot tell success from a shown
        /// error. If the file exists but does not parse, LoadDoc gives null, the lookup throws
        /// NullReferenceException, and the catch here shows its message.
        /// </summary>
        public void AddNodes(int ScenarioID, int FirePower)
        {        
            try
            {
                clsCheckFile CheckFile = new clsCheckFile(SettingFilePath, clsCheckFile.XMLFILETYPE.FirePower);
                if (CheckFile.CheckExistOrCreateFile())
                {
                    _AddNodes(ScenarioID, FirePower);
                }
                else
                {
                    MessageBox.Show("Cannot Create File.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Uses the same XPath as UpdateSenarioNode, so both agree on which element counts as the
        /// scenario's entry.
        /// </summary>
        private bool CheckExistSenarioNode(XmlDocument Doc, int ScenarioID)
        {
            XmlNode Node = Doc.SelectSingleNode("/FirePowerSetting/Scenario[@ScenarioID='" + ScenarioID.ToString() + "']");
            return (Node != null);
        }
        private bool _AddNodes(int ScenarioID, int FirePower)
        {

            XmlDocument Doc = LoadDoc();
            bool ExistNode = CheckExistSenarioNode(Doc, ScenarioID);
            if (!ExistNode)
            {
                return CreateSenarioNode(Doc, ScenarioID, FirePower);
            }
            else
            {
                return UpdateSenarioNode(Doc, ScenarioID, FirePower);
            }
        }
        /// <summary>
        /// The new element is appended under the document's root and saved at once. SaveDoc's
        /// result is not passed back, so this returns true even after SaveDoc has shown an error.
        /// </summary>
        private bool CreateSenarioNode(XmlDocument Doc, int ScenarioID, int FirePower)
        {
            try
            {
                XmlElement ParentNode = Doc.CreateElement("Scenario");
                ParentNode.SetAttribute("ScenarioID", ScenarioID.ToString());
                ParentNode.SetAttribute("FirePower", FirePower.ToString());
                Doc.DocumentElement.AppendChild(ParentNode);
                SaveDoc(Doc);
                return true;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return false;
            }
        }
        /// <summary>
        /// An existing Scenario without a FirePower attribute makes the indexer return null. The
        /// assignment then throws, and the method shows the message and returns false.
        /// </summary>
        private bool UpdateSenarioNode(XmlDocument Doc, int ScenarioID, int FirePower)
        {
            try
            {
                XmlNode ParentNode = Doc.SelectSingleNode("/FirePowerSetting/Scenario[@ScenarioID='" + ScenarioID.ToString() + "']");
                ParentNode.Attributes["FirePower"].Value = FirePower.ToString();
                SaveDoc(Doc);
                return true;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return false;
            }
        }
        /// <summary>
        /// The ids come from a fresh read of the same file by clsXMLReadFirePower, not from Doc.
        /// The file is saved once per scenario, so three scenarios mean three full writes. Errors
        /// on single scenarios are swallowed and the method still returns true. It returns false
        /// only when the read throws, for example on a non-numeric FirePower value.
        /// </summary>
        public bool UpdateAllSenarioNodeFirePower(int FirePower)
        {
            try
            {
                XmlDocument Doc = LoadDoc();
                clsXMLReadFirePower RFP = new clsXMLReadFirePower(SettingFilePath);
                DataTable dt = RFP.ReadAllScenarioFirePower();
                for (int i = 0; i <= (dt.Rows.Count - 1); i++)
                {
                        try
                        {
                        // Column 0 is the Int32 ScenarioID, which prints as plain digits and so
                        // matches attributes stored that way.
                        XmlNode ParentNode = Doc.SelectSingleNode("/FirePowerSetting/Scenario[@ScenarioID='" + dt.Rows[i][0].ToString() + "']");
                        ParentNode.Attributes["FirePower"].Value = FirePower.ToString();
                        SaveDoc(Doc);
                    }
                        catch { }
                    
                }
                return true;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return false;
            }
        }

        /// <summary>
        /// Returns false on failure and shows the error.
        /// </summary>
        private bool SaveDoc(XmlDocument Doc)
        {
            try
            {
                Doc.Save(SettingFilePath);
                return true;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }
        #endregion
    }
}
