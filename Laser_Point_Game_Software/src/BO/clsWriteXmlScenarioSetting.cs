/*
 * Stores per-scenario game settings (team quantity, game time and a flag) as attributes of
 * Scenario elements keyed by ID, under a ScenarioSetting root. AddNodes is the entry point: it
 * checks the file through clsCheckFile, then _AddNodes reloads the document and creates or updates
 * the element for that ID. Both the create and the update path return SaveDoc's result, so true
 * from AddNodes means the file was written. The class has no access modifier, so it is internal to
 * its assembly.
 */
using System;

namespace BO
{
    class clsWriteXmlScenarioSetting
    {
        /// <summary>
        /// The constructor always replaces this initial value with its argument.
        /// </summary>
        string SettingFilePath = "Settings\\ScenarioSetting.xml";
        public clsWriteXmlScenarioSetting(string SettingFileAddress)
        {
            SettingFilePath = SettingFileAddress;
        }
        /*-----------------------------------------------------------------------------------------------*/
        #region เครื่องมือพื้นฐานในการสร้าง  อัพเดต ข้อมูลของ Scenario บนไฟล์ XMl

        System.Xml.XmlDocument LoadDoc()
        {
            // Returns null on any failure; _AddNodes does not test for that, so AddNodes' catch
            // handles the resulting exception.
            try
            {

                clsCheckFile ThisFile = new clsCheckFile(SettingFilePath, clsCheckFile.XMLFILETYPE.ScenarioSetting);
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
        /// Returns false when the file check fails, when saving fails, or on any exception; an
        /// exception is also shown in an error box.
        /// </summary>
        public bool AddNodes(int ScenarioId, int TeamQuantity, int GameTime, bool ScenarioFlag)
        {
            try
            {
                clsCheckFile ThisFile = new clsCheckFile(SettingFilePath, clsCheckFile.XMLFILETYPE.ScenarioSetting);
                if (ThisFile.CheckExistOrCreateFile())
                {
                    return _AddNodes(ScenarioId, TeamQuantity, GameTime, ScenarioFlag);
                }
                else
                {
                    return false;
                }

            }
            catch (Exception ed)
            {
                System.Windows.Forms.MessageBox.Show(ed.Message, "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return false;
                ;
            }
        }

        /// <summary>
        /// ตรวจสอบว่า ScenarioId ที่ส่งมี Node อยู่หรือไม่
        /// </summary>
        /// <param name="Doc">ScenarioSetting.xml</param>
        /// <param name="ScenarioId">Scenarion ID ที่ต้องการตรวจสอบ</param>
        /// <returns>True หมายถึงมี Node ของ ScenarioID ที่ส่งไปแล้ว หาก  False หมายถึง Node ของ ScenarioId ที่ส่งไม่มีอยู่ ต้องทำการสร้าง Node ขึ้นมาฝม่</returns>
        bool CheckExistSenarioNode(System.Xml.XmlDocument Doc, int ScenarioId)
        {
            System.Xml.XmlNode ThisNode;
            // The ID is compared as attribute text: 7 gives /ScenarioSetting/Scenario[@ID='7'].
            ThisNode = Doc.SelectSingleNode("/ScenarioSetting/Scenario[@ID='" + ScenarioId + "']");

            if (ThisNode != null)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        private bool _AddNodes(int ScenarioId, int TeamQuantity, int GameTime, bool ScenarioFlag)
        {
            System.Xml.XmlDocument Doc = LoadDoc();

            //1 ตรวจสอบการสร้าง ScenarioNode
            bool ScenarioNodeExist = CheckExistSenarioNode(Doc, ScenarioId);

            // This acts as an upsert by ID. A second call with ID 7 updates the three setting
            // attributes of the existing element rather than appending another one.
            if (!ScenarioNodeExist)
            {
                return CreateSenarioNode(Doc, ScenarioId, TeamQuantity, GameTime, ScenarioFlag);
            }
            else
            {
                return UpdateSenarioNode(Doc, ScenarioId, TeamQuantity, GameTime, ScenarioFlag);
            }
        }

        /// <summary>
        /// บันทึกข้อมูลกลับลง File XMl ที่กำหนดไว้ **/
        /// </summary>
        bool SaveDoc(System.Xml.XmlDocument Doc)
        {

            try
            {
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


        #region เครื่องมือเพื่มเติมเฉพาะตัว clsWriteXmlScenarioSetting
        /// <summary>
        /// สร้าง Node ของ ข้อมูล Element ของ Scenario 1 Scenario ลงไฟล ScenarioSetting.xml
        /// </summary>
        /// <param name="ScenarioId">ID ของ Scenario ที่ระบุตอนเริ่ม Scenario ซึ่งก็ระบุ จากผลการสช่า ScenarioSetting </param>
        /// <returns></returns>
        bool CreateSenarioNode(System.Xml.XmlDocument Doc, int ScenarioId, int TeamQuantity, int GameTime, bool ScenarioFlag)
        {
            try
            {
                System.Xml.XmlElement Senario;
                Senario = Doc.CreateElement("Scenario");
                // Each value goes through ToString: a bool true is stored as "True", and GameTime
                // 300 is stored as "300".
                Senario.SetAttribute("ID", ScenarioId.ToString());
                Senario.SetAttribute("TeamQuantity", TeamQuantity.ToString());
                Senario.SetAttribute("GameTime", GameTime.ToString());
                Senario.SetAttribute("ScenarioFlag", ScenarioFlag.ToString());

                Doc.DocumentElement.AppendChild(Senario);
                // Returns whether the file was written, so a failed save reaches the caller as
                // false.
                return SaveDoc(Doc);
            }
            catch (Exception ed)
            {
                System.Windows.Forms.MessageBox.Show(ed.Message);
                return false;
            }
        }

        /// <summary>
        /// อัพเดต Node ของ ข้อมูล Element ของ Scenario 1 Scenario ลงไฟล ScenarioSetting.xml
        /// </summary>
        /// <param name="ScenarioId">ID ของ Scenario ที่ระบุตอนเริ่ม Scenario ซึ่งก็ระบุ จากผลการสช่า ScenarioSetting </param>
        /// <returns></returns>
        bool UpdateSenarioNode(System.Xml.XmlDocument Doc, int ScenarioId, int TeamQuantity, int GameTime, bool ScenarioFlag)
        {
            try
            {
                System.Xml.XmlNode TheNode;
                // The element found here was just confirmed to exist by _AddNodes.
                TheNode = Doc.SelectSingleNode("/ScenarioSetting/Scenario[@ID='" + ScenarioId.ToString() + "']");

                // All three attributes must already exist, as they do on elements written by
                // CreateSenarioNode. ID is never changed.
                TheNode.Attributes["TeamQuantity"].Value = TeamQuantity.ToString();
                TheNode.Attributes["GameTime"].Value = GameTime.ToString();
                TheNode.Attributes["ScenarioFlag"].Value = ScenarioFlag.ToString();
                // Saves the whole document and passes its result back to AddNodes.
                return SaveDoc(Doc);
            }
            catch (Exception ed)
            {
                System.Windows.Forms.MessageBox.Show(ed.Message);
                return false;
            }
        }
        #endregion
    }

}
