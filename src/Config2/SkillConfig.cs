/*
 * Wraps one Lua table of skill settings and exposes its entries as typed properties that are read
 * lazily and then cached. SetData stores the table reference. Until it is called, every getter
 * returns 0 or string.Empty without touching any cache. After it, the first read of a property
 * looks up the key of the same name, converts it, stores it in a private backing field, and later
 * reads return that field. Integer caches use int.MinValue and string caches use null to mean "not
 * read yet", and nothing clears them, so values read before a later SetData call stay as they
 * were.
 */
using LuaInterface;
namespace Config2
{
    public partial class SkillConfig : IConfigObj
    {
        /// <summary>
        /// Source table for every getter. While it is null the getters short-circuit to their
        /// defaults, so a property read before SetData neither throws nor fills its cache.
        /// </summary>
        LuaTable _tb;
        /// <summary>
        /// Only swaps the reference. Fields already cached keep the values from the earlier table,
        /// while fields not yet read will come from tb, so the order of reads decides which table a
        /// property reflects after a second call.
        /// </summary>
        public void SetData(LuaTable tb) { _tb = tb; }
        /// <summary>
        /// int.MinValue marks an unread field. A table entry that really holds that number cannot
        /// be told apart from the marker, so such a field is fetched again on every read instead of
        /// being cached.
        /// </summary>
        private int _skillid = int.MinValue;
        /// <summary>
        /// Lua numbers reach C# boxed as double, so the value is unboxed to double first and then
        /// truncated toward zero: 1001.0 gives 1001, 2.9 gives 2 and -2.5 gives -2. An entry that
        /// is not a boxed double, such as a string, makes the unboxing throw InvalidCastException,
        /// and a null entry throws NullReferenceException; both happen on every read, since nothing
        /// is cached.
        /// </summary>
        public int skillid { get { return _tb == null ? 0 : (_skillid == int.MinValue ? _skillid = (int)(double)_tb["skillid"] : _skillid); } }
        private int _iconNameChangeByLevel = int.MinValue;
        public int iconNameChangeByLevel { get { return _tb == null ? 0 : (_iconNameChangeByLevel == int.MinValue ? _iconNameChangeByLevel = (int)(double)_tb["iconNameChangeByLevel"] : _iconNameChangeByLevel); } }
        /// <summary>
        /// null marks an unread string, so unlike the integer fields, no real value can clash with
        /// the marker.
        /// </summary>
        private string _name;
        /// <summary>
        /// string.Empty is returned only when no table is set. With a table whose entry is nil, the
        /// cast yields null, the cache stays null, and every read looks the key up again and
        /// returns null, so callers still need a null check.
        /// </summary>
        public string name { get { return _tb == null ? string.Empty : (_name == null ? _name = (string)_tb["name"] : _name); } }
        private int _multiSectionPreSkillId = int.MinValue;
        public int multiSectionPreSkillId { get { return _tb == null ? 0 : (_multiSectionPreSkillId == int.MinValue ? _multiSectionPreSkillId = (int)(double)_tb["multiSectionPreSkillId"] : _multiSectionPreSkillId); } }
        private int _multiSectionDamageJudgeTime = int.MinValue;
        /// <summary>
        /// Each property is cached on its own. Reading multiSectionDamageJudgeTime does not load
        /// multiSectionDamageParam, so the first access to every field costs one table lookup and
        /// one conversion.
        /// </summary>
        public int multiSectionDamageJudgeTime { get { return _tb == null ? 0 : (_multiSectionDamageJudgeTime == int.MinValue ? _multiSectionDamageJudgeTime = (int)(double)_tb["multiSectionDamageJudgeTime"] : _multiSectionDamageJudgeTime); } }
        private int _multiSectionDamageParam = int.MinValue;
        public int multiSectionDamageParam { get { return _tb == null ? 0 : (_multiSectionDamageParam == int.MinValue ? _multiSectionDamageParam = (int)(double)_tb["multiSectionDamageParam"] : _multiSectionDamageParam); } }
        private int _icon = int.MinValue;
        /// <summary>
        /// Fractional table values are dropped silently, so an entry of 12.5 yields 12 here. No
        /// getter rounds or validates the number.
        /// </summary>
        public int icon { get { return _tb == null ? 0 : (_icon == int.MinValue ? _icon = (int)(double)_tb["icon"] : _icon); } }
        private string _desc;
        /// <summary>
        /// The cast to string accepts only a string entry or nil. A number stored under this key
        /// makes the cast throw InvalidCastException on each read.
        /// </summary>
        public string desc { get { return _tb == null ? string.Empty : (_desc == null ? _desc = (string)_tb["desc"] : _desc); } }
        private int _usetype = int.MinValue;
        public int usetype { get { return _tb == null ? 0 : (_usetype == int.MinValue ? _usetype = (int)(double)_tb["usetype"] : _usetype); } }
        private int _cat = int.MinValue;
        public int cat { get { return _tb == null ? 0 : (_cat == int.MinValue ? _cat = (int)(double)_tb["cat"] : _cat); } }
        private int _skillPos = int.MinValue;
        public int skillPos { get { return _tb == null ? 0 : (_skillPos == int.MinValue ? _skillPos = (int)(double)_tb["skillPos"] : _skillPos); } }
        private int _kind = int.MinValue;
        public int kind { get { return _tb == null ? 0 : (_kind == int.MinValue ? _kind = (int)(double)_tb["kind"] : _kind); } }
        private int _guajiSetting = int.MinValue;
        public int guajiSetting { get { return _tb == null ? 0 : (_guajiSetting == int.MinValue ? _guajiSetting = (int)(double)_tb["guajiSetting"] : _guajiSetting); } }
        private int _isinjure = int.MinValue;
        public int isinjure { get { return _tb == null ? 0 : (_isinjure == int.MinValue ? _isinjure = (int)(double)_tb["isinjure"] : _isinjure); } }
        private int _mulripleToMonster = int.MinValue;
        /// <summary>
        /// The multiplier fields come back as whole numbers, and any fractional part in the table
        /// is lost by the truncating cast, so 1.5 becomes 1.
        /// </summary>
        public int mulripleToMonster { get { return _tb == null ? 0 : (_mulripleToMonster == int.MinValue ? _mulripleToMonster = (int)(double)_tb["mulripleToMonster"] : _mulripleToMonster); } }
        private int _mulripleToEliteMonster = int.MinValue;
        public int mulripleToEliteMonster { get { return _tb == null ? 0 : (_mulripleToEliteMonster == int.MinValue ? _mulripleToEliteMonster = (int)(double)_tb["mulripleToEliteMonster"] : _mulripleToEliteMonster); } }
        private int _mulripleToBoss = int.MinValue;
        public int mulripleToBoss { get { return _tb == null ? 0 : (_mulripleToBoss == int.MinValue ? _mulripleToBoss = (int)(double)_tb["mulripleToBoss"] : _mulripleToBoss); } }
        private int _isdefault = int.MinValue;
        public int isdefault { get { return _tb == null ? 0 : (_isdefault == int.MinValue ? _isdefault = (int)(double)_tb["isdefault"] : _isdefault); } }
        private int _center = int.MinValue;
        public int center { get { return _tb == null ? 0 : (_center == int.MinValue ? _center = (int)(double)_tb["center"] : _center); } }
        private int _enemyType = int.MinValue;
        public int enemyType { get { return _tb == null ? 0 : (_enemyType == int.MinValue ? _enemyType = (int)(double)_tb["enemyType"] : _enemyType); } }
        private int _target = int.MinValue;
        public int target { get { return _tb == null ? 0 : (_target == int.MinValue ? _target = (int)(double)_tb["target"] : _target); } }
        private int _distance = int.MinValue;
        public int distance { get { return _tb == null ? 0 : (_distance == int.MinValue ? _distance = (int)(double)_tb["distance"] : _distance); } }
        private int _rangetype = int.MinValue;
        public int rangetype { get { return _tb == null ? 0 : (_rangetype == int.MinValue ? _rangetype = (int)(double)_tb["rangetype"] : _rangetype); } }
        private int _range = int.MinValue;
        /// <summary>
        /// range, theAngle and theWidth are independent entries. None is derived from rangetype
        /// here, so each returns exactly its own table value after truncation.
        /// </summary>
        public int range { get { return _tb == null ? 0 : (_range == int.MinValue ? _range = (int)(double)_tb["range"] : _range); } }
        private int _theAngle = int.MinValue;
        public int theAngle { get { return _tb == null ? 0 : (_theAngle == int.MinValue ? _theAngle = (int)(double)_tb["theAngle"] : _theAngle); } }
        private int _theWidth = int.MinValue;
        public int theWidth { get { return _tb == null ? 0 : (_theWidth == int.MinValue ? _theWidth = (int)(double)_tb["theWidth"] : _theWidth); } }
        private int _maxtarget = int.MinValue;
        public int maxtarget { get { return _tb == null ? 0 : (_maxtarget == int.MinValue ? _maxtarget = (int)(double)_tb["maxtarget"] : _maxtarget); } }
        private int _cdtime = int.MinValue;
        /// <summary>
        /// cdtime, cdlower and cdupper are returned as given. No getter enforces cdlower &lt;=
        /// cdtime &lt;= cdupper or any other ordering between them.
        /// </summary>
        public int cdtime { get { return _tb == null ? 0 : (_cdtime == int.MinValue ? _cdtime = (int)(double)_tb["cdtime"] : _cdtime); } }
        private int _cdlower = int.MinValue;
        public int cdlower { get { return _tb == null ? 0 : (_cdlower == int.MinValue ? _cdlower = (int)(double)_tb["cdlower"] : _cdlower); } }
        private int _cdupper = int.MinValue;
        public int cdupper { get { return _tb == null ? 0 : (_cdupper == int.MinValue ? _cdupper = (int)(double)_tb["cdupper"] : _cdupper); } }
        private int _cdId = int.MinValue;
        public int cdId { get { return _tb == null ? 0 : (_cdId == int.MinValue ? _cdId = (int)(double)_tb["cdId"] : _cdId); } }
        private int _isPercentSkill = int.MinValue;
        /// <summary>
        /// Flag-like fields such as isPercentSkill are plain ints, not bools. Any nonzero table
        /// value comes through unchanged, and callers decide what counts as set.
        /// </summary>
        public int isPercentSkill { get { return _tb == null ? 0 : (_isPercentSkill == int.MinValue ? _isPercentSkill = (int)(double)_tb["isPercentSkill"] : _isPercentSkill); } }
        private string _skillBasicDesc;
        /// <summary>
        /// The four descriptive strings from here on share the null-means-unread rule, so an entry
        /// that is absent from the table is looked up again on every access.
        /// </summary>
        public string skillBasicDesc { get { return _tb == null ? string.Empty : (_skillBasicDesc == null ? _skillBasicDesc = (string)_tb["skillBasicDesc"] : _skillBasicDesc); } }
        private string _skillSource;
        public string skillSource { get { return _tb == null ? string.Empty : (_skillSource == null ? _skillSource = (string)_tb["skillSource"] : _skillSource); } }
        private string _rangeDesc;
        public string rangeDesc { get { return _tb == null ? string.Empty : (_rangeDesc == null ? _rangeDesc = (string)_tb["rangeDesc"] : _rangeDesc); } }
        private string _skillexplain;
        public string skillexplain { get { return _tb == null ? string.Empty : (_skillexplain == null ? _skillexplain = (string)_tb["skillexplain"] : _skillexplain); } }
        private int _useobjtype = int.MinValue;
        public int useobjtype { get { return _tb == null ? 0 : (_useobjtype == int.MinValue ? _useobjtype = (int)(double)_tb["useobjtype"] : _useobjtype); } }
        private int _useobjectid = int.MinValue;
        public int useobjectid { get { return _tb == null ? 0 : (_useobjectid == int.MinValue ? _useobjectid = (int)(double)_tb["useobjectid"] : _useobjectid); } }
        private int _moveStyle = int.MinValue;
        public int moveStyle { get { return _tb == null ? 0 : (_moveStyle == int.MinValue ? _moveStyle = (int)(double)_tb["moveStyle"] : _moveStyle); } }
        private int _useobjectnum = int.MinValue;
        public int useobjectnum { get { return _tb == null ? 0 : (_useobjectnum == int.MinValue ? _useobjectnum = (int)(double)_tb["useobjectnum"] : _useobjectnum); } }
        private int _skillStateEffectId = int.MinValue;
        public int skillStateEffectId { get { return _tb == null ? 0 : (_skillStateEffectId == int.MinValue ? _skillStateEffectId = (int)(double)_tb["skillStateEffectId"] : _skillStateEffectId); } }
        private int _showSkillName = int.MinValue;
        public int showSkillName { get { return _tb == null ? 0 : (_showSkillName == int.MinValue ? _showSkillName = (int)(double)_tb["showSkillName"] : _showSkillName); } }
        private int _moveDelay = int.MinValue;
        public int moveDelay { get { return _tb == null ? 0 : (_moveDelay == int.MinValue ? _moveDelay = (int)(double)_tb["moveDelay"] : _moveDelay); } }
        private int _styselfTm = int.MinValue;
        public int styselfTm { get { return _tb == null ? 0 : (_styselfTm == int.MinValue ? _styselfTm = (int)(double)_tb["styselfTm"] : _styselfTm); } }
        private int _selfTm = int.MinValue;
        public int selfTm { get { return _tb == null ? 0 : (_selfTm == int.MinValue ? _selfTm = (int)(double)_tb["selfTm"] : _selfTm); } }
        private int _injuredPrejudge = int.MinValue;
        public int injuredPrejudge { get { return _tb == null ? 0 : (_injuredPrejudge == int.MinValue ? _injuredPrejudge = (int)(double)_tb["injuredPrejudge"] : _injuredPrejudge); } }
        private int _injuredtype = int.MinValue;
        public int injuredtype { get { return _tb == null ? 0 : (_injuredtype == int.MinValue ? _injuredtype = (int)(double)_tb["injuredtype"] : _injuredtype); } }
        private int _shaketype = int.MinValue;
        public int shaketype { get { return _tb == null ? 0 : (_shaketype == int.MinValue ? _shaketype = (int)(double)_tb["shaketype"] : _shaketype); } }
        private int _canTriggerSkill = int.MinValue;
        public int canTriggerSkill { get { return _tb == null ? 0 : (_canTriggerSkill == int.MinValue ? _canTriggerSkill = (int)(double)_tb["canTriggerSkill"] : _canTriggerSkill); } }
        private int _triggerSkillCondition = int.MinValue;
        public int triggerSkillCondition { get { return _tb == null ? 0 : (_triggerSkillCondition == int.MinValue ? _triggerSkillCondition = (int)(double)_tb["triggerSkillCondition"] : _triggerSkillCondition); } }
        private int _moveType = int.MinValue;
        /// <summary>
        /// moveType, moveSpeed and moveDistance return the raw configured numbers. No unit
        /// conversion or scaling is applied here.
        /// </summary>
        public int moveType { get { return _tb == null ? 0 : (_moveType == int.MinValue ? _moveType = (int)(double)_tb["moveType"] : _moveType); } }
        private int _moveSpeed = int.MinValue;
        public int moveSpeed { get { return _tb == null ? 0 : (_moveSpeed == int.MinValue ? _moveSpeed = (int)(double)_tb["moveSpeed"] : _moveSpeed); } }
        private int _needweapon = int.MinValue;
        public int needweapon { get { return _tb == null ? 0 : (_needweapon == int.MinValue ? _needweapon = (int)(double)_tb["needweapon"] : _needweapon); } }
        private int _preparetime = int.MinValue;
        public int preparetime { get { return _tb == null ? 0 : (_preparetime == int.MinValue ? _preparetime = (int)(double)_tb["preparetime"] : _preparetime); } }
        private int _moveDistance = int.MinValue;
        public int moveDistance { get { return _tb == null ? 0 : (_moveDistance == int.MinValue ? _moveDistance = (int)(double)_tb["moveDistance"] : _moveDistance); } }
        private int _skillNameEffectParticalID = int.MinValue;
        public int skillNameEffectParticalID { get { return _tb == null ? 0 : (_skillNameEffectParticalID == int.MinValue ? _skillNameEffectParticalID = (int)(double)_tb["skillNameEffectParticalID"] : _skillNameEffectParticalID); } }
        private int _skillNameEffectIconID = int.MinValue;
        public int skillNameEffectIconID { get { return _tb == null ? 0 : (_skillNameEffectIconID == int.MinValue ? _skillNameEffectIconID = (int)(double)_tb["skillNameEffectIconID"] : _skillNameEffectIconID); } }
        private int _contiSkill = int.MinValue;
        public int contiSkill { get { return _tb == null ? 0 : (_contiSkill == int.MinValue ? _contiSkill = (int)(double)_tb["contiSkill"] : _contiSkill); } }
        private int _nextSkill = int.MinValue;
        /// <summary>
        /// nextSkill and nextSkillLevel are separate lookups, and reading one does not cache the
        /// other. No check ties nextSkill to an existing skillid.
        /// </summary>
        public int nextSkill { get { return _tb == null ? 0 : (_nextSkill == int.MinValue ? _nextSkill = (int)(double)_tb["nextSkill"] : _nextSkill); } }
        private int _nextSkillLevel = int.MinValue;
        public int nextSkillLevel { get { return _tb == null ? 0 : (_nextSkillLevel == int.MinValue ? _nextSkillLevel = (int)(double)_tb["nextSkillLevel"] : _nextSkillLevel); } }
        private int _contiSkillTime = int.MinValue;
        public int contiSkillTime { get { return _tb == null ? 0 : (_contiSkillTime == int.MinValue ? _contiSkillTime = (int)(double)_tb["contiSkillTime"] : _contiSkillTime); } }
        private int _noPlayAnim = int.MinValue;
        public int noPlayAnim { get { return _tb == null ? 0 : (_noPlayAnim == int.MinValue ? _noPlayAnim = (int)(double)_tb["noPlayAnim"] : _noPlayAnim); } }
        /// <summary>
        /// Unlike the other backing fields, _levelLmt has no sentinel, and no getter here reads it
        /// from the table, so it starts at 0.
        /// </summary>
        private int _levelLmt;
        /// <summary>
        /// Declared after _levelLmt, but skillLocation uses the usual lazy pattern with the
        /// int.MinValue marker and its own key.
        /// </summary>
        private int _skillLocation = int.MinValue;
        public int skillLocation { get { return _tb == null ? 0 : (_skillLocation == int.MinValue ? _skillLocation = (int)(double)_tb["skillLocation"] : _skillLocation); } }
        /// <summary>
        /// Returns _levelLmt directly without checking _tb, so it gives the same value before and
        /// after SetData. No key named levelLmt is read from the table.
        /// </summary>
        public int levelLmt { get { return _levelLmt; } }
    }
}
