/*
 * Makes sure an XML settings file exists before a reader or writer loads it. The constructor
 * stores a path and a file kind. CheckExistOrCreateFile then creates a missing parent folder and,
 * after that, a missing file. CreateFile fills the new file with an XML document that holds only
 * the empty root element XmlFileTypeString picks for the kind. An existing file is left untouched
 * and its content is not checked. Failures in the create steps show an error box and come back as
 * false.
 */
using System;
using System.IO;
using System.Xml;
using System.Windows.Forms;

namespace BO
{
    class clsCheckFile
    {

        /// <summary>
        /// The numeric values are explicit, 0 to 5; the kind only decides which root element a
        /// newly created file gets.
        /// </summary>
        public enum XMLFILETYPE { FirePower = 0, ClubInfo =1 , PlayersSetting =2, ScenarioSetting= 3,ScenarioList=4 ,TeamSetting=5}
        private XMLFILETYPE _FileType { get; set; }
        private string _FilePath { get; set; }
        
        public clsCheckFile(string SettingFilePath, XMLFILETYPE FileType)
        {
            _FileType = FileType;
            _FilePath = SettingFilePath;
        }

        /// <summary>
        /// Each declared kind maps to one empty root element; for example, PlayersSetting gives the
        /// PlayersSetting root that the player reader's XPath starts from. The default arm is
        /// reached only for a value outside the declared members.
        /// </summary>
        private string XmlFileTypeString()
        {
            switch (_FileType)
            {
                case XMLFILETYPE.FirePower:
                    return "<FirePowerSetting></FirePowerSetting>";
                case XMLFILETYPE.ClubInfo:
                    return "<Settings></Settings>";
                case XMLFILETYPE.PlayersSetting:
                    return "<PlayersSetting></PlayersSetting>";
                    case XMLFILETYPE.ScenarioSetting:
                    return "<ScenarioSetting></ScenarioSetting>";
                case XMLFILETYPE.ScenarioList:
                    return "<ScenarioList></ScenarioList>";
                case XMLFILETYPE.TeamSetting :
                    return "<TeamSetting></TeamSetting>";
                default:
                    return "<Not Load></Not Load>";
            }

        }
        /// <summary>
        /// Returns true when the file already exists or was just created. A path with no folder
        /// part, such as "Players.xml", gives an empty directory name. Directory.Exists reports
        /// that name as missing and Directory.CreateDirectory rejects it, so the call ends in an
        /// error box and false.
        /// </summary>
        public bool CheckExistOrCreateFile()
        {
            try
            {
                if (!Directory.Exists(Path.GetDirectoryName(_FilePath)))
                {
                    if (!CreateDirectory(Path.GetDirectoryName(_FilePath)))
                        return false;
                }
                if (!File.Exists(_FilePath))
                {
                    return CreateFile();
                }
                return true;
            }
            catch
            {
                return false;
            }
        }
        
        private bool CreateDirectory(string  DirName)
        {
            try
            {
                Directory.CreateDirectory( DirName);
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }
        private bool CreateFile()
        {
            try
            {
                XmlDocument Doc = new XmlDocument();
                // Parsing the fixed text before saving means the new file is written with exactly
                // the root element the readers query.
                Doc.LoadXml(XmlFileTypeString());
                Doc.Save(_FilePath);
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }
    }
}
