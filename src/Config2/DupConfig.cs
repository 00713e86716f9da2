/*
 * Gives typed, lazily cached access to one configuration row held in a Lua table. SetData stores
 * the row table. Each public property reads its own key only on its first access, converts it, and
 * keeps the result in a backing field. Numeric entries are unboxed as double and truncated to int,
 * and text entries are cast to string. Until a table is set, every property returns 0 or
 * string.Empty and caches nothing, so SetData must come before any read that needs real values.
 */
using LuaInterface;

namespace Config2
{
    /// <summary>
    /// Instances are built with no arguments and filled later through SetData. Every property is
    /// get-only, so the only way to change what the object reports is to give it a different table.
    /// </summary>
    public class DupConfig : IConfigObj
    {
#region field
        /// <summary>
        /// Shared source for every getter below. While it is null, the getters return before
        /// touching any backing field. An object read before SetData therefore does not keep the
        /// fallback 0 or string.Empty.
        /// </summary>
        LuaTable _tb;
        /// <summary>
        /// int.MinValue is the "not read yet" marker for every integer backing field. A row whose
        /// entry really is int.MinValue never counts as cached, so it is looked up and converted
        /// again on each access.
        /// </summary>
        int _id=int.MinValue;
        int _dupGroup=int.MinValue;
        /// <summary>
        /// String backing fields use null as the "not read yet" marker. An entry that casts to null
        /// is fetched from the table again on every access instead of being remembered.
        /// </summary>
        string _dupGroupName;
        string _name;
        int _cat=int.MinValue;
        int _duptype=int.MinValue;
        int _guajiNotice=int.MinValue;
        int _reliveHangup=int.MinValue;
        string _pkMode;
        string _priorPKMode;
        int _triggerstory=int.MinValue;
        int _maxDuration=int.MinValue;
        int _maxCount=int.MinValue;
        int _dupTiliGroup=int.MinValue;
        int _dupConsumeTili=int.MinValue;
        string _ExitTip;
        string _teamdupname;
        int _icon=int.MinValue;
        string _func;
        string _desc;
        string _dupStrategy;
        int _specialCat=int.MinValue;
        int _kind=int.MinValue;
        string _dropDesc;
        string _noticeUseObjId;
        int _dupSuggestShentong=int.MinValue;
        int _canSweep=int.MinValue;
        int _levelLimit=int.MinValue;
        int _minTeamMember=int.MinValue;
        int _maxPlayer=int.MinValue;
        int _preDupId=int.MinValue;
        string _perDupEva;
        int _dupStatistics=int.MinValue;
        int _dupFailStatistics=int.MinValue;
        int _vipLimit=int.MinValue;
        int _objid=int.MinValue;
        int _objnum=int.MinValue;
        int _openCondition=int.MinValue;
        string _strmoneytype1;
        int _moneynum1=int.MinValue;
        int _week=int.MinValue;
        string _timeStart;
        string _timeEnd;
        string _validBegin;
        string _validEnd;
        int _waitTime=int.MinValue;
        int _dupFinishToLeaveTime=int.MinValue;
        int _freeReliveNum=int.MinValue;
        int _maxDeathCount=int.MinValue;
        int _dropId=int.MinValue;
        int _huangzanDropId=int.MinValue;
        string _serverId;
        int _isClientDup=int.MinValue;
        int _dupHpState=int.MinValue;
        int _dupaim=int.MinValue;
        int _hideModel=int.MinValue;
        string _DoorOpenCondition;
        int _isExitDirectly=int.MinValue;
        int _isGoOnTask=int.MinValue;
        int _resultWaitTime=int.MinValue;
        int _resultExitTime=int.MinValue;
        int _failWaitTime=int.MinValue;
        int _failureWaitTime=int.MinValue;
        int _showAward=int.MinValue;
        string _Award;
        string _target;
        int _npcMapId=int.MinValue;
        int _npcX=int.MinValue;
        int _npcY=int.MinValue;
#endregion
        /// <summary>
        /// Leaves _tb null, so until SetData runs every property yields its fallback value.
        /// </summary>
        public DupConfig()
        {

        }

        /// <summary>
        /// Only keeps the reference; no key is read here. A wrongly typed entry therefore surfaces
        /// at the first access of its property, not at this call.
        /// </summary>
        public void SetData(LuaTable tb)
        {
            // Backing fields are not reset. A property already read from an earlier table keeps
            // that earlier value after this assignment, while properties not yet read will come
            // from the new table.
            _tb = tb;
        }


        /// <summary>
        /// Every getter follows the same three steps: return the fallback when there is no table,
        /// read and convert once, then return the cached field. A row that stores id 0 cannot be
        /// told apart from the no-table fallback by this value alone.
        /// </summary>
        public int id { get{
            if(_tb==null)
            {
                return 0;
            }
            if(_id==int.MinValue)
            {
                // The entry must be a boxed double for this unboxing cast to succeed, which is why
                // it goes through double before int; a direct (int) cast on a boxed double throws
                // InvalidCastException. The second step truncates toward zero, so 12.9 becomes 12
                // and -12.9 becomes -12.
                _id=(int)(double)_tb["id"];
            }
            return _id;
        }}

        public int dupGroup { get{
            if(_tb==null)
            {
                return 0;
            }
            if(_dupGroup==int.MinValue)
            {
                // If the entry comes back null, unboxing it throws NullReferenceException. Nothing
                // is assigned when this line throws, so the field stays int.MinValue and the next
                // access tries the conversion again.
                _dupGroup=(int)(double)_tb["dupGroup"];
            }
            return _dupGroup;
        }}

        public string dupGroupName { get{
            if(_tb==null)
            {
                return string.Empty;
            }
            if(_dupGroupName==null)
            {
                // The string cast accepts a string or null. Any other boxed type, such as a
                // number, throws InvalidCastException.
                _dupGroupName=(string)_tb["dupGroupName"];
            }
            return _dupGroupName;
        }}

        public string name { get{
            if(_tb==null)
            {
                return string.Empty;
            }
            if(_name==null)
            {
                // Once a non-null name is cached it is returned as is, even if the entry in the
                // Lua table changes later.
                _name=(string)_tb["name"];
            }
            return _name;
        }}

        public int cat { get{
            if(_tb==null)
            {
                return 0;
            }
            if(_cat==int.MinValue)
            {
                // Worked case: an entry of 3.0 gives 3, which is stored in _cat. The second and
                // later calls return 3 without indexing the table.
                _cat=(int)(double)_tb["cat"];
            }
            return _cat;
        }}

        public int duptype { get{
            if(_tb==null)
            {
                return 0;
            }
            if(_duptype==int.MinValue)
            {
                // Reading duptype does not fill cat, kind or specialCat. Each of these keys is
                // fetched on its own first access only.
                _duptype=(int)(double)_tb["duptype"];
            }
            return _duptype;
        }}

        public int guajiNotice { get{
            if(_tb==null)
            {
                return 0;
            }
            if(_guajiNotice==int.MinValue)
            {
                _guajiNotice=(int)(double)_tb["guajiNotice"];
            }
            return _guajiNotice;
        }}

        public int reliveHangup { get{
            if(_tb==null)
            {
                return 0;
            }
            if(_reliveHangup==int.MinValue)
            {
                _reliveHangup=(int)(double)_tb["reliveHangup"];
            }
            return _reliveHangup;
        }}

        public string pkMode { get{
            if(_tb==null)
            {
                return string.Empty;
            }
            if(_pkMode==null)
            {
                // Kept as the raw text from the table, with no parsing here.
                _pkMode=(string)_tb["pkMode"];
            }
            return _pkMode;
        }}

        public string priorPKMode { get{
            if(_tb==null)
            {
                return string.Empty;
            }
            if(_priorPKMode==null)
            {
                // Read independently of pkMode. Each of the two strings is cached on its own first
                // access, so reading one does not load the other.
                _priorPKMode=(string)_tb["priorPKMode"];
            }
            return _priorPKMode;
        }}

        public int triggerstory { get{
            if(_tb==null)
            {
                return 0;
            }
            if(_triggerstory==int.MinValue)
            {
                _triggerstory=(int)(double)_tb["triggerstory"];
            }
            return _triggerstory;
        }}

        public int maxDuration { get{
            if(_tb==null)
            {
                return 0;
            }
            if(_maxDuration==int.MinValue)
            {
                // A fractional entry such as 90.5 is cut to 90 here, not rounded.
                _maxDuration=(int)(double)_tb["maxDuration"];
            }
            return _maxDuration;
        }}

        public int maxCount { get{
            if(_tb==null)
            {
                return 0;
            }
            if(_maxCount==int.MinValue)
            {
                _maxCount=(int)(double)_tb["maxCount"];
            }
            return _maxCount;
        }}

        public int dupTiliGroup { get{
            if(_tb==null)
            {
                return 0;
            }
            if(_dupTiliGroup==int.MinValue)
            {
                // dupTiliGroup and dupConsumeTili are separate keys with separate caches. A row
                // that fills only one still has the other looked up, and converted, when it is
                // read.
                _dupTiliGroup=(int)(double)_tb["dupTiliGroup"];
            }
            return _dupTiliGroup;
        }}

        public int dupConsumeTili { get{
            if(_tb==null)
            {
                return 0;
            }
            if(_dupConsumeTili==int.MinValue)
            {
                _dupConsumeTili=(int)(double)_tb["dupConsumeTili"];
            }
            return _dupConsumeTili;
        }}

        public string ExitTip { get{
            if(_tb==null)
            {
                return string.Empty;
            }
            if(_ExitTip==null)
            {
                // Lookup keys are case-sensitive strings, so the row must spell this key "ExitTip"
                // with a capital E, exactly as written here.
                _ExitTip=(string)_tb["ExitTip"];
            }
            return _ExitTip;
        }}

        public string teamdupname { get{
            if(_tb==null)
            {
                return string.Empty;
            }
            if(_teamdupname==null)
            {
                _teamdupname=(string)_tb["teamdupname"];
            }
            return _teamdupname;
        }}

        public int icon { get{
            if(_tb==null)
            {
                return 0;
            }
            if(_icon==int.MinValue)
            {
                // A negative entry such as -1.0 is stored as -1 and cached normally. Only
                // int.MinValue itself is treated as unread.
                _icon=(int)(double)_tb["icon"];
            }
            return _icon;
        }}

        public string func { get{
            if(_tb==null)
            {
                return string.Empty;
            }
            if(_func==null)
            {
                _func=(string)_tb["func"];
            }
            return _func;
        }}

        public string desc { get{
            if(_tb==null)
            {
                return string.Empty;
            }
            if(_desc==null)
            {
                _desc=(string)_tb["desc"];
            }
            return _desc;
        }}

        public string dupStrategy { get{
            if(_tb==null)
            {
                return string.Empty;
            }
            if(_dupStrategy==null)
            {
                _dupStrategy=(string)_tb["dupStrategy"];
            }
            return _dupStrategy;
        }}

        public int specialCat { get{
            if(_tb==null)
            {
                return 0;
            }
            if(_specialCat==int.MinValue)
            {
                _specialCat=(int)(double)_tb["specialCat"];
            }
            return _specialCat;
        }}

        public int kind { get{
            if(_tb==null)
            {
                return 0;
            }
            if(_kind==int.MinValue)
            {
                _kind=(int)(double)_tb["kind"];
            }
            return _kind;
        }}

        public string dropDesc { get{
            if(_tb==null)
            {
                return string.Empty;
            }
            if(_dropDesc==null)
            {
                _dropDesc=(string)_tb["dropDesc"];
            }
            return _dropDesc;
        }}

        public string noticeUseObjId { get{
            if(_tb==null)
            {
                return string.Empty;
            }
            if(_noticeUseObjId==null)
            {
                // Despite the Id suffix, this entry is read as a string. A numeric table value
                // makes this cast throw.
                _noticeUseObjId=(string)_tb["noticeUseObjId"];
            }
            return _noticeUseObjId;
        }}

        public int dupSuggestShentong { get{
            if(_tb==null)
            {
                return 0;
            }
            if(_dupSuggestShentong==int.MinValue)
            {
                _dupSuggestShentong=(int)(double)_tb["dupSuggestShentong"];
            }
            return _dupSuggestShentong;
        }}

        public int canSweep { get{
            if(_tb==null)
            {
                return 0;
            }
            if(_canSweep==int.MinValue)
            {
                // Kept as an int rather than a bool, and callers compare the number themselves. An
                // entry stored as anything other than a number fails the double cast.
                _canSweep=(int)(double)_tb["canSweep"];
            }
            return _canSweep;
        }}

        public int levelLimit { get{
            if(_tb==null)
            {
                return 0;
            }
            if(_levelLimit==int.MinValue)
            {
                _levelLimit=(int)(double)_tb["levelLimit"];
            }
            return _levelLimit;
        }}

        public int minTeamMember { get{
            if(_tb==null)
            {
                return 0;
            }
            if(_minTeamMember==int.MinValue)
            {
                _minTeamMember=(int)(double)_tb["minTeamMember"];
            }
            return _minTeamMember;
        }}

        public int maxPlayer { get{
            if(_tb==null)
            {
                return 0;
            }
            if(_maxPlayer==int.MinValue)
            {
                _maxPlayer=(int)(double)_tb["maxPlayer"];
            }
            return _maxPlayer;
        }}

        public int preDupId { get{
            if(_tb==null)
            {
                return 0;
            }
            if(_preDupId==int.MinValue)
            {
                // Truncated like the other integers, so 101.0 gives 101.
                _preDupId=(int)(double)_tb["preDupId"];
            }
            return _preDupId;
        }}

        public string perDupEva { get{
            if(_tb==null)
            {
                return string.Empty;
            }
            if(_perDupEva==null)
            {
                // The key is spelled "perDupEva", unlike the "pre" prefix of preDupId above. The
                // lookup uses the spelling literally, so the table must match it.
                _perDupEva=(string)_tb["perDupEva"];
            }
            return _perDupEva;
        }}

        public int dupStatistics { get{
            if(_tb==null)
            {
                return 0;
            }
            if(_dupStatistics==int.MinValue)
            {
                _dupStatistics=(int)(double)_tb["dupStatistics"];
            }
            return _dupStatistics;
        }}

        public int dupFailStatistics { get{
            if(_tb==null)
            {
                return 0;
            }
            if(_dupFailStatistics==int.MinValue)
            {
                _dupFailStatistics=(int)(double)_tb["dupFailStatistics"];
            }
            return _dupFailStatistics;
        }}

        public int vipLimit { get{
            if(_tb==null)
            {
                return 0;
            }
            if(_vipLimit==int.MinValue)
            {
                _vipLimit=(int)(double)_tb["vipLimit"];
            }
            return _vipLimit;
        }}

        public int objid { get{
            if(_tb==null)
            {
                return 0;
            }
            if(_objid==int.MinValue)
            {
                _objid=(int)(double)_tb["objid"];
            }
            return _objid;
        }}

        public int objnum { get{
            if(_tb==null)
            {
                return 0;
            }
            if(_objnum==int.MinValue)
            {
                _objnum=(int)(double)_tb["objnum"];
            }
            return _objnum;
        }}

        public int openCondition { get{
            if(_tb==null)
            {
                return 0;
            }
            if(_openCondition==int.MinValue)
            {
                _openCondition=(int)(double)_tb["openCondition"];
            }
            return _openCondition;
        }}

        public string strmoneytype1 { get{
            if(_tb==null)
            {
                return string.Empty;
            }
            if(_strmoneytype1==null)
            {
                // Read as text, while the paired moneynum1 below is read as a number. Each uses
                // its own cast, so the table must hold this entry as a string and moneynum1 as a
                // number.
                _strmoneytype1=(string)_tb["strmoneytype1"];
            }
            return _strmoneytype1;
        }}

        public int moneynum1 { get{
            if(_tb==null)
            {
                return 0;
            }
            if(_moneynum1==int.MinValue)
            {
                _moneynum1=(int)(double)_tb["moneynum1"];
            }
            return _moneynum1;
        }}

        public int week { get{
            if(_tb==null)
            {
                return 0;
            }
            if(_week==int.MinValue)
            {
                _week=(int)(double)_tb["week"];
            }
            return _week;
        }}

        public string timeStart { get{
            if(_tb==null)
            {
                return string.Empty;
            }
            if(_timeStart==null)
            {
                // timeStart and timeEnd are returned as the raw table strings. No parsing or
                // ordering check happens here, so a format check is left to whoever reads them.
                _timeStart=(string)_tb["timeStart"];
            }
            return _timeStart;
        }}

        public string timeEnd { get{
            if(_tb==null)
            {
                return string.Empty;
            }
            if(_timeEnd==null)
            {
                _timeEnd=(string)_tb["timeEnd"];
            }
            return _timeEnd;
        }}

        public string validBegin { get{
            if(_tb==null)
            {
                return string.Empty;
            }
            if(_validBegin==null)
            {
                // Like timeStart and timeEnd, validBegin and validEnd are plain strings. Nothing
                // here compares them or checks that begin precedes end.
                _validBegin=(string)_tb["validBegin"];
            }
            return _validBegin;
        }}

        public string validEnd { get{
            if(_tb==null)
            {
                return string.Empty;
            }
            if(_validEnd==null)
            {
                _validEnd=(string)_tb["validEnd"];
            }
            return _validEnd;
        }}

        public int waitTime { get{
            if(_tb==null)
            {
                return 0;
            }
            if(_waitTime==int.MinValue)
            {
                _waitTime=(int)(double)_tb["waitTime"];
            }
            return _waitTime;
        }}

        public int dupFinishToLeaveTime { get{
            if(_tb==null)
            {
                return 0;
            }
            if(_dupFinishToLeaveTime==int.MinValue)
            {
                _dupFinishToLeaveTime=(int)(double)_tb["dupFinishToLeaveTime"];
            }
            return _dupFinishToLeaveTime;
        }}

        public int freeReliveNum { get{
            if(_tb==null)
            {
                return 0;
            }
            if(_freeReliveNum==int.MinValue)
            {
                _freeReliveNum=(int)(double)_tb["freeReliveNum"];
            }
            return _freeReliveNum;
        }}

        public int maxDeathCount { get{
            if(_tb==null)
            {
                return 0;
            }
            if(_maxDeathCount==int.MinValue)
            {
                _maxDeathCount=(int)(double)_tb["maxDeathCount"];
            }
            return _maxDeathCount;
        }}

        public int dropId { get{
            if(_tb==null)
            {
                return 0;
            }
            if(_dropId==int.MinValue)
            {
                // dropId and huangzanDropId are separate numeric keys, each converted and cached
                // on its own first read.
                _dropId=(int)(double)_tb["dropId"];
            }
            return _dropId;
        }}

        public int huangzanDropId { get{
            if(_tb==null)
            {
                return 0;
            }
            if(_huangzanDropId==int.MinValue)
            {
                _huangzanDropId=(int)(double)_tb["huangzanDropId"];
            }
            return _huangzanDropId;
        }}

        public string serverId { get{
            if(_tb==null)
            {
                return string.Empty;
            }
            if(_serverId==null)
            {
                // Read as a string, not a number. A numeric entry under this key makes the cast
                // throw.
                _serverId=(string)_tb["serverId"];
            }
            return _serverId;
        }}

        public int isClientDup { get{
            if(_tb==null)
            {
                return 0;
            }
            if(_isClientDup==int.MinValue)
            {
                // Held as an int flag. Any nonzero or zero meaning is left to callers, since no
                // interpretation happens here.
                _isClientDup=(int)(double)_tb["isClientDup"];
            }
            return _isClientDup;
        }}

        public int dupHpState { get{
            if(_tb==null)
            {
                return 0;
            }
            if(_dupHpState==int.MinValue)
            {
                _dupHpState=(int)(double)_tb["dupHpState"];
            }
            return _dupHpState;
        }}

        public int dupaim { get{
            if(_tb==null)
            {
                return 0;
            }
            if(_dupaim==int.MinValue)
            {
                _dupaim=(int)(double)_tb["dupaim"];
            }
            return _dupaim;
        }}

        public int hideModel { get{
            if(_tb==null)
            {
                return 0;
            }
            if(_hideModel==int.MinValue)
            {
                _hideModel=(int)(double)_tb["hideModel"];
            }
            return _hideModel;
        }}

        public string DoorOpenCondition { get{
            if(_tb==null)
            {
                return string.Empty;
            }
            if(_DoorOpenCondition==null)
            {
                // The row must use "DoorOpenCondition" with a capital D, exactly as written,
                // because Lua keys are case-sensitive.
                _DoorOpenCondition=(string)_tb["DoorOpenCondition"];
            }
            return _DoorOpenCondition;
        }}

        public int isExitDirectly { get{
            if(_tb==null)
            {
                return 0;
            }
            if(_isExitDirectly==int.MinValue)
            {
                _isExitDirectly=(int)(double)_tb["isExitDirectly"];
            }
            return _isExitDirectly;
        }}

        public int isGoOnTask { get{
            if(_tb==null)
            {
                return 0;
            }
            if(_isGoOnTask==int.MinValue)
            {
                _isGoOnTask=(int)(double)_tb["isGoOnTask"];
            }
            return _isGoOnTask;
        }}

        public int resultWaitTime { get{
            if(_tb==null)
            {
                return 0;
            }
            if(_resultWaitTime==int.MinValue)
            {
                _resultWaitTime=(int)(double)_tb["resultWaitTime"];
            }
            return _resultWaitTime;
        }}

        public int resultExitTime { get{
            if(_tb==null)
            {
                return 0;
            }
            if(_resultExitTime==int.MinValue)
            {
                _resultExitTime=(int)(double)_tb["resultExitTime"];
            }
            return _resultExitTime;
        }}

        public int failWaitTime { get{
            if(_tb==null)
            {
                return 0;
            }
            if(_failWaitTime==int.MinValue)
            {
                // failWaitTime and failureWaitTime read two different keys whose names differ only
                // slightly. The table key must match each property name exactly.
                _failWaitTime=(int)(double)_tb["failWaitTime"];
            }
            return _failWaitTime;
        }}

        public int failureWaitTime { get{
            if(_tb==null)
            {
                return 0;
            }
            if(_failureWaitTime==int.MinValue)
            {
                _failureWaitTime=(int)(double)_tb["failureWaitTime"];
            }
            return _failureWaitTime;
        }}

        public int showAward { get{
            if(_tb==null)
            {
                return 0;
            }
            if(_showAward==int.MinValue)
            {
                // showAward is a number and Award below is a string. Reading one never loads or
                // checks the other.
                _showAward=(int)(double)_tb["showAward"];
            }
            return _showAward;
        }}

        public string Award { get{
            if(_tb==null)
            {
                return string.Empty;
            }
            if(_Award==null)
            {
                _Award=(string)_tb["Award"];
            }
            return _Award;
        }}

        public string target { get{
            if(_tb==null)
            {
                return string.Empty;
            }
            if(_target==null)
            {
                _target=(string)_tb["target"];
            }
            return _target;
        }}

        public int npcMapId { get{
            if(_tb==null)
            {
                return 0;
            }
            if(_npcMapId==int.MinValue)
            {
                _npcMapId=(int)(double)_tb["npcMapId"];
            }
            return _npcMapId;
        }}

        public int npcX { get{
            if(_tb==null)
            {
                return 0;
            }
            if(_npcX==int.MinValue)
            {
                // npcX and npcY are truncated separately, so a point stored as (10.6, 4.2) comes
                // back as (10, 4).
                _npcX=(int)(double)_tb["npcX"];
            }
            return _npcX;
        }}

        public int npcY { get{
            if(_tb==null)
            {
                return 0;
            }
            if(_npcY==int.MinValue)
            {
                _npcY=(int)(double)_tb["npcY"];
            }
            return _npcY;
        }}
    }
}
