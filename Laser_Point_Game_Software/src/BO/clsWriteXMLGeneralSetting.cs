/*
 * Stores and restores the GeneralSetting struct as a small XML file whose Settings root holds one
 * child element per field. CreateXmlFile overwrites the whole file from a struct. ReadXmlSetting
 * starts from built-in defaults, replaces them with the values found in the file, and writes the
 * defaults out when the file is missing.
 */
using System;
using System.Text;
using System.Xml;
using System.IO;

namespace BO
{
    public class clsWriteXMLGeneralSetting
    {
        /// <summary>
        /// The constructor, the only one, replaces this initial value with its argument.
        /// </summary>
        private string SettingFilePath = "Settings\\GeneralSetting.xml";

        public clsWriteXMLGeneralSetting(String SettingFileAddress)
        {
            SettingFilePath = SettingFileAddress;
        }
         /// <summary>
         /// The element names must match the ones ReadXmlSetting looks up. The reader selects each
         /// child by name, so the order written here need not follow the struct.
         /// </summary>
         private void CreateSetting(XmlTextWriter writer, clsEnums.GeneralSetting GS)
        {

            writer.WriteStartElement("ComPortCommandRetyToSend");
            writer.WriteString(GS.ComPortCommandRetyToSend.ToString());
            writer.WriteEndElement();

            writer.WriteStartElement("ComPortReadTimeOut");
            writer.WriteString(GS.ComPortReadTimeOut.ToString());
            writer.WriteEndElement();

            writer.WriteStartElement("ComPortTimeToUpdatePlayer");
            writer.WriteString(GS.ComPortTimeToUpdatePlayer.ToString());
            writer.WriteEndElement();

            writer.WriteStartElement("ComPortWriteTimeOut");
            writer.WriteString(GS.ComPortWriteTimeOut.ToString());
            writer.WriteEndElement();

            writer.WriteStartElement("ShowAllertWhenPlayerUpdated");
            writer.WriteString(GS.ShowAllertWhenPlayerUpdated.ToString());
            writer.WriteEndElement();

        }
        /// <summary>
        /// Replaces any existing file. An exception from the writer, such as one for a missing
        /// folder, is not caught and reaches the caller.
        /// </summary>
        public void CreateXmlFile(clsEnums.GeneralSetting GS)
        {
            XmlTextWriter writer = new XmlTextWriter(SettingFilePath, System.Text.Encoding.UTF8);
            // Passing true writes standalone="yes" into the XML declaration.
            writer.WriteStartDocument(true);
            writer.Formatting = Formatting.Indented;
            writer.Indentation = 2;
            writer.WriteStartElement("Settings");

            CreateSetting(writer, GS);

            writer.WriteEndElement();
            writer.WriteEndDocument();
            writer.Close();
        }

        public clsEnums.GeneralSetting ReadXmlSetting()
        {
            clsEnums.GeneralSetting GS = new clsEnums.GeneralSetting
            {
                ComPortReadTimeOut = 0,
                ComPortWriteTimeOut = 0,
                ComPortCommandRetyToSend = 4,
                ComPortTimeToUpdatePlayer = 0,
                ShowAllertWhenPlayerUpdated = 0
            };
            if (File.Exists(SettingFilePath))
            {
                try
                {
                    XmlDocument xmldoc = new XmlDocument();
                    xmldoc.Load(SettingFilePath);
                    // The absolute path matches the root only when it is named Settings. With any
                    // other root the loop does nothing, and the defaults are returned with the
                    // file left as it is.
                    XmlNodeList xmlnode = xmldoc.DocumentElement.SelectNodes("/Settings");
                    foreach (XmlNode node in xmlnode)
                    {
                        // Values are assigned one by one, so a failure part way keeps the earlier
                        // ones. For example, if ComPortCommandRetyToSend is missing, both timeouts
                        // come from the file, and the retry count (4) and the two remaining fields
                        // (0) keep their defaults.
                        GS.ComPortReadTimeOut = int.Parse(node.SelectSingleNode("ComPortReadTimeOut").InnerText);
                        GS.ComPortWriteTimeOut = int.Parse(node.SelectSingleNode("ComPortWriteTimeOut").InnerText);
                        GS.ComPortCommandRetyToSend = int.Parse(node.SelectSingleNode("ComPortCommandRetyToSend").InnerText);
                        GS.ComPortTimeToUpdatePlayer = int.Parse(node.SelectSingleNode("ComPortTimeToUpdatePlayer").InnerText);
                        GS.ShowAllertWhenPlayerUpdated = int.Parse(node.SelectSingleNode("ShowAllertWhenPlayerUpdated").InnerText);
                    }
                    return GS;
                }
                catch (Exception)
                { }
                
            }
            else
            {
                // The defaults are written only when the file is absent; a damaged file is left as
                // it is. Only a folder named "Settings" under the working directory is created,
                // whatever the configured path is.
                if (!System.IO.Directory.Exists("Settings"))
                    System.IO.Directory.CreateDirectory("Settings");
                CreateXmlFile(GS);
            }
            return GS;

        }
    }
}
