/*
 * Shows short pop-up desktop alerts using Telerik's RadDesktopAlert, each with a caption, content
 * text and an icon chosen through the AlertImage enum. Each DesktopAlertShow call builds a new
 * alert and gives it the VisualStudio2012Dark theme. After showing the alert, it stores the text
 * in ShowTextMessages, which also traces it.
 */
using System.Drawing;
using Telerik.WinControls.UI;
using Telerik.WinControls.Themes;

namespace Laser_Point_Game_Software
{
    class clsAlertDesktop
    {        
        /// <summary>
        /// نوع پیام ارسالی به کادر
        /// </summary>
        public enum AlertImage
        {
            Warning = 0,
            Successful = 1,
            Stop = 2,
            Start = 3,
            Pause = 4,
            UsbCable=5,
            ErrorIcon=6,
        }
        /// <summary>
        /// The switch cases use the enum's numeric values, so case 0 is Warning and case 6 is
        /// ErrorIcon. Keep these cases in step with AlertImage when adding an icon.
        /// </summary>
        private Image GetAlertImage( int ImageNumber)
        {
            Image ci = null;
            switch (ImageNumber)
            {
                case 0:
                    ci = Laser_Point_Game_Software.Properties.Resources.warning_1_;
                    break;
                case 1:
                    ci = Laser_Point_Game_Software.Properties.Resources.success_1_;
                    break;
                case 2:
                    ci = Laser_Point_Game_Software.Properties.Resources.Stop_24;
                    break;
                case 3:
                    ci = Laser_Point_Game_Software.Properties.Resources.Play;
                    break;
                case 4:
                    ci = Laser_Point_Game_Software.Properties.Resources.Pause;
                    break;
                case 5:
                    ci = Laser_Point_Game_Software.Properties.Resources.usb_cable_2_;
                    break;
                case 6:
                    ci = Laser_Point_Game_Software.Properties.Resources.cancel;
                    break;
                // A number outside 0–6 gives null, and the alert is then shown without an image.
                default:
                    ci = null;
                    break;
            }
            return ci;
        }
        public void DesktopAlertShow(string Caption, string Content, AlertImage ContentImage)
        {
            RadDesktopAlert radDesktopAlert1=new RadDesktopAlert();
            VisualStudio2012DarkTheme visualStudio2012DarkTheme1 = new VisualStudio2012DarkTheme();
            // 
            // radDesktopAlert1
            // 
            
            radDesktopAlert1.ThemeName = visualStudio2012DarkTheme1.ThemeName ;
            // The alert closes by itself after this delay and slides upward when it appears. The
            // options and pin buttons are hidden, so the user cannot pin it open.
            radDesktopAlert1.AutoCloseDelay = 3;
            radDesktopAlert1.PopupAnimationDirection = RadDirection.Up;
            radDesktopAlert1.ShowOptionsButton = false ;
            radDesktopAlert1.ShowPinButton=false;
            radDesktopAlert1.ContentText = Content;
            radDesktopAlert1.CaptionText = Caption;
            radDesktopAlert1.ContentImage = GetAlertImage((int)ContentImage);
            

            radDesktopAlert1.Show();
            // This assignment goes through the property setter, so the alert text becomes the
            // current status message and is also passed to Exceptions.Trace.
            ShowTextMessages.ShowTextMessage =  Content ;
        }
      
    }
}
