/*
 * Shows one player's device settings and stats from the first row of dtSetting, which the caller
 * fills before the form loads, and packs the editable ones back into a byte array. On Load,
 * TranslatePlayerSetting decodes that row's columns into labels, toggle switches and number
 * inputs, using bit fields and two-byte values. Save calls PlayerSettingToByte, which writes the
 * edits back into the same row and then builds bytetosend from columns 0 to 20 in order. The mouse
 * handlers let the form be dragged by its background panel.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls;

namespace Laser_Point_Game_Software
{
    public partial class frmPlayerSetting : Telerik.WinControls.UI.RadForm
    {
        /// <summary>
        /// Must hold at least one row with 36 or more columns before Load, since
        /// TranslatePlayerSetting reads up to column 35 and every cell goes through int.Parse.
        /// </summary>
        public System.Data.DataTable dtSetting;
        /// <summary>
        /// Filled only when Save is clicked; the caller reads it after the dialog closes.
        /// </summary>
        public byte[] bytetosend;

        /// <summary>
        /// Cursor position inside the panel at mouse-down, kept so each move can be measured
        /// against it.
        /// </summary>
        private Point firstPoint;
        bool mouseIsDown = false;

        public frmPlayerSetting()
        {
            InitializeComponent();
        }

        #region Translate Setting

        /// <summary>
        /// Column 2 holds two colour indexes in its low and high nibbles. For example, 33 (0x21)
        /// gives normal = 1 and alarm = 2.
        /// </summary>
        private void TranslatePlayerSetting()
        {
            byte bt1 = Teams_Group.Conversion.DecimalToByte(int.Parse(dtSetting.Rows[0].ItemArray[2].ToString()));
            int ci1 = ((bt1 & 0x0F));
            int ci2 = ((bt1 & 0xF0) >> 4);
            lblColorNormal.Text = Teams_Group.Conversion.GetColorText(ci1);
            lblColorAlarm.Text = Teams_Group.Conversion.GetColorText(ci2);

            byte bt2 = Teams_Group.Conversion.DecimalToByte(int.Parse(dtSetting.Rows[0].ItemArray[19].ToString()));
            byte bt3 = Teams_Group.Conversion.DecimalToByte(int.Parse(dtSetting.Rows[0].ItemArray[20].ToString()));
            // Column 19 is the high byte and column 20 the low byte. For example, 1 and 44 give
            // 256 + 44 = 300 bullets remaining.
            int si = (bt2 << 8);
            si |= bt3;

            lblBulletRemaining.Text = si.ToString();

            // Capacity uses the same high/low layout in columns 11 and 12, but each value is cast
            // straight to byte rather than going through DecimalToByte.
            byte bt4 = (byte)int.Parse(dtSetting.Rows[0].ItemArray[11].ToString());
            byte bt5 = (byte)int.Parse(dtSetting.Rows[0].ItemArray[12].ToString());
            int ci3 = (bt4 << 8);
            ci3 |= bt5;

            lblBulletCapacity.Text = ci3.ToString();

            // The score is also high/low: column 30 is the high byte and column 31 the low byte.
            byte bt6 = Teams_Group.Conversion.DecimalToByte(int.Parse(dtSetting.Rows[0].ItemArray[30].ToString()));
            byte bt7 = Teams_Group.Conversion.DecimalToByte(int.Parse(dtSetting.Rows[0].ItemArray[31].ToString()));
            int ci = (bt6 << 8);
            ci |= bt7;

            lblPoint.Text = ci.ToString();

            // Gun flags sit in column 5: bit 0 is vibration, bit 1 sound and bit 2 kicker.
            // PlayerSettingToByte writes them back with the same layout.
            byte bt8 = Teams_Group.Conversion.DecimalToByte(int.Parse(dtSetting.Rows[0].ItemArray[5].ToString()));
            int ci4 = ((bt8 & 0x01));
            int ci5 = ((bt8 & 0x02) >> 1);
            int ci6 = ((bt8 & 0x04) >> 2);

            tsGunVibre.Value = Teams_Group.Conversion.StatusChecked(ci4);
            tsGunSound.Value = Teams_Group.Conversion.StatusChecked(ci5);
            tsGunKicker.Value = Teams_Group.Conversion.StatusChecked(ci6);

            // Vest (column 6) and head (column 7) use bit 0 for vibration and bit 1 for sound.
            byte bt9 = Teams_Group.Conversion.DecimalToByte(int.Parse(dtSetting.Rows[0].ItemArray[6].ToString()));
            int ci7 = ((bt9 & 0x01));
            int ci8 = ((bt9 & 0x02) >> 1);

            tsVestVibre.Value = Teams_Group.Conversion.StatusChecked(ci7);
            tsVestSound.Value = Teams_Group.Conversion.StatusChecked(ci8);

            byte bt10 = Teams_Group.Conversion.DecimalToByte(int.Parse(dtSetting.Rows[0].ItemArray[7].ToString()));
            int ci9 = ((bt10 & 0x01));
            int ci10 = ((bt10 & 0x02) >> 1);

            tsHeadVibre.Value = Teams_Group.Conversion.StatusChecked(ci9);
            tsHeadSound.Value = Teams_Group.Conversion.StatusChecked(ci10);

            lblStatus.Text = Teams_Group.Conversion.GetStatusText(int.Parse(dtSetting.Rows[0].ItemArray[1].ToString()));

            // Columns 21 to 35 are display-only and are never written back or sent.
            lblGunBattery.Text = dtSetting.Rows[0].ItemArray[32].ToString() + " %";
            lblVestBattery.Text = dtSetting.Rows[0].ItemArray[33].ToString() + " %";
            lblHeadBattery.Text = dtSetting.Rows[0].ItemArray[34].ToString() + " %";
            lblShockerBattery.Text = dtSetting.Rows[0].ItemArray[35].ToString() + " %";
            lblBloodLevel.Text = dtSetting.Rows[0].ItemArray[21].ToString() + " %";
            lblAllHit.Text = dtSetting.Rows[0].ItemArray[22].ToString();
            lblGunHit.Text = dtSetting.Rows[0].ItemArray[23].ToString();
            lblVestHit.Text = dtSetting.Rows[0].ItemArray[24].ToString();
            lblHeadHit.Text = dtSetting.Rows[0].ItemArray[25].ToString();
            lblAllOnTarget.Text = dtSetting.Rows[0].ItemArray[26].ToString();
            lblGunOnTarget.Text = dtSetting.Rows[0].ItemArray[27].ToString();
            lblVestOnTarget.Text = dtSetting.Rows[0].ItemArray[28].ToString();
            lblHeadOnTarget.Text = dtSetting.Rows[0].ItemArray[29].ToString();
            // Integer division, so a stored 7 shows as 3. Column 8 itself is sent unchanged.
            label5.Text = (int.Parse(dtSetting.Rows[0].ItemArray[8].ToString()) / 2).ToString();
            numShockerPower.ValueObject = int.Parse(dtSetting.Rows[0].ItemArray[9].ToString());
            numShockerOnTime.ValueObject = int.Parse(dtSetting.Rows[0].ItemArray[10].ToString());


        }

        /// <summary>
        /// The order matters. Edited values go into dtSetting first, and the array is then read
        /// back out of that row. Any column changed here must therefore be updated before the array
        /// is built.
        /// </summary>
        private void PlayerSettingToByte()
        {
            byte bt5 = 0;
            byte bt6 = 0;

            // SelectedIndex is -1 when nothing is chosen. In that case the stored status is kept.
            // Otherwise Stop, Start and Pause store 0, 1 and 2.
            if (cmbStatus.SelectedIndex >= 0)
            {
                dtSetting.Rows[0][1] = cmbStatus.SelectedIndex.ToString();
            }

            // The inputs are limited to 0–255, so the byte cast keeps the value whole.
            dtSetting.Rows[0][9] = ((byte)numShockerPower.Value).ToString();
            dtSetting.Rows[0][10] = ((byte)numShockerOnTime.Value).ToString();


            // The flag byte starts at zero, so only bits 0–2 can end up set. For example,
            // vibration on, sound off and kicker on give 1 | 0<<1 | 1<<2 = 5.
            byte bt4 = 0;
            bt4 &= unchecked((byte)(~(0x01)));
            bt4 |= FlagNumber(tsGunVibre.Value);
            bt4 &= unchecked((byte)(~(0x02)));
            bt4 |= (byte)(FlagNumber(tsGunSound.Value) << 1);
            bt4 &= unchecked((byte)(~(0x04)));
            bt4 |= (byte)(FlagNumber(tsGunKicker.Value) << 2);
            dtSetting.Rows[0][5] = bt4.ToString();

            bt5 &= unchecked((byte)(~(0x01)));
            bt5 |= FlagNumber(tsVestVibre.Value);
            bt5 &= unchecked((byte)(~(0x02)));
            bt5 |= (byte)(FlagNumber(tsVestSound.Value) << 1);

            dtSetting.Rows[0][6] = bt5.ToString();

            bt6 &= unchecked((byte)(~(0x01)));
            bt6 |= FlagNumber(tsHeadVibre.Value);
            bt6 &= unchecked((byte)(~(0x02)));
            bt6 |= (byte)(FlagNumber(tsHeadSound.Value) << 1);

            dtSetting.Rows[0][7] = bt6.ToString();

            // 21 bytes, columns 0 to 20 in column order. The position of each byte in the array is
            // its column number.
            byte[] bytetosend2 = {
             Teams_Group.Conversion.DecimalToByte(int.Parse(dtSetting.Rows[0].ItemArray[0].ToString())),
             Teams_Group.Conversion.DecimalToByte(int.Parse(dtSetting.Rows[0].ItemArray[1].ToString())), //Status
             Teams_Group.Conversion.DecimalToByte(int.Parse(dtSetting.Rows[0].ItemArray[2].ToString())), //Color Setting
             Teams_Group.Conversion.DecimalToByte(int.Parse(dtSetting.Rows[0].ItemArray[3].ToString())),
             Teams_Group.Conversion.DecimalToByte(int.Parse(dtSetting.Rows[0].ItemArray[4].ToString())),
             Teams_Group.Conversion.DecimalToByte(int.Parse(dtSetting.Rows[0].ItemArray[5].ToString())), //Gun Setting
             Teams_Group.Conversion.DecimalToByte(int.Parse(dtSetting.Rows[0].ItemArray[6].ToString())), //Vest Setting
             Teams_Group.Conversion.DecimalToByte(int.Parse(dtSetting.Rows[0].ItemArray[7].ToString())), //Head Setting
             Teams_Group.Conversion.DecimalToByte(int.Parse(dtSetting.Rows[0].ItemArray[8].ToString())), //Shocker Damage Amount
             Teams_Group.Conversion.DecimalToByte(int.Parse(dtSetting.Rows[0].ItemArray[9].ToString())), //Shocker Power
             Teams_Group.Conversion.DecimalToByte(int.Parse(dtSetting.Rows[0].ItemArray[10].ToString())), //Shocker Time
             Teams_Group.Conversion.DecimalToByte(int.Parse(dtSetting.Rows[0].ItemArray[11].ToString())), //Bullet Capacity 1
             Teams_Group.Conversion.DecimalToByte(int.Parse(dtSetting.Rows[0].ItemArray[12].ToString())), //Bullet Capacity 2
             Teams_Group.Conversion.DecimalToByte(int.Parse(dtSetting.Rows[0].ItemArray[13].ToString())),
             Teams_Group.Conversion.DecimalToByte(int.Parse(dtSetting.Rows[0].ItemArray[14].ToString())),
             Teams_Group.Conversion.DecimalToByte(int.Parse(dtSetting.Rows[0].ItemArray[15].ToString())),
            Teams_Group.Conversion.DecimalToByte(int.Parse(dtSetting.Rows[0].ItemArray[16].ToString())),
             Teams_Group.Conversion.DecimalToByte(int.Parse(dtSetting.Rows[0].ItemArray[17].ToString())),
             Teams_Group.Conversion.DecimalToByte(int.Parse(dtSetting.Rows[0].ItemArray[18].ToString())),
             Teams_Group.Conversion.DecimalToByte(int.Parse(dtSetting.Rows[0].ItemArray[19].ToString())), //Remainingb1
            Teams_Group.Conversion.DecimalToByte(int.Parse(dtSetting.Rows[0].ItemArray[20].ToString()))  // Remainingb2
            };
            bytetosend = bytetosend2;
        }
        /// <summary>
        /// Turns a toggle value into the 0 or 1 that is shifted into a flag bit.
        /// </summary>
        private byte FlagNumber(bool flg)
        {
            return (flg) ? (byte)1 : (byte)0;
        }
        #endregion
        private void frmPlayerSetting_Load(object sender, EventArgs e)
        {
            // The title bar and border are styled here at run time rather than in the designer.
            this.FormElement.TitleBar.Font = new Font("Sogand", 13f);
            this.FormElement.Border.ForeColor = Color.FromArgb(245, 193, 248);
            this.FormElement.Border.ForeColor2 = Color.FromArgb(215, 0, 0);
            this.FormElement.Border.ForeColor3 = Color.FromArgb(255, 67, 67);

            // Runs after InitializeComponent, so dtSetting must already be assigned or this
            // throws.
            TranslatePlayerSetting();
        }
        /// <summary>
        /// Stores the grab point in panel coordinates and starts the drag that MouseMove applies.
        /// </summary>
        private void groupPanel3_MouseDown(object sender, MouseEventArgs e)
        {
            firstPoint = e.Location;
            mouseIsDown = true;
        }

        private void groupPanel3_MouseUp(object sender, MouseEventArgs e)
        {
            mouseIsDown = false;
        }

        /// <summary>
        /// Moves the form by how far the cursor has moved since mouse-down, which keeps the grabbed
        /// point under the cursor. For example, grabbing at (100,50) and moving to (110,45) gives x
        /// = -10 and y = 5, so the form moves 10 right and 5 up.
        /// </summary>
        private void groupPanel3_MouseMove(object sender, MouseEventArgs e)
        {
            if (mouseIsDown)
            {
                int x = firstPoint.X - e.Location.X;
                int y = firstPoint.Y - e.Location.Y;

                int x1 = this.Location.X - x;
                int y1 = this.Location.Y - y;

                this.Location = new Point(x1, y1);
            }
        }
        /// <summary>
        /// Only fills bytetosend; sending is left to whoever opened the dialog.
        /// </summary>
        private void btnSetPlayerSetting_Click(object sender, EventArgs e)
        {
            PlayerSettingToByte();
        }

    }
}
