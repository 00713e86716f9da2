/*
 * Declares an empty class, UIListCameraBigposNum, in mitevex.util.
 */
using mitevex.program;
using UnityEngine;
using UnityEngine.UI;

namespace mitevex.util
{
    public class UIListCameraBigposNum
    {
    }
}
