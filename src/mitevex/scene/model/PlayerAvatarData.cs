namespace mitevex.scene.model
{
	/// <summary>
	/// The model ids of every part a player shows; empty or "0" means no such part.
	/// </summary>
	public class PlayerAvatarData
	{
		public string bodyId;
		public string bodyBId;
		public string wingModelId;
		public string wingBModelId;
		public string horseModelId;
		public string leftHandModelId;
		public string rightHandModelId;
		public uint fulingid;
	}

	public enum PlayerPartType
	{
		body,
		bodyB,
		wing,
		horse,
		leftWeapon,
		rightWeapon,
		wingB
	}

	/// <summary>
	/// A model waiting for its bundle: the asset and the bundle it comes in.
	/// </summary>
	public class AssetBundleModelData
	{
		public string assetName;
		public string assetBundleName;
	}

	/// <summary>
	/// Bits of the hide-model mask: 1 horse, 2 wing, 8 weapon.
	/// </summary>
	public static class enumHideModelType
	{
		public static bool Check(int mask, int bit)
		{
			return (mask & bit) != 0;
		}
	}
}
