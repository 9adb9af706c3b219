/// <summary>
/// Game state shared across scripts that keeps its values between Example.Main runs.
/// </summary>
public static class GlobalGameHandler
{
	public static int damage_player, bulletCount;
	public static bool isPlayerFlying, pistolSelected, LevelOverFlag;
}
