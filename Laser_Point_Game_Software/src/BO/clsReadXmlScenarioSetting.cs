/*
 * Reads scenario records from the scenario settings XML file into DataTables with the columns
 * ScenarioID, TeamQuantity, GameTime and ScenarioFlag. Every query reloads the file through
 * LoadDoc, which first makes sure the file exists with a ScenarioSetting root. When nothing can be
 * read, a default scenario is returned: 2 teams, game time 20 and flag false. That default is also
 * handed to clsWriteXmlScenarioSetting at the fixed relative path Settings\ScenarioSetting.xml,
 * whatever path was given to the constructor.
 */
using System;
using System.Linq;
using System.Xml;
using System.Data;
using System.Windows.Forms;

namespace BO
{
    class clsReadXmlScenarioSetting
    {
        private string _SettingFilePath;

        public clsReadXmlScenarioSetting(string SettingFilePath)
        {
            _SettingFilePath = SettingFilePath;
        }
        #region "start File Load"
        /// <summary>
        /// Returns null when the file cannot be created or parsed; the parse error is swallowed.
        /// </summary>
        private XmlDocument LoadDoc()
        {
            try
            {
                clsCheckFile CheckFile = new clsCheckFile(_SettingFilePath, clsCheckFile.XMLFILETYPE.ScenarioSetting);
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

        public DataTable GetAllScenarioList()
        {
            return ReadAllScenarioList();
        }
        #endregion
        #region "Select cases"
        private XmlNodeList OnePlayerSettingScenario(int Senarioid)
        {
            XmlDocument XD = LoadDoc();
            // Matches Scenario elements on their ID attribute written as plain digits; the result
            // is null when the document could not be loaded.
            return XD?.SelectNodes("/ScenarioSetting/Scenario[@ID='" + Senarioid.ToString() + "']");



        }
        private XmlNodeList AllScenarioList()
        {
            XmlDocument XD = LoadDoc();
            return XD != null ? XD.SelectNodes("/ScenarioSetting/Scenario") : null;
        }
        #endregion
        #region "Create nodes"
        /// <summary>
        /// TeamQuantity is typed Int32 and ScenarioFlag Boolean, so Rows.Add converts the attribute
        /// text, turning "3" into 3 and "True" into true. Text that does not convert makes Rows.Add
        /// throw. GameTime is given no type and keeps the DataColumn default of String.
        /// </summary>
        private DataTable CreatedDatatable()
        {
            DataTable dt = new DataTable();

            DataColumn _ScenarioID = new DataColumn("ScenarioID");
            _ScenarioID.DataType = System.Type.GetType("System.Int32");
            dt.Columns.Add(_ScenarioID);
            DataColumn _TeamQuantity = new DataColumn("TeamQuantity");
            _TeamQuantity.DataType = System.Type.GetType("System.Int32");
            dt.Columns.Add(_TeamQuantity);
            DataColumn _GameTime = new DataColumn("GameTime");
            _ScenarioID.DataType = System.Type.GetType("System.Int32");
            dt.Columns.Add(_GameTime);
            DataColumn _ScenarioFlag = new DataColumn("ScenarioFlag");
            _ScenarioFlag.DataType = System.Type.GetType("System.Boolean");
            dt.Columns.Add(_ScenarioFlag);

            return dt;
        }
        #endregion
        #region "Read from Files"
        public DataTable ReadAllScenarioList()
        {
            
            XmlNodeList NodeColloection = AllScenarioList();
            DataTable dt = CreatedDatatable();
            if (NodeColloection != null)
            {
                foreach (XmlNode Node in NodeColloection)
                {
                   // Every Scenario element needs all four attributes. A missing one makes .Value
                   // throw NullReferenceException, a non-numeric ID makes int.Parse throw, and
                   // neither exception is caught here.
                   dt.Rows.Add( int.Parse(Node.Attributes["ID"].Value)  , Node.Attributes["TeamQuantity"].Value,  Node.Attributes["GameTime"].Value , Node.Attributes["ScenarioFlag"].Value);
                }
            }
            // A file with no Scenario elements, or one that could not be loaded, gives zero rows.
            // The default scenario 0 is then passed to the writer and returned as the only row.
            if (dt.Rows.Count == 0)
                {
                    clsWriteXmlScenarioSetting objW = new clsWriteXmlScenarioSetting("Settings\\ScenarioSetting.xml");
                objW.AddNodes(0, 2, 20, false);
                dt.Rows.Add( 0 , 2, 20, false);
            }
            return dt;
        }
        #endregion
        /// <summary>
        /// Builds the same four columns as CreatedDatatable, with the same types.
        /// </summary>
        private DataTable CreatedDatatable2()
        {
            DataTable dt = new DataTable();

            DataColumn _ScenarioID = new DataColumn("ScenarioID");
            _ScenarioID.DataType = System.Type.GetType("System.Int32");
            dt.Columns.Add(_ScenarioID);
            DataColumn _TeamQuantity = new DataColumn("TeamQuantity");
            _TeamQuantity.DataType = System.Type.GetType("System.Int32");
            dt.Columns.Add(_TeamQuantity);
            DataColumn _GameTime = new DataColumn("GameTime");
            _ScenarioID.DataType = System.Type.GetType("System.Int32");
            dt.Columns.Add(_GameTime);
            DataColumn _ScenarioFlag = new DataColumn("ScenarioFlag");
            _ScenarioFlag.DataType = System.Type.GetType("System.Boolean");
            dt.Columns.Add(_ScenarioFlag);

            return dt;
        }
        /// <summary>
        /// There are three outcomes. A matching element gives its own values. A loaded file without
        /// the id gives (id, 2, 20, false) in the table only and leaves the file as it is. A file
        /// that cannot be loaded gives the same row and also passes it to the writer. For example,
        /// id 5 missing from a readable file returns the row 5, 2, 20, false and writes nothing.
        /// </summary>
        public DataTable OneScenarioSetting(int Senarioid)
        {
            XmlDocument XD = LoadDoc();
            DataTable dt = CreatedDatatable2();
            if (XD != null)
            {
                XmlNode Node = XD.SelectSingleNode("/ScenarioSetting/Scenario[@ID='" + Senarioid.ToString() + "']");
                if (Node != null)
                {
                    dt.Rows.Add(int.Parse(Node.Attributes["ID"].Value), Node.Attributes["TeamQuantity"].Value, Node.Attributes["GameTime"].Value, Node.Attributes["ScenarioFlag"].Value);
                }
                else
                {
                    dt.Rows.Add(Senarioid, 2, 20, false);
                }
            }
            if (dt.Rows.Count == 0)
            {
                clsWriteXmlScenarioSetting objW = new clsWriteXmlScenarioSetting("Settings\\ScenarioSetting.xml");
                objW.AddNodes(Senarioid, 2, 20, false);
                dt.Rows.Add(Senarioid, 2, 20, false);
            }
            return dt;

        }

    }
}
