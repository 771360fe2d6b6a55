/// <summary>
/// Remote tuning values. TagMan_Control copies in the positive values it reads from the remote
/// config; until then, or if a key is missing, the defaults hold: every factor 1, three videos.
/// </summary>
public static class TagMan
{
	public static float reward_money_f_L1_4 = 1;
	public static float reward_money_f_L5_8 = 1;
	public static float reward_money_f_L9_12 = 1;
	public static float reward_money_f_L13_16 = 1;
	public static float reward_money_f_L17_20 = 1;
	public static float reward_xp_f_L1_4 = 1;
	public static float reward_xp_f_L5_8 = 1;
	public static float reward_xp_f_L9_12 = 1;
	public static float reward_xp_f_L13_16 = 1;
	public static float reward_xp_f_L17_20 = 1;
	public static float infantry_health_factor = 1;
	public static float tank_health_factor = 1;
	public static float aircraft_health_factor = 1;
	public static float sniper_health_factor = 1;
	public static int videos_amount = 3;
}
