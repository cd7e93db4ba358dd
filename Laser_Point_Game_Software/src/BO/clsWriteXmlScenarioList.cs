/*
 * Adds or renames Scenario entries, each with ID and Name attributes, in the scenario list XML
 * file that clsReadXmlScenarioList reads. AddNodes checks the file through clsCheckFile. _AddNodes
 * then reloads the document, looks up the Scenario element by ID, and either appends a new element
 * or rewrites its Name; either way the whole document is saved. Failures appear as message boxes,
 * and AddNodes returns nothing, so callers cannot see the outcome.
 */
using System;

namespace BO
{
    public  class clsWriteXmlScenarioList
    {
        /// <summary>
        /// The constructor always replaces this initial value with its argument.
        /// </summary>
        string SettingFilePath = "Settings\\ScenarioList.xml";
        public clsWriteXmlScenarioList(string SettingFileAddress)
        {
            SettingFilePath = SettingFileAddress;
        }

        /*-----------------------------------------------------------------------------------------------*/
        #region เครื่องมือพื้นฐานในการสร้าง  อัพเดต ข้อมูลของAll Scenario บนไฟล์ XMl

        System.Xml.XmlDocument LoadDoc()
        {
            // Returns null on any failure, so _AddNodes would then throw inside AddNodes' catch.
            try
            {
                clsCheckFile ThisFile = new clsCheckFile(SettingFilePath, clsCheckFile.XMLFILETYPE.ScenarioList);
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
        /// The bool from _AddNodes is discarded here.
        /// </summary>
        public void AddNodes(string ScenarioName, int ScenarioId)
        {
            try
            {
                clsCheckFile ThisFile = new clsCheckFile(SettingFilePath, clsCheckFile.XMLFILETYPE.ScenarioList);
                if (ThisFile.CheckExistOrCreateFile())
                {
                    _AddNodes(ScenarioName, ScenarioId);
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
        /// <param name="Doc">ScenarioList.xml</param>
        /// <param name="ScenarioId">Scenarion ID ที่ต้องการตรวจสอบ</param>
        /// <returns>True หมายถึงมี Node ของ ScenarioID ที่ส่งไปแล้ว หาก  False หมายถึง Node ของ ScenarioId ที่ส่งไม่มีอยู่ ต้องทำการสร้าง Node ขึ้นมาฝม่</returns>
        bool CheckExistSenarioNode(System.Xml.XmlDocument Doc, int ScenarioId)
        {
            System.Xml.XmlNode ThisNode;
            // The ID is compared as attribute text: 4 gives /ScenarioList/Scenario[@ID='4'].
            ThisNode = Doc.SelectSingleNode("/ScenarioList/Scenario[@ID='" + ScenarioId + "']");

            if (ThisNode != null)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        private bool _AddNodes(string ScenarioName, int ScenarioId)
        {
            // A null Doc from a failed load makes the next lookup throw; AddNodes shows that
            // error.
            System.Xml.XmlDocument Doc = LoadDoc();

            //1 ตรวจสอบการสร้าง ScenarioNode
            bool ScenarioNodeExist = CheckExistSenarioNode(Doc, ScenarioId);

            // This acts as an upsert. Calling ("Alpha", 4) twice first appends <Scenario ID="4"
            // Name="Alpha"/>; the second call finds it and only rewrites Name, so no duplicate ID
            // is created.
            if (!ScenarioNodeExist)
            {
                return CreateSenarioNode(Doc, ScenarioName, ScenarioId);
            }
            else
            {
                return UpdateSenarioNode(Doc, ScenarioName, ScenarioId);

            }
        }
        /// <summary>
        /// สร้าง Node ของ ข้อมูล Element ของ Scenario 1 Scenario ลงไฟล ScenarioList.xml
        /// </summary>
        /// <param name="ScenarioId">ID ของ Scenario ที่ระบุตอนเริ่ม Scenario ซึ่งก็ระบุ จากผลการสช่า ScenarioSetting </param>
        /// <param name="ScenarioName">ชื่อของ Scenario นั้น</param>
        /// <returns></returns>
        bool CreateSenarioNode(System.Xml.XmlDocument Doc, string ScenarioName, int ScenarioId)
        {
            try
            {
                System.Xml.XmlElement Senario;
                Senario = Doc.CreateElement("Scenario");
                // The reader looks attributes up by name, so their order in the element does not
                // matter.
                Senario.SetAttribute("ID", ScenarioId.ToString());
                Senario.SetAttribute("Name", ScenarioName);

                // Appending as the last child of the root means the reader returns scenarios in
                // insertion order.
                Doc.DocumentElement.AppendChild(Senario);
                // SaveDoc's result is ignored, so true is returned even when the save failed and
                // showed an error.
                SaveDoc(Doc);
                return true;
            }
            catch (Exception ed)
            {
                System.Windows.Forms.MessageBox.Show(ed.Message);
                return false;
            }
        }
        /// <summary>
        /// อัพเดต Node ของ ข้อมูล Element ของ Scenario 1 Scenario ลงไฟล ScenarioList.xml
        /// </summary>
        /// <param name="ScenarioId">ID ของ Scenario ที่ระบุตอนเริ่ม Scenario ซึ่งก็ระบุ จากผลการสช่า ScenarioSetting </param>
        /// <param name="ScenarioName">ชื่อของ Scenario นั้น</param>
        /// <returns></returns>
        bool UpdateSenarioNode(System.Xml.XmlDocument Doc, string ScenarioName, int ScenarioId)
        {
            try
            {
                System.Xml.XmlNode TheNode;
                // Only Name is changed; the ID attribute used for the lookup stays as it is.
                TheNode = Doc.SelectSingleNode("/ScenarioList/Scenario[@ID='" + ScenarioId.ToString() + "']");

                // The existing element must have a Name attribute; elements created by
                // CreateSenarioNode always do.
                TheNode.Attributes["Name"].Value = ScenarioName;
                SaveDoc(Doc);

                return true;
            }
            catch (Exception ed)
            {
                System.Windows.Forms.MessageBox.Show(ed.Message);
                return false;
            }
        }

        /// <summary>
        /// บันทึกข้อมูลกลับลง File XMl ที่กำหนดไว้ **/
        /// </summary>
        bool SaveDoc(System.Xml.XmlDocument Doc)
        {

            try
            {
                // Overwrites the whole file; returns false and shows an error box on failure.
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
        /*-----------------------------------------------------------------------------------------------*/
    }
}
