namespace mitevex.scene.view
{
	/// <summary>
	/// A player's pet: a Boss that follows its master.
	/// </summary>
	public class Pet : Boss
	{
		public uint masterId;
		public bool selfPet;
	}
}
