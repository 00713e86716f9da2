// Stand-in for the DOTween library: the animation component types Lua names (no tweening).
using UnityEngine;

namespace DG.Tweening.Core
{
	public abstract class ABSAnimationComponent : MonoBehaviour
	{
	}
}

namespace DG.Tweening
{
	public class DOTweenAnimation : Core.ABSAnimationComponent
	{
	}
}
