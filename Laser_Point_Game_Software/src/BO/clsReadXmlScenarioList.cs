/*
 * Reads scenario entries from an XML scenario list into two-column DataTables, with ScenarioID as
 * an int and ScenarioName as a string. Each read reloads the file through LoadDoc, which parses it
 * only when clsCheckFile.CheckExistOrCreateFile returns true. The read then selects
 * /ScenarioList/Scenario elements, either all of them or those with a given ID attribute, and
 * copies each element's ID and Name attributes into one row. If the file cannot be loaded, the
 * result is an empty table with the same two columns, not an exception.
 */
using System;

namespace BO
{
    public class clsReadXmlScenarioList
    {
        /// <summary>
        /// Path passed to the constructor; no document is cached, so every read parses this file
        /// again.
        /// </summary>
        string _SettingFilePath;
        /// <param name="SettingFilePath">ที่อยู่ของ XMl File ที่ต้องการเปิด</param>
        public clsReadXmlScenarioList(string SettingFilePath)
        {
            this._SettingFilePath = SettingFilePath;
        }

        /// <summary>
        /// เปิดไฟล์ XMl ที่ถูกกำหนด STANDARD ไว้ก่อนแล้ว**/
        /// </summary>
        System.Xml.XmlDocument LoadDoc()
        {
            // Any exception, from the file check or from parsing, is swallowed and turned into
            // null, so a missing file and malformed XML look the same to callers.
            try
            {
                clsCheckFile ThisFile = new clsCheckFile(_SettingFilePath, clsCheckFile.XMLFILETYPE.ScenarioList);
                if (ThisFile.CheckExistOrCreateFile())
                {
                    System.Xml.XmlDocument Doc = new System.Xml.XmlDocument();
                    Doc.Load(this._SettingFilePath);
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
        /// Same result as ReadAllScenarioList, which it calls directly.
        /// </summary>
        public System.Data.DataTable GetAllScenarioList()
        {
            return this.ReadAllScenarioList();
        }

        private System.Xml.XmlNodeList SelectOneScenario(int Senarioid)
        {
            System.Xml.XmlDocument Doc = LoadDoc();
            System.Xml.XmlNodeList Nodes;
            if (Doc != null)
            {
                Nodes = Doc.SelectNodes("/ScenarioList/Scenario[@ID='" + Senarioid + "']");
                return Nodes;
            }
            // Null on a load failure; ReadOneScenarioList then returns an empty table.
            return null;
        }

        private System.Xml.XmlNodeList AllScenarioList()
        {

            System.Xml.XmlDocument Doc = LoadDoc();
            System.Xml.XmlNodeList Nodes;
            if (Doc != null)
            {

                Nodes = Doc.SelectNodes("/ScenarioList/Scenario");
                return Nodes;
            }
            return null;
        }

        /// <summary>
        /// CreatedDatatable 
        /// </summary>
        private System.Data.DataTable CreatedDatatable()
        {
            // Create new DataTable.
            System.Data.DataTable table = new System.Data.DataTable();

            // Declare DataColumn and DataRow variables.
            System.Data.DataColumn column;

            // Create new DataColumn, set DataType, ColumnName and add to DataTable.
            column = new System.Data.DataColumn("ScenarioID");
            // Column types fix the row shape that both read methods fill: an int ID first, then a
            // string name.
            column.DataType = System.Type.GetType("System.Int32");


            // Add DataColumn to DataTable.
            table.Columns.Add(column);

            // Create second column. 
            column = new System.Data.DataColumn("ScenarioName");
            column.DataType = System.Type.GetType("System.String");

            // Add DataColumn to DataTable.
            table.Columns.Add(column);

            return table;
        }

        /// <summary>
        /// Every Scenario element must carry a Name attribute and an ID that parses as an int. A
        /// missing attribute or a non-numeric ID throws here, and nothing in this method catches
        /// it.
        /// </summary>
        public System.Data.DataTable ReadAllScenarioList()
        {

            System.Xml.XmlNodeList AllSData = AllScenarioList();
            System.Data.DataTable table = CreatedDatatable();

            // A file that cannot be loaded gives an empty table.
            if (AllSData != null)
            foreach (System.Xml.XmlNode n in AllSData)
            {
                // Values are passed in column order (ID, then Name); rows follow document order.
                table.Rows.Add(int.Parse(n.Attributes["ID"].Value), n.Attributes["Name"].Value);
            }
            return table;
        }

        /// <summary>
        /// Gives zero rows for an unknown ID, and more than one row if the file repeats an ID.
        /// </summary>
        public System.Data.DataTable ReadOneScenarioList(int Senarioid)
        {
            System.Xml.XmlNodeList OneScenario = SelectOneScenario(Senarioid);
            System.Data.DataTable table = CreatedDatatable();
            if (OneScenario != null)
            foreach (System.Xml.XmlNode n in OneScenario)
            {
                table.Rows.Add(int.Parse(n.Attributes["ID"].Value), n.Attributes["Name"].Value);
            }

            return table;

        }
    }
}
