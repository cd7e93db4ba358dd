/*
 * A player's results card, where each setter writes its value straight into its label or bar. The
 * text properties store nothing else and read the label back. Blood and bullets keep their own
 * fields. RemainBullet and BulletCapacity both redraw the bullet line, so they can be set in
 * either order and the bar ends up consistent.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Laser_Point_Game_Software
{
    /// <summary>
    /// A player's card on the results screen: name, score, blood, hits, targets and bullets, with
    /// a strip in the team's colour.
    /// </summary>
    public partial class UC_ShowPlayerPoint : UserControl
    {
        private int _PlayerBlood, _RemainBullet, _BulletCapacity;

        public UC_ShowPlayerPoint()
        {
            InitializeComponent();
        }

        public string PlayerID { get { return lblPlayerID.Text; } set { lblPlayerID.Text = value; } }
        public string Playername { get { return lblPlayerName.Text; } set { lblPlayerName.Text = value; } }
        public string PlayerPoint { get { return lblPoint.Text; } set { lblPoint.Text = value; } }
        /// <summary>
        /// Only stored here; nothing on the card shows it.
        /// </summary>
        public int PlayerTeamID { get; set; }

        public int PlayerBlood
        {
            get { return _PlayerBlood; }
            set { _PlayerBlood = value; lblBlood.Text = value + "%"; }
        }

        private string _PlayerHit = "0", _PlayerOnTarget = "0";
        public string PlayerHit { get { return _PlayerHit; } set { _PlayerHit = value; lblHit.Text = "Hit " + value; } }
        public string PlayerOnTarget { get { return _PlayerOnTarget; } set { _PlayerOnTarget = value; lblOnTarget.Text = "On target " + value; } }

        public int RemainBullet
        {
            get { return _RemainBullet; }
            set { _RemainBullet = value; ShowBullet(); }
        }

        public int BulletCapacity
        {
            get { return _BulletCapacity; }
            set { _BulletCapacity = value; ShowBullet(); }
        }

        public Color TeamColor { get { return pnlTeamColor.BackColor; } set { pnlTeamColor.BackColor = value; } }

        private void ShowBullet()
        {
            lblBullet.Text = _RemainBullet + " / " + _BulletCapacity;
            // The maximum is kept at 1 or more, so a capacity of 0 still gives a valid bar. The
            // value is then clamped to between 0 and that maximum. For example, 40 remaining of 30
            // fills the bar while the label reads "40 / 30".
            pbBullet.Maximum = System.Math.Max(1, _BulletCapacity);
            pbBullet.Value = System.Math.Max(0, System.Math.Min(_RemainBullet, pbBullet.Maximum));
        }
    }
}
