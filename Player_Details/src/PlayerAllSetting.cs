using System.Data;

namespace Player_Details
{
    /// <summary>
    /// A gun's settings and counters as a card keeps them: one row of 36 columns in the order of
    /// the gun's GET_GUN_SETTINGS reply, named as frmMain.AddPlayer fills them. Columns 0 to 20 are sent back with SET_GUN_SETTINGS.
    /// </summary>
    public class PlayerAllSetting : DataSet
    {
        private static readonly string[] Columns =
        {
            "PlayerID", "PlayerStatus", "PlayerColorInfo", "CountOfWaitForInteraction", "ScenarioFlag",
            "GunSetting", "VestSetting", "HeadSetting", "GunShotPower", "PowerOfGrenades",
            "GrenadeWorkingTime", "LifeReservoirH", "LifeReservoirL", "MagazineCapacity", "ChangeOut",
            "MagazineExchangeMode", "DamageGun", "DamageVest", "DamageHead", "BoolTeamHasFlag",
            "BoolPlayerHasFlag", "RemainingReservoirCapacityH", "RemainingReservoirCapacityL",
            "ShotCountH", "ShotCountL", "EnemyKillCountH", "EnemyKillCountL", "TeamKillCountH",
            "TeamKillCountL", "HitGunCountH", "HitGunCountL", "HitVestCountH", "HitVestCountL",
            "HitHeadCountH", "HitHeadCountL", "GameTeamScoreH",
        };

        public PlayerAllSetting()
        {
            DataTable table = Tables.Add("PlayerAllSetting");
            foreach (string name in Columns)
                table.Columns.Add(name, typeof(string));
        }
    }
}
