/*
 * Keeps the club details in an XML file with a Settings root and four text elements.
 * ReadXmlSetting fills a ClubInfo from the file. On any failure it builds fixed default details,
 * writes them over the file and returns them. CreateXmlFile writes a struct to the file and
 * reports success as a bool.
 */
using System;
using System.Text;
using System.Xml;
using System.IO;

namespace BO
{
    public class clsXMLClubInfo
    {
        private string SettingFilePath = "Settings\\ClubInfo.xml";

        public clsXMLClubInfo(String SettingFileAddress)
        {
            SettingFilePath = SettingFileAddress;
        }
        private void CreateSetting(XmlTextWriter writer, clsEnums.ClubInfo CI)
        {
            
            writer.WriteStartElement("Clubname");
            writer.WriteString(CI.Clubname);
            writer.WriteEndElement();

            writer.WriteStartElement("ClubAddress");
            writer.WriteString(CI.ClubAddress);
            writer.WriteEndElement();

            writer.WriteStartElement("ClubTel");
            writer.WriteString(CI.ClubTel);
            writer.WriteEndElement();

            writer.WriteStartElement("ClubMobile");
            writer.WriteString(CI.ClubMobile);
            writer.WriteEndElement();


        }
        /// <summary>
        /// Any exception while opening or writing, such as one for a missing folder or a locked
        /// file, makes this return false instead of throwing.
        /// </summary>
        public bool CreateXmlFile(clsEnums.ClubInfo CI)
        {
            try
            {
                XmlTextWriter writer = new XmlTextWriter(SettingFilePath, System.Text.Encoding.UTF8);
                writer.WriteStartDocument(true);
                writer.Formatting = Formatting.Indented;
                writer.Indentation = 2;
                writer.WriteStartElement("Settings");

                CreateSetting(writer, CI);

                writer.WriteEndElement();
                writer.WriteEndDocument();
                writer.Close();
                return true;
            }
            catch { return false; }
        }
        /// <summary>
        /// Unlike the general settings reader, this overwrites with the defaults a file that exists
        /// but cannot be read, or that lacks one of the four elements. A root with another name
        /// matches nothing, so the struct comes back with null fields and the file is not
        /// rewritten.
        /// </summary>
        public clsEnums.ClubInfo ReadXmlSetting()
        {
            clsEnums.ClubInfo CI = new clsEnums.ClubInfo();
            try
            {
                // Only the relative Settings folder is created, whatever the configured path is.
                if (!System.IO.Directory.Exists("Settings"))
                    System.IO.Directory.CreateDirectory("Settings");

                XmlDocument xmldoc = new XmlDocument();
                xmldoc.Load(SettingFilePath);
                XmlNodeList xmlnode = xmldoc.DocumentElement.SelectNodes("/Settings");
                foreach (XmlNode node in xmlnode)
                {
                    CI.Clubname = node.SelectSingleNode("Clubname").InnerText;
                    CI.ClubAddress = node.SelectSingleNode("ClubAddress").InnerText;
                    CI.ClubTel = node.SelectSingleNode("ClubTel").InnerText;
                    CI.ClubMobile = node.SelectSingleNode("ClubMobile").InnerText;
                }
                
                return CI;
            }
            catch
            {
                
            }
            
                // Reached only after an exception, and any fields read before the failure are
                // replaced. The result of CreateXmlFile is not checked, so the defaults are
                // returned even when the write fails.
                CI.Clubname = "Example Games Co.";
                CI.ClubAddress = "1 Sample st., Sample City.";
                CI.ClubTel = "";
                CI.ClubMobile = "+15555550100";
                CreateXmlFile(CI);
            return CI;

        }
    }
}
