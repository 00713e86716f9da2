/*
 * Plain record for one requested scene effect, filled by SceneFxManager's Add methods and read by
 * its PlayFx.
 */
using UnityEngine;

namespace mitevex.manager
{
    public class SceneFxData
    {
        /// <summary>
        /// type holds one of these codes; PlayFx despawns an object whose code matches none of
        /// them.
        /// </summary>
        public const int ROLE = 1;
        public const int POS = 2;
        public const int XP = 3;
        public const int HURT = 4;
        public const int FLY = 5;
        public const int CUR_POS = 6;
        public const int HURT_POS = 7;
        public const int WEAPON = 8;
        public const int WHOLE_BODY = 9;

        public string assetName;
        public double id;
        public int type;        
        public uint fromId;
        public uint toId;
        public float time;
        public Vector3 pos;
        public bool hasAtkPos;
    }
}
