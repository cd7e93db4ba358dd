using System.Data;

namespace Laser_Point_Game_Software
{
    /// <summary>
    /// The main window's data: Tables[0] holds the devices of the last search (the guns among them
    /// are the players), and dtPlayerPoint the score rows of the results screen and the printed
    /// report.
    /// </summary>
    public class DataSet2 : DataSet
    {
        public DataSet2()
        {
            DataTable devices = Tables.Add("dtDevice");
            devices.Columns.Add("DeviceHighAddress", typeof(long));
            devices.Columns.Add("DeviceLowAddress", typeof(int));
            devices.Columns.Add("BatteryLevel", typeof(int));
            devices.Columns.Add("OtherDetails", typeof(string));

            DataTable points = Tables.Add("dtPlayerPoint");
            points.Columns.Add("PlayerID", typeof(string));
            points.Columns.Add("PlayerName", typeof(string));
            points.Columns.Add("PlayerBlood", typeof(int));
            points.Columns.Add("PlayerPoint", typeof(int));
            points.Columns.Add("PlayerHit", typeof(int));
            points.Columns.Add("PlayerOnTarget", typeof(int));
            points.Columns.Add("RemainBullet", typeof(int));
            points.Columns.Add("BulletCapacity", typeof(int));
            points.Columns.Add("TeamColor", typeof(string));
            points.Columns.Add("TeamID", typeof(int));
            points.Columns.Add("TeamName", typeof(string));
        }
    }
}
