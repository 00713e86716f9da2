/// <summary>
/// Base class of the game's single-instance helpers.
/// </summary>
public class GameSingle<T>
{
}
