/*
 * Reads per-scenario fire power values from the fire power XML file into two-column DataTables of
 * Int32 ScenarioID and FirePower. Each query reloads the file through LoadDoc, which first ensures
 * the file exists with a FirePowerSetting root. Asking for a single scenario that has no entry
 * stores a default value of 7 for it through clsXMLWriteFirePower on the same path, and returns
 * that value.
 */
using System;
using System.Linq;
using System.Xml;
using System.Data;

namespace BO
{
    public class clsXMLReadFirePower
    {

        private string _SettingFilePath;

        public clsXMLReadFirePower(string SettingFilePath)
        {
            _SettingFilePath = SettingFilePath;
        }
        #region "Start Microsoft Reporting Load Data "
        /// <summary>
        /// Returns null when the file cannot be created or parsed; the parse error is swallowed.
        /// </summary>
        private XmlDocument LoadDoc()
        {
            try
            {

                clsCheckFile CheckFile = new clsCheckFile(_SettingFilePath, clsCheckFile.XMLFILETYPE.FirePower);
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
        public  DataTable GetAllScenarioList()
        {
            return ReadAllScenarioFirePower();
        }
        #endregion
        #region "Select Nodes "
        
        private XmlNodeList SelectOneScenarioFirePower(int Senarioid)
        {
            XmlDocument XD = LoadDoc();
            // Matches on the ScenarioID attribute as plain digits; several elements with the same
            // id give several rows.
            return XD?.SelectNodes("/FirePowerSetting/Scenario[@ScenarioID='" + Senarioid.ToString() + "']");
        }
        private XmlNodeList AllScenarioList()
        {
            
            XmlDocument XD = LoadDoc();
            return XD?.SelectNodes("/FirePowerSetting/Scenario");
        }

        #endregion
        #region "Create nodes"

        /// <summary>
        /// Both columns are Int32, so the FirePower attribute text is converted when the row is
        /// added, e.g. "7" to 7.
        /// </summary>
        private DataTable CreatedDatatable()
        {
            DataTable dt = new DataTable();

            DataColumn _ScenarioID = new DataColumn("ScenarioID");
            _ScenarioID.DataType = System.Type.GetType("System.Int32");
            dt.Columns.Add(_ScenarioID);

            DataColumn _FirePower = new DataColumn("FirePower");
            _FirePower.DataType = System.Type.GetType("System.Int32");
            dt.Columns.Add(_FirePower);


            return dt;
        }
        #endregion
        #region "read from file"
        /// <summary>
        /// A file that cannot be loaded gives an empty table; a non-numeric FirePower value makes
        /// Rows.Add throw when it is converted to Int32.
        /// </summary>
        public DataTable ReadAllScenarioFirePower()
        {
            XmlNodeList NodeColloection = AllScenarioList();
            DataTable dt = CreatedDatatable();
            if (NodeColloection != null)
            foreach (XmlNode Node in NodeColloection)
            {
                dt.Rows.Add(int.Parse(Node.Attributes["ScenarioID"].Value), Node.Attributes["FirePower"].Value);
            }
            return dt;
        }
        /// <summary>
        /// For scenario 3 with no entry, AddNodes writes ScenarioID="3" FirePower="7", and the
        /// table holds the single row 3, 7. The same row is returned when the file could not be
        /// loaded; in that case the writer may show an error instead of storing it.
        /// </summary>
        public DataTable ReadOneScenarioFirePower(int ScenarioID)
        {
            XmlNodeList NodeColloection = SelectOneScenarioFirePower(ScenarioID);
            DataTable dt = CreatedDatatable();
            if (NodeColloection != null)
            {
                foreach (XmlNode Node in NodeColloection)
                {
                    dt.Rows.Add(int.Parse(Node.Attributes["ScenarioID"].Value), Node.Attributes["FirePower"].Value);
                }
                if (dt.Rows.Count == 0)
                {
                    clsXMLWriteFirePower objX = new clsXMLWriteFirePower(_SettingFilePath);
                    objX.AddNodes(ScenarioID, 7);
                    dt.Rows.Add(ScenarioID, 7);
                }
            }
            else
            {
                clsXMLWriteFirePower objX = new clsXMLWriteFirePower(_SettingFilePath);
                objX.AddNodes(ScenarioID, 7);
                dt.Rows.Add(ScenarioID, 7);
                
            }
            return dt;

        }
        #endregion

    }
}
