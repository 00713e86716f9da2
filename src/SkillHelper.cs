using mitevex.game;

/// <summary>
/// Combo checks for the main player's skills.
/// </summary>
public static class SkillHelper
{
	/// <summary>
	/// Called at each hit of a main-player skill. The combo step lives in Player.skillCommonAtkId
	/// and UIController.onSelectPanel picks the next basic skill from it, so nothing is kept here.
	/// </summary>
	public static void CheckDoubleHitSkill(DataRepository dr, int skillId)
	{
	}
}
