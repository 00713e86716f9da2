// Stand-in for the Unity UI Extensions library: TFTRadarChart (a radar chart graphic; nothing is drawn).
namespace UnityEngine.UI.Extensions
{
	public class TFTRadarChart : MaskableGraphic
	{
	}
}
