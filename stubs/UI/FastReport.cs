// Stand-in for FastReport's Report (no registry serves it; a report renderer is not rebuilt):
// Load reads the .frx file (a missing file throws), RegisterData and SetParameterValue keep what
// they are given, and Show lists the parameters and the registered rows in a plain window.
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Xml;

namespace FastReport
{
    public class Report
    {
        private readonly XmlDocument Definition = new XmlDocument();
        private readonly Dictionary<string, DataTable> Data = new Dictionary<string, DataTable>();
        private readonly Dictionary<string, object> Parameters = new Dictionary<string, object>();

        public void Load(string FileName) => Definition.Load(FileName);

        public void RegisterData(DataTable Table, string Name) => Data[Name] = Table;

        public void SetParameterValue(string Name, object Value) => Parameters[Name] = Value;

        public void Show()
        {
            Form window = new Form { Text = Definition.DocumentElement.GetAttribute("ReportInfo.Name"), Width = 800, Height = 500 };
            ListBox header = new ListBox { Dock = DockStyle.Top, Height = 90 };
            foreach (KeyValuePair<string, object> p in Parameters)
                header.Items.Add(p.Key + ": " + p.Value);
            window.Controls.Add(new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, DataSource = FirstTable() });
            window.Controls.Add(header);
            window.Show();
        }

        /// <summary>The rows of the report's data source, as the .frx file names it.</summary>
        private DataTable FirstTable()
        {
            XmlElement source = Definition.SelectSingleNode("//TableDataSource") as XmlElement;
            string name = source?.GetAttribute("ReferenceName");
            return name != null && Data.ContainsKey(name) ? Data[name] : null;
        }
    }
}
