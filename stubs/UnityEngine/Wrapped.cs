// Stand-in for the Unity engine: Font, TextGenerator, UICharInfo, UILineInfo and BlendWeights (types Lua registers).
namespace UnityEngine
{
	public sealed class Font : Object
	{
		public delegate void FontTextureRebuildCallback();
	}

	public sealed class TextGenerator
	{
	}

	public struct UICharInfo
	{
	}

	public struct UILineInfo
	{
	}

	public enum BlendWeights
	{
		OneBone = 1,
		TwoBones = 2,
		FourBones = 4
	}
}
