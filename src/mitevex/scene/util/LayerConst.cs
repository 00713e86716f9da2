/*
 * Layer numbers plus masks built as 1 << layer (13 gives 8192); masks are computed once, so
 * reassigning the static layer fields later leaves them unchanged.
 */
using UnityEngine;

namespace mitevex.scene.util {
    public static class LayerConst
    {
        public const int LAYER_NPC = 10;
        public const int LAYER_MONSTER = 11;
        public const int LAYER_PLAYER = 12;
        public const int LAYER_SELF = 20;

        public static int LAYER_GROUND = 13;
        public static LayerMask MASK_GROUND = 1 << LAYER_GROUND;


        public static int LAYER_TIMEMESH = 15;
        public static LayerMask MASK_TILEMESH = 1 << LAYER_TIMEMESH;

    }


}
