// Types only the Lua binding names (LuaBinder registers them, DelegateFactory builds MotionBlur.RenderBack); nothing else in the game uses them.
using UnityEngine;

public class CircleMoveTween : MonoBehaviour { }

public class ContentImmediate : MonoBehaviour { }

public class EffectsManager : MonoBehaviour { }

public class ExpTipMoveTween : MonoBehaviour { }

public class FontTestWidth : MonoBehaviour { }

public class IOSUtil { }

public class ItemMenuData { }

public class LuaInt64Tool { }

/// <summary>
/// Unlike the empty MonoBehaviour types here, this derives from ImageEffectBase and adds only the
/// nested RenderBack delegate type.
/// </summary>
public class MotionBlur : ImageEffectBase
{
    public delegate void RenderBack(RenderTexture rt);
}

public class ParticleDepth : MonoBehaviour { }

public class RefLayoutElement : MonoBehaviour { }

public class TextLayoutElement : MonoBehaviour { }

public class UGUITypewriter : MonoBehaviour { }

namespace User
{
    public class UICube : MonoBehaviour { }

    public class UIDropdown : MonoBehaviour { }

    public class UIGrid : MonoBehaviour { }
}

namespace mitevex.game.ai
{
    /// <summary>
    /// Declares no members, so its default value is 0, which has no name.
    /// </summary>
    public enum PlayerAIType { }

    public class WalkAIData { }
}

namespace mitevex.game.wordfilter
{
    public class WordFilter { }
}

namespace mitevex.util
{
    public class MathUtil { }
}

namespace SimpleFramework
{
    public class ByteBuffer { }
}

namespace uiext
{
    /// <summary>
    /// Adds nothing to ClickListener, so it behaves as a ClickListener under its own type name.
    /// </summary>
    public class GuideClickListener : ClickListener { }
}
