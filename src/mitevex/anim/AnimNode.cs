namespace mitevex.anim
{
	/// <summary>
	/// A hit shown on a role (GameScene.onUserHit / onBossHit).
	/// </summary>
	public class AnimNode
	{
	}
}
