using System;
using Player_Details;

namespace Teams_Group
{
    /// <summary>
    /// The codes the guns use for colours and player status, and their names on the screen.
    /// A colour is a 4-bit code; a gun's colour byte packs the alarm colour in the high nibble and
    /// the normal colour in the low nibble. Colour numbers 0 to 7 are also the order in which free
    /// colours are handed to teams (team 1 Red, team 2 Blue, team 3 Yellow, team 4 Aqua).
    /// </summary>
    public static class Conversion
    {
        private static readonly string[] Colors = { "Red", "Blue", "Yellow", "Aqua", "Green", "Pink", "White", "Black" };

        /// <summary>The status list of the player settings dialog, in the order of its items.</summary>
        private static readonly string[] Statuses = { "Stop", "Start", "Pause" };

        public static UC_PlayerDetails.TeamColor GetTeamColorDetails(string ColorName)
        {
            Enum.TryParse(ColorName, out UC_PlayerDetails.TeamColor Color);
            return Color;
        }

        /// <summary>A code outside 0 to 7 reads as Red, code 0.</summary>
        public static string GetColorText(int ColorCode)
        {
            return ColorCode >= 0 && ColorCode < Colors.Length ? Colors[ColorCode] : Colors[0];
        }

        /// <summary>An unknown name gives code 0, Red.</summary>
        public static int GetColorCode(string ColorName)
        {
            return Math.Max(0, Array.IndexOf(Colors, ColorName));
        }

        public static string ColorFromTeamNumber(int TeamNumber)
        {
            return GetColorText(TeamNumber);
        }

        /// <summary>An unknown status text gives 0, Stop.</summary>
        public static int GetStatusInt(string StatusText)
        {
            return Math.Max(0, Array.IndexOf(Statuses, StatusText));
        }

        /// <summary>A status number outside the list reads as Stop.</summary>
        public static string GetStatusText(int Status)
        {
            return Status >= 0 && Status < Statuses.Length ? Statuses[Status] : Statuses[0];
        }

        /// <summary>A value outside 0 to 255 throws OverflowException.</summary>
        public static byte DecimalToByte(int Value)
        {
            return Convert.ToByte(Value);
        }

        public static bool StatusChecked(int Bit)
        {
            return Bit != 0;
        }
    }
}
