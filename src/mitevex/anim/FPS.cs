/*
 * Declares a MonoBehaviour with no members or per-frame logic.
 */
using UnityEngine;
using mitevex.button;
using mitevex.layout;
using mitevex.anim;
using mitevex.util;

namespace mitevex.anim
{
	public class FPS : MonoBehaviour
	{

    }
}
