/*
 * Plain value types carry one record each of general, club, port, player and team settings between
 * the XML readers, the writers and the rest of the program. A text-to-bool helper is used when
 * attributes are read. Each struct's ToString builds a readable dump by reflection over its public
 * fields, so a field added to a struct appears in its dump with no further change.
 */
using System;
using System.Reflection;

namespace BO
{
    public class clsEnums
    {
        /// <summary>
        /// Stored as child elements of a Settings root in the general settings file. When that file
        /// is missing, every field defaults to 0 except ComPortCommandRetyToSend, which defaults to
        /// 4.
        /// </summary>
        public struct GeneralSetting 
        {

            public int ComPortReadTimeOut;
            public int ComPortWriteTimeOut;
            public int ComPortCommandRetyToSend;
            public int ComPortTimeToUpdatePlayer;
            public int ShowAllertWhenPlayerUpdated;

            /// <summary>
            /// The struct is copied into a local so it can be handed to FieldInfo.GetValue as an
            /// object. Appending to a null string yields just the appended part, so the first field
            /// starts the text and later fields follow a line break. With ComPortReadTimeOut set to
            /// 100, the result begins "General Settings is:", then a line break, then
            /// "ComPortReadTimeOut: 100".
            /// </summary>
            public override String ToString()
            {
                String str= null;
                GeneralSetting gs = this;
                foreach (FieldInfo info in this.GetType().GetFields())
                {
                    if (str == null)
                    {str  +=  info.Name + ": " + info.GetValue(gs);}
                    else
                    {str = str +Environment.NewLine + info.Name + ": " + info.GetValue(gs);}
                }
                return "General Settings is:" + Environment.NewLine + str;

            }
        };
        /// <summary>
        /// Written to and read from the club info file as the child elements Clubname, ClubAddress,
        /// ClubTel and ClubMobile of a Settings root.
        /// </summary>
        public struct ClubInfo
        {
            public String Clubname ;
            public String ClubAddress;
            public String ClubTel;
            public String ClubMobile;
            /// <summary>
            /// Same reflection dump as GeneralSetting; a null string field prints as its name
            /// followed by ": " and nothing after it.
            /// </summary>
            public override String ToString()
            {
                String str = null;
                ClubInfo ci = this;
                foreach (FieldInfo info in this.GetType().GetFields())
                {
                    if (str == null)
                    { str += info.Name + ": " + info.GetValue(ci); }
                    else
                    { str = str + Environment.NewLine + info.Name + ": " + info.GetValue(ci); }
                }
                return "Club information is:" + Environment.NewLine + str;
            }
        }
        /// <summary>
        /// Compares the upper-cased text with "TRUE", so "true", "True" and "TRUE" give true, while
        /// any other text, including "1" or "yes", gives false. A null value throws
        /// NullReferenceException, which the player reader's catch turns into default settings.
        /// </summary>
        public static Boolean StringToBool(string Value)
        {
            return Value.ToUpper() == "TRUE";
        }
        public struct PortSetting
        {
            public bool ConnectingByNetwork;
            public String PortName;
            public String BaudRate;
            public String DataBits;
            public String Parity;
            public String StopBits;
            public String Iptext;            
            public int PortNumber;

            /// <summary>
            /// Same reflection pattern; bool and int fields print through their own ToString, e.g.
            /// "ConnectingByNetwork: False".
            /// </summary>
            public override String ToString()
            {
                String str = null;
                PortSetting ps = this;
                foreach (FieldInfo info in this.GetType().GetFields())
                {
                    if (str == null)
                    { str += info.Name + ": " + info.GetValue(ps); }
                    else
                    { str = str + Environment.NewLine + info.Name + ": " + info.GetValue(ps); }
                }
                return "Port Setting is:" + Environment.NewLine + str;
            }
        }
        /// <summary>
        /// Filled from the attributes of one Player element in the players settings file. The int
        /// fields go through int.Parse and GunVibre through HeadSound go through StringToBool.
        /// </summary>
        public struct PlayerSettings
        {
            public int ScenarioId;
            public String ScenarioName;
            public int TeamId;
            public String TeamName;
            public int PlayerId;
            public String PlayerName;
            public String Status;
            public int ShockerPower;
            public Boolean GunVibre;
            public Boolean GunSound;
            public Boolean GunKicker;
            public Boolean VestVibre;
            public Boolean VestSound;
            public Boolean HeadVibre;
            public Boolean HeadSound;
            public String PlayerNormalColor;
            public String PlayerAlarmColor;
            public int ShockerOnTime;

            public override String ToString()
            {
                String str = null;
                PlayerSettings ps = this;
                foreach (FieldInfo info in this.GetType().GetFields())
                {
                    if (str == null)
                    {str += info.Name + ": " + info.GetValue(ps);}
                    else
                    {str = str + Environment.NewLine + info.Name + ": " + info.GetValue(ps);}
                }
                return "Player Setting is:" + Environment.NewLine + str;
            }
        }
        public struct TeamSetting
        {
            public int ScenarioID;
            public int TeamID;
            public String TeamName;
            public String TeamNormalColor;
            public String TeamAlarmColor;
            public int AlarmTime;
            public int BulletCapacity;
            public int MagazineCapacity;
            public int DamageGun;
            public int DamageVest;
            public int DamageHead;
            public int MagazineMode;
            public int MagazineFillTime;

            /// <summary>
            /// Same reflection dump as the other structs, headed "Team Setting is:".
            /// </summary>
            public override  String ToString()
            {
                String str = null;
                TeamSetting ts = this;
                foreach (FieldInfo info in this.GetType().GetFields())
                {
                    if (str == null)
                    {str += info.Name + ": " + info.GetValue(ts);}
                    else
                    {str = str + Environment.NewLine + info.Name + ": " + info.GetValue(ts);}
                }
                return "Team Setting is:" + Environment.NewLine + str;
            }

        }
    }
}
