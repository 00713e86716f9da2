/// <summary>
/// Model-id description of a player's look, read by Player.updatePlayerModel(IPlayerModelData2).
/// </summary>
public interface IPlayerModelData2
{
	/// <summary>
	/// Apart from GetAttachSoulSuitId, which stays a uint, every part is named by a string.
	/// </summary>
	string GetBodyID();
	string GetHorseID();
	string GetLeftHandID();
	string GetRightHandID();
	string GetWindID();
	uint GetAttachSoulSuitId();
}

public class PlayerModelData2 : IPlayerModelData2
{
	/// <summary>
	/// Each string getter returns string.Empty rather than null, so a part that is not overridden
	/// reads as an empty id.
	/// </summary>
	public virtual string GetBodyID()
	{
		return string.Empty;
	}

	public virtual string GetHorseID()
	{
		return string.Empty;
	}

	public virtual string GetLeftHandID()
	{
		return string.Empty;
	}

	public virtual string GetRightHandID()
	{
		return string.Empty;
	}

	public virtual string GetWindID()
	{
		return string.Empty;
	}

	public virtual uint GetAttachSoulSuitId()
	{
		return 0;
	}
}
