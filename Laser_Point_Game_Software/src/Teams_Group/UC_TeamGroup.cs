using System;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Player_Details;

namespace Teams_Group
{
    /// <summary>
    /// A team box of the main window: the team's name, colour and settings, and its player cards
    /// in PanelPlayers. The defaults are those of a team with no stored settings.
    /// </summary>
    public partial class UC_TeamGroup : UserControl
    {
        /// <summary>Raised after a colour of the colour menu was chosen; sender is that item.</summary>
        public event EventHandler btnsTeamColorClick;

        private UC_PlayerDetails.TeamColor TeamColor = UC_PlayerDetails.TeamColor.Red;

        public UC_TeamGroup()
        {
            InitializeComponent();
            SetPlayerTeamColor(TeamColor);
        }

        public string TeamName { get { return txtTeamName.Text; } set { txtTeamName.Text = value; } }
        public int TeamID { get; set; } = 1;
        public int BulletCapacity { get; set; } = 300;
        public int MagazineCapacity { get; set; } = 30;
        public int DamageGun { get; set; } = 5;
        public int DamageVest { get; set; } = 3;
        public int DamageHead { get; set; } = 5;
        public int MagazineFillTime { get; set; } = 1;
        public bool MagazineMode { get; set; }
        public int AlarmTime { get; set; } = 3;
        private UC_PlayerDetails.TeamColor AlarmColor = UC_PlayerDetails.TeamColor.Green;

        /// <summary>The team's alarm colour, which is also that of its players.</summary>
        public UC_PlayerDetails.TeamColor PlayerTeamAlarmColor
        {
            get { return AlarmColor; }
            set
            {
                AlarmColor = value;
                foreach (UC_PlayerDetails Player in Players())
                    Player.PlayerTeamAlarmColor = value;
            }
        }

        public UC_PlayerDetails.TeamColor GetPlayerTeamColor()
        {
            return TeamColor;
        }

        /// <summary>Sets the team's colour, which is also that of its players.</summary>
        public void SetPlayerTeamColor(UC_PlayerDetails.TeamColor Color)
        {
            TeamColor = Color;
            foreach (UC_PlayerDetails Player in Players())
                Player.PlayerTeamColor = Color;
            btnTeamColor.Text = Color.ToString();
            btnTeamColor.ForeColor = System.Drawing.Color.FromName(Color.ToString());
        }

        private System.Collections.Generic.IEnumerable<UC_PlayerDetails> Players()
        {
            return PanelPlayers.Controls.OfType<UC_PlayerDetails>();
        }

        private void btnColor_Click(object sender, EventArgs e)
        {
            SetPlayerTeamColor(Conversion.GetTeamColorDetails(((ButtonItem)sender).Text));
            btnsTeamColorClick?.Invoke(sender, e);
        }
    }
}
