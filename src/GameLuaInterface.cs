using mitevex.game.model;

/// <summary>
/// C# state Lua reads: the current target selection.
/// </summary>
public class GameLuaInterface
{
	public static TargetSelection curSelection { get; set; }
}
