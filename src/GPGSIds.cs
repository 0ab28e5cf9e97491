/// <summary>
/// Holds string IDs for achievements and one leaderboard. Because they are const, each value is
/// compiled into the code that reads it, so changing one means rebuilding those callers.
/// </summary>
public static class GPGSIds {
	public const string achievement_level1_collector = "YOUR_ACHIEVEMENT_LEVEL1_COLLECTOR_ID";
	public const string leaderboard_score_ranking = "YOUR_LEADERBOARD_SCORE_RANKING_ID";
	public const string achievement_level2_collector = "YOUR_ACHIEVEMENT_LEVEL2_COLLECTOR_ID";
	public const string achievement_6000m = "YOUR_ACHIEVEMENT_6000M_ID";
	public const string achievement_4000m = "YOUR_ACHIEVEMENT_4000M_ID";
	public const string achievement_2000m = "YOUR_ACHIEVEMENT_2000M_ID";
	public const string achievement_completed_tutorial = "YOUR_ACHIEVEMENT_COMPLETED_TUTORIAL_ID";
	public const string achievement_youre_rich = "YOUR_ACHIEVEMENT_YOURE_RICH_ID";
}
