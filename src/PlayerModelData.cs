/// <summary>
/// Item-based description of a player's look; every part defaults to none (0).
/// </summary>
public class PlayerModelData
{
	/// <summary>
	/// All getters are virtual and return 0 here, so a subclass supplies values only for the parts
	/// it overrides.
	/// </summary>
	public virtual uint GetBodyID()
	{
		return 0;
	}

	/// <summary>
	/// GetOccupy and the appear and transform-level getters return byte; the other getters return
	/// uint.
	/// </summary>
	public virtual byte GetOccupy()
	{
		return 0;
	}

	public virtual uint GetLeftHandID()
	{
		return 0;
	}

	public virtual uint GetWingID()
	{
		return 0;
	}

	public virtual byte GetWingAppearID()
	{
		return 0;
	}

	public virtual byte GetWingTransformLevel()
	{
		return 0;
	}

	public virtual uint GetHorseID()
	{
		return 0;
	}

	public virtual byte GetHorseAppearID()
	{
		return 0;
	}

	public virtual byte GetHorseTransformLevel()
	{
		return 0;
	}

	public virtual uint GetFabaoID()
	{
		return 0;
	}

	public virtual uint GetAttachSoulSuitId()
	{
		return 0;
	}
}
