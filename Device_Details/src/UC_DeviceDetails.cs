/*
 * Shows one device as a compact row: an icon, a number label, a name and a battery percentage with
 * a matching battery image. Setting DeviceHighAddress stores the id and passes it to
 * GetDeviceName, which returns the name for the label and also swaps the icon image. DevicePercent
 * normalises the text and picks a battery image by range, while DeviceLowAddress reads and writes
 * the number label directly. DeviceOtherDetails only stores text and touches no label.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Device_Details
{
    public partial class UC_DeviceDetails : UserControl
    {
        #region "Default Set"

        /// <summary>
        /// Backing value for DeviceHighAddress; it keeps the last id assigned, even one that
        /// GetDeviceName has no name for.
        /// </summary>
        int _DeviceID;

        public UC_DeviceDetails()
        {
            InitializeComponent();
        }

        #endregion

        #region "Device Details"

        [Description("Set or Get Device Number"), Category("Device Details")]
        public string DeviceLowAddress
        {
            // No parsing or checks; whatever text is set is shown as is.
            get { return this.lblDeviceNumber.Text; }
            set { this.lblDeviceNumber.Text = value; }
        }

        [Description("Set or Get Device ID"), Category("Device Details")]
        public int DeviceHighAddress
        {
            get { return _DeviceID; }
            set
            {
                _DeviceID = value;
                // The id is stored before the lookup. For an id outside 0 to 8 the name label
                // becomes empty and the icon keeps its previous image.
                this.lblDeviceName.Text = GetDeviceName(value);
            }
        }

        [Description("Set or Get Device Percent"), Category("Device Details")]
        public string DevicePercent
        {
            get { return this.lblBattryPercent.Text; }
            // A null value throws at the first Replace call, before the label changes.
            set
            {
                // Any "%" is stripped first, so "45" and "45%" both display as "45%". A fraction
                // such as "45.5" picks its icon by value; text that is not a number shows the
                // empty icon.
                this.lblBattryPercent.Text = value.Replace("%", "") + "%";
                // Parsing uses the current culture, so whether "45.5" or "45,5" counts as a number
                // depends on the machine's settings.
                double.TryParse(value.Replace("%", ""), out double dblPercent);

                // Each range includes its lower bound only: 9.99 gives _0, 10 gives _10, 97.5
                // gives _90, and 98 or above falls through to the final else and gives _100.
                if (dblPercent >= 0 & dblPercent < 10) this.lblBattryPercent.Image = Device_Details.Properties.Resources._0;
                else if (dblPercent >= 10 & dblPercent < 25) this.lblBattryPercent.Image = Device_Details.Properties.Resources._10;
                else if (dblPercent >= 25 & dblPercent < 35) this.lblBattryPercent.Image = Device_Details.Properties.Resources._25;
                else if (dblPercent >= 35 & dblPercent < 50) this.lblBattryPercent.Image = Device_Details.Properties.Resources._35;
                else if (dblPercent >= 50 & dblPercent < 65) this.lblBattryPercent.Image = Device_Details.Properties.Resources._50;
                else if (dblPercent >= 65 & dblPercent < 75) this.lblBattryPercent.Image = Device_Details.Properties.Resources._65;
                else if (dblPercent >= 75 & dblPercent < 90) this.lblBattryPercent.Image = Device_Details.Properties.Resources._75;
                else if (dblPercent >= 90 & dblPercent < 98) this.lblBattryPercent.Image = Device_Details.Properties.Resources._90;
                else this.lblBattryPercent.Image = Device_Details.Properties.Resources._100;
            }
        }

        /// <summary>
        /// Auto-property with no link to any item in the panel.
        /// </summary>
        [Description("Set or Get Device Other Details"), Category("Device Details")]
        public string DeviceOtherDetails { get; set; }

        /// <summary>
        /// Calling this only to look up a name still changes the displayed icon. The int id from
        /// DeviceHighAddress widens to long here.
        /// </summary>
        public string GetDeviceName(long DeviceID)
        {
            switch (DeviceID)
            {
                case 0:
                    this.lblDeviceIcon.Image = Device_Details.Properties.Resources.Modem;
                    return "Modem";

                case 1:
                    this.lblDeviceIcon.Image = Device_Details.Properties.Resources.Gun;
                    return "Gun";

                case 2:
                    this.lblDeviceIcon.Image = Device_Details.Properties.Resources.Vest;
                    return "Vest";

                case 3:
                    this.lblDeviceIcon.Image = Device_Details.Properties.Resources.Head;
                    return "Head";

                case 4:
                    this.lblDeviceIcon.Image = Device_Details.Properties.Resources.Shocker;
                    return "Shocker";

                case 5:
                    this.lblDeviceIcon.Image = Device_Details.Properties.Resources.Base;
                    return "Base";

                case 6:
                    this.lblDeviceIcon.Image = Device_Details.Properties.Resources.Bomb;
                    return "Bomb";

                case 7:
                    this.lblDeviceIcon.Image = Device_Details.Properties.Resources.Grenade;
                    return "Grenade";

                case 8:
                    this.lblDeviceIcon.Image = Device_Details.Properties.Resources.Mine;
                    return "Mine";
            }

            // Unknown ids reach this point without setting any image.
            return "";
        }

        #endregion
    }
}
