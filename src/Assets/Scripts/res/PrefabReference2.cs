/*
 * Declares an empty class with no members or behaviour.
 */
using UnityEngine;


namespace Assets.Scripts.res
{
    class PrefabReference2
    {
    }
}
