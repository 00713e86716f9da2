/*
 * Holds, for each config type name, the names of the fields that together identify one row, such
 * as skill id plus level for SkillLevelConfig. The static constructor fills the table once, before
 * the class is first used.
 */
using System.Collections.Generic;
using LuaInterface;

namespace Config2
{
    public class AllCfgs
    {
        /// <summary>
        /// Public and mutable; indexer assignment replaces an existing entry instead of throwing
        /// when a name repeats.
        /// </summary>
        public static Dictionary<string, string[]> idMaps=new Dictionary<string, string[]>();
        static AllCfgs()
        {
            idMaps["MapConfig"] = new string[]{"mapid"};
            idMaps["MapColorData"] = new string[]{"id","type","idx"};
            idMaps["GuajiSetting"] = new string[]{"id","skillId"};
            idMaps["SkillLevelConfig"] = new string[]{"skillid","level"};
            idMaps["SkillConfig"] = new string[]{"skillid"};
            idMaps["SkillLearnConfig"] = new string[]{"skillid","level"};
            idMaps["SkillShowConfig"] = new string[]{"skillid"};
            idMaps["SkillStateEffectConfig"] = new string[]{"id","stateLevel"};
            idMaps["TaskHusongConfig"] = new string[]{"vehicleQuality"};
            idMaps["HorseTransformConfig"] = new string[]{"group_id","level"};
            idMaps["MapZoneConfig"] = new string[]{"id","zoneid"};
            idMaps["MapBarrierGateConfig"] = new string[]{"id","zoneid"};
            idMaps["MapBarrierGateColumnConfig"] = new string[]{"id","zoneid"};
        }
    }
}
