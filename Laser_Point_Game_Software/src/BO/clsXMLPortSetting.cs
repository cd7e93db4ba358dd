/*
 * Persists one connection configuration (serial port parameters plus an IP address, a port number
 * and a network flag) as child elements of a Settings root in an XML file. CreateXmlFile writes
 * the whole file from a PortSetting value with XmlTextWriter, and ReadXmlSetting parses it back by
 * element name. On any read failure, such as a missing file, a missing element or a non-numeric
 * port number, ReadXmlSetting returns fixed defaults and writes them to the file, so the first
 * read creates the file.
 */
using System.IO;
using System.Xml;
using System.Windows;
using System.Xml.Schema;
using System.Xml.XPath;
using System.Text;

namespace BO
{
   /* =================================================================================*/
    #region clsXMLPortSetting.cs Class - เป็นเครื่องมือบันทึก การเชื่อมต่อ COM port ระหว่าง Software กับ อุปกรณ์ 
   // http://www.codeproject.com/Tips/420321/Read-and-Modify-XML-file-databind-in-WPF-DataGrid
    ///* ใช้ในการ Config ค่า Port Com
    /// 
    /// a)สร้างไฟล์ Config ที่เก็บ Store ค่า port ที่ใช้กับอุปกรณ์
    ///        หากผู้ใช้เป็น ผู้นำเข้าข้อมูล หรือ Admin  ตามที่ Software กำหนด
    ///        //1)BaudRate = "9600"
    ///        //2)CPUandComPort = "COM3"
    ///        //3)DataBits = "8"
    ///        //4)Parity = "None"
    ///        //5)StopBits = "One"
    ///        หากผู้ใช้เป็น User ธรรมดา
    ///                    
    /// b) อ่านไฟล์ Port Setting File ที่ถูกเตรียมไว้
    ///
    /// c) อ่าน ไอพี ที่ Setting ไว้สำหรับการเชื่อมต่อ กับเครื่อง Shocker หรือ เครื่อง อุปกรณ
    ///     -ตรวจสอบการใช้งานของ TCP socket ของ Process ทั้งหมดว่า มีใครใช้อยู่หรือไม่**/
    ///  
    public class clsXMLPortSetting
    {
        /// <summary>
        /// The constructor always replaces this initial value with its argument.
        /// </summary>
        string SettingFilePath = "Settings\\PortSetting.xml";
        public clsXMLPortSetting(string SettingFileAddress)
        {
            SettingFilePath = SettingFileAddress;
        }
        /// <summary>
        /// สร้างฟอแม็ตรูปแบบใน XML
        /// </summary>
        /// <param name="writer">System.Xml.XmlTextWriter</param>
        void CreateSetting(System.Xml.XmlTextWriter writer, clsEnums.PortSetting PS)
        {
            // Element names must match the names ReadXmlSetting looks up; their order only sets
            // the file layout.
            writer.WriteStartElement("PortName");
            writer.WriteString(PS.PortName);
            writer.WriteEndElement();

            writer.WriteStartElement("BaudRate");
            writer.WriteString(PS.BaudRate);
            writer.WriteEndElement();

            writer.WriteStartElement("DataBits");
            writer.WriteString(PS.DataBits);
            writer.WriteEndElement();

            writer.WriteStartElement("Parity");
            writer.WriteString(PS.Parity);
            writer.WriteEndElement();

            writer.WriteStartElement("StopBits");
            writer.WriteString(PS.StopBits);
            writer.WriteEndElement();

            writer.WriteStartElement("Iptext");
            writer.WriteString(PS.Iptext);
            writer.WriteEndElement();

            writer.WriteStartElement("PortNumber");
            // PortNumber is an int and ConnectingByNetwork a bool, so both are written through
            // ToString; the bool becomes "True" or "False", which is read back through
            // clsEnums.StringToBool.
            writer.WriteString(PS.PortNumber.ToString());
            writer.WriteEndElement();


            writer.WriteStartElement("ConnectingByNetwork");
            writer.WriteString(PS.ConnectingByNetwork.ToString());
            writer.WriteEndElement();

        }
        public bool CreateXmlFile(clsEnums.PortSetting PS)
        {

            try
            {
                // XmlTextWriter creates or overwrites the file, so each call replaces the whole
                // previous configuration. WriteStartDocument(true) writes a declaration marked
                // standalone.
                System.Xml.XmlTextWriter writer = new System.Xml.XmlTextWriter(SettingFilePath, System.Text.Encoding.UTF8);
                writer.WriteStartDocument(true);
                // Child elements are indented by two spaces.
                writer.Formatting = System.Xml.Formatting.Indented;
                writer.Indentation = 2;
                writer.WriteStartElement("Settings");
                CreateSetting(writer, PS);
                writer.WriteEndElement();
                writer.WriteEndDocument();
                // Closing flushes the content to disk; any exception before this point makes the
                // method return false.
                writer.Close();
                return true;
            }
            catch
            {
                return false;
            }
        }
        public clsEnums.PortSetting ReadXmlSetting()
        {
            clsEnums.PortSetting ThisPortSetting = new clsEnums.PortSetting();
            try
            {
                // This creates a Settings folder under the current working directory, not
                // necessarily the folder of SettingFilePath.
                if (!Directory.Exists("Settings"))
                    Directory.CreateDirectory("Settings");

                System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                doc.Load(this.SettingFilePath);
                // "/Settings" matches only a root element named Settings, so the loop runs at most
                // once. A file with a different root runs zero iterations and returns the new
                // PortSetting unfilled, without writing defaults.
                System.Xml.XmlNodeList Nodes = doc.DocumentElement.SelectNodes("/Settings");

                foreach (System.Xml.XmlNode n in Nodes)
                {
                    ThisPortSetting.PortName = n.SelectSingleNode("PortName").InnerText;
                    ThisPortSetting.BaudRate = n.SelectSingleNode("BaudRate").InnerText;
                    ThisPortSetting.DataBits = n.SelectSingleNode("DataBits").InnerText;
                    ThisPortSetting.Parity = n.SelectSingleNode("Parity").InnerText;
                    ThisPortSetting.StopBits = n.SelectSingleNode("StopBits").InnerText;
                    ThisPortSetting.Iptext = n.SelectSingleNode("Iptext").InnerText;
                    // A non-numeric PortNumber, like any missing element, throws and sends control
                    // to the defaults below.
                    ThisPortSetting.PortNumber = int.Parse(n.SelectSingleNode("PortNumber").InnerText);
                    ThisPortSetting.ConnectingByNetwork = clsEnums.StringToBool(n.SelectSingleNode("ConnectingByNetwork").InnerText);


                }
                return ThisPortSetting;
            }
            catch
            {
                // All eight fields are reassigned, so values filled in before a failure are
                // discarded in favour of the defaults.
                ThisPortSetting.PortName = "COM4";
                ThisPortSetting.BaudRate = "115200";
                ThisPortSetting.DataBits = "8";
                ThisPortSetting.Parity = "None";
                ThisPortSetting.StopBits = "One";
                ThisPortSetting.Iptext = "192.168.1.1";
                ThisPortSetting.PortNumber = 8080;
                ThisPortSetting.ConnectingByNetwork = false;
                // The defaults are written back to the file, but CreateXmlFile's result is
                // ignored: the defaults are returned even if the write fails.
                CreateXmlFile(ThisPortSetting);
                return ThisPortSetting;

            }
        }
        #endregion
    }
}
