/*
 * Keeps the latest status message in one static property. Each assignment also sends the text to
 * Exceptions.Trace.
 */
namespace Laser_Point_Game_Software
{
    public static class ShowTextMessages
    {

        private static string showTextMessage = " ";
        public static string ShowTextMessage
        {
            get
            {
                return showTextMessage;
            }
            set
            {
                showTextMessage = value;
                Exceptions.Trace(value);
            }
        }
    }
}
