//npc攻击策略表
namespace Config2{
/// <summary>
/// Holds one row of a Lua table and exposes each column as a string property. Every getter works
/// the same way: on first use it looks its key up in _tb, casts the result to string and keeps it
/// in a matching private field. No column is converted to a number here, so any parsing is left to
/// callers. A table value that is not a string makes the cast throw InvalidCastException.
/// </summary>
public class NpcStrategyConfig : IConfigObj
{
	/// <summary>
	/// This is the row every getter reads from. It is null until SetData is called, and while it is
	/// null each getter returns string.Empty and caches nothing.
	/// </summary>
	private LuaInterface.LuaTable _tb;
	
  /// <summary>
  /// SetData only stores the reference and does not reset the cached fields. Values a getter has
  /// already read keep being returned even after SetData is given another table, so a different row
  /// needs a fresh instance.
  /// </summary>
  public void SetData(LuaInterface.LuaTable tb){
    _tb = tb;
  }
  /// <summary>
  /// Null means the value has not been read yet. Any non-null string, even an empty one, is kept
  /// and returned without another lookup.
  /// </summary>
  private string _id;
	public string id{
		get{
      if (_tb == null) return string.Empty;
			// If the lookup yields null, as for a key absent from the row, the field stays null.
			// Every later read then repeats the lookup, and the caller gets null rather than
			// string.Empty, which is returned only while _tb is null.
			if(_id == null )
			{
					// The indexer is a plain string lookup, so the key must match the Lua field
					// name exactly, including case.
					_id = (string)(_tb["id"]);
			}
			return _id;
		}
	}
  private string _name;
	public string name{
		get{
      if (_tb == null) return string.Empty;
			if(_name == null )
			{
					_name = (string)(_tb["name"]);
			}
			return _name;
		}
	}
  private string _AIF_ACTIVE_MODE;
	public string AIF_ACTIVE_MODE{
		get{
      if (_tb == null) return string.Empty;
			if(_AIF_ACTIVE_MODE == null )
			{
					_AIF_ACTIVE_MODE = (string)(_tb["AIF_ACTIVE_MODE"]);
			}
			return _AIF_ACTIVE_MODE;
		}
	}
  private string _AIF_LIMIT_REGION;
	public string AIF_LIMIT_REGION{
		get{
      if (_tb == null) return string.Empty;
			if(_AIF_LIMIT_REGION == null )
			{
					_AIF_LIMIT_REGION = (string)(_tb["AIF_LIMIT_REGION"]);
			}
			return _AIF_LIMIT_REGION;
		}
	}
  private string _AIF_RCV_MAXHP_REST;
	public string AIF_RCV_MAXHP_REST{
		get{
      if (_tb == null) return string.Empty;
			if(_AIF_RCV_MAXHP_REST == null )
			{
					_AIF_RCV_MAXHP_REST = (string)(_tb["AIF_RCV_MAXHP_REST"]);
			}
			return _AIF_RCV_MAXHP_REST;
		}
	}
  private string _AIF_RCV_REST;
	public string AIF_RCV_REST{
		get{
      if (_tb == null) return string.Empty;
			if(_AIF_RCV_REST == null )
			{
					_AIF_RCV_REST = (string)(_tb["AIF_RCV_REST"]);
			}
			return _AIF_RCV_REST;
		}
	}
  private string _AIF_GIVEUP_10_SEC;
	public string AIF_GIVEUP_10_SEC{
		get{
      if (_tb == null) return string.Empty;
			if(_AIF_GIVEUP_10_SEC == null )
			{
					_AIF_GIVEUP_10_SEC = (string)(_tb["AIF_GIVEUP_10_SEC"]);
			}
			return _AIF_GIVEUP_10_SEC;
		}
	}
  private string _AIF_NO_MOVE;
	public string AIF_NO_MOVE{
		get{
      if (_tb == null) return string.Empty;
			if(_AIF_NO_MOVE == null )
			{
					_AIF_NO_MOVE = (string)(_tb["AIF_NO_MOVE"]);
			}
			return _AIF_NO_MOVE;
		}
	}
  private string _AIF_NO_BATTLE;
	public string AIF_NO_BATTLE{
		get{
      if (_tb == null) return string.Empty;
			if(_AIF_NO_BATTLE == null )
			{
					_AIF_NO_BATTLE = (string)(_tb["AIF_NO_BATTLE"]);
			}
			return _AIF_NO_BATTLE;
		}
	}
  private string _AIF_HEAL_FELLOW_5;
	public string AIF_HEAL_FELLOW_5{
		get{
      if (_tb == null) return string.Empty;
			if(_AIF_HEAL_FELLOW_5 == null )
			{
					_AIF_HEAL_FELLOW_5 = (string)(_tb["AIF_HEAL_FELLOW_5"]);
			}
			return _AIF_HEAL_FELLOW_5;
		}
	}
  private string _AIF_FLEE_3_ENEMY_4;
	public string AIF_FLEE_3_ENEMY_4{
		get{
      if (_tb == null) return string.Empty;
			if(_AIF_FLEE_3_ENEMY_4 == null )
			{
					_AIF_FLEE_3_ENEMY_4 = (string)(_tb["AIF_FLEE_3_ENEMY_4"]);
			}
			return _AIF_FLEE_3_ENEMY_4;
		}
	}
  /// <summary>
  /// Range and distance columns such as this one are also kept as raw strings, so turning them into
  /// numbers is left to whoever reads them.
  /// </summary>
  private string _pursueRange;
	public string pursueRange{
		get{
      if (_tb == null) return string.Empty;
			if(_pursueRange == null )
			{
					_pursueRange = (string)(_tb["pursueRange"]);
			}
			return _pursueRange;
		}
	}
  private string _searchEnemyRange;
	public string searchEnemyRange{
		get{
      if (_tb == null) return string.Empty;
			if(_searchEnemyRange == null )
			{
					_searchEnemyRange = (string)(_tb["searchEnemyRange"]);
			}
			return _searchEnemyRange;
		}
	}
  private string _maximumRangeToTarget;
	public string maximumRangeToTarget{
		get{
      if (_tb == null) return string.Empty;
			if(_maximumRangeToTarget == null )
			{
					_maximumRangeToTarget = (string)(_tb["maximumRangeToTarget"]);
			}
			return _maximumRangeToTarget;
		}
	}
  private string _warpDistance;
	public string warpDistance{
		get{
      if (_tb == null) return string.Empty;
			if(_warpDistance == null )
			{
					_warpDistance = (string)(_tb["warpDistance"]);
			}
			return _warpDistance;
		}
	}
  private string _petToPlayer;
	public string petToPlayer{
		get{
      if (_tb == null) return string.Empty;
			if(_petToPlayer == null )
			{
					_petToPlayer = (string)(_tb["petToPlayer"]);
			}
			return _petToPlayer;
		}
	}
  private string _petAccDistance;
	public string petAccDistance{
		get{
      if (_tb == null) return string.Empty;
			if(_petAccDistance == null )
			{
					_petAccDistance = (string)(_tb["petAccDistance"]);
			}
			return _petAccDistance;
		}
	}
  private string _petWarpDistance;
	public string petWarpDistance{
		get{
      if (_tb == null) return string.Empty;
			if(_petWarpDistance == null )
			{
					_petWarpDistance = (string)(_tb["petWarpDistance"]);
			}
			return _petWarpDistance;
		}
	}
  /// <summary>
  /// Like every getter here, this does at most one successful table lookup. After that the cached
  /// field is returned even if the Lua row itself changes.
  /// </summary>
  private string _skillIdHpLowerPer50;
	public string skillIdHpLowerPer50{
		get{
      if (_tb == null) return string.Empty;
			if(_skillIdHpLowerPer50 == null )
			{
					_skillIdHpLowerPer50 = (string)(_tb["skillIdHpLowerPer50"]);
			}
			return _skillIdHpLowerPer50;
		}
	}
  private string _skillIdHpLowerPer20;
	public string skillIdHpLowerPer20{
		get{
      if (_tb == null) return string.Empty;
			if(_skillIdHpLowerPer20 == null )
			{
					_skillIdHpLowerPer20 = (string)(_tb["skillIdHpLowerPer20"]);
			}
			return _skillIdHpLowerPer20;
		}
	}
  private string _skillIdAlone;
	public string skillIdAlone{
		get{
      if (_tb == null) return string.Empty;
			if(_skillIdAlone == null )
			{
					_skillIdAlone = (string)(_tb["skillIdAlone"]);
			}
			return _skillIdAlone;
		}
	}
  private string _npcDeadSkillId1;
	public string npcDeadSkillId1{
		get{
      if (_tb == null) return string.Empty;
			if(_npcDeadSkillId1 == null )
			{
					_npcDeadSkillId1 = (string)(_tb["npcDeadSkillId1"]);
			}
			return _npcDeadSkillId1;
		}
	}
  /// <summary>
  /// The key is spelled npcDeadSKillId2 with a capital K, unlike its neighbours. Renaming the
  /// property is harmless, but the key string must keep matching the column name in the table.
  /// </summary>
  private string _npcDeadSKillId2;
	public string npcDeadSKillId2{
		get{
      if (_tb == null) return string.Empty;
			if(_npcDeadSKillId2 == null )
			{
					_npcDeadSKillId2 = (string)(_tb["npcDeadSKillId2"]);
			}
			return _npcDeadSKillId2;
		}
	}
  private string _npcDeadSkillId3;
	public string npcDeadSkillId3{
		get{
      if (_tb == null) return string.Empty;
			if(_npcDeadSkillId3 == null )
			{
					_npcDeadSkillId3 = (string)(_tb["npcDeadSkillId3"]);
			}
			return _npcDeadSkillId3;
		}
	}
  private string _npcDeadSkillId4;
	public string npcDeadSkillId4{
		get{
      if (_tb == null) return string.Empty;
			if(_npcDeadSkillId4 == null )
			{
					_npcDeadSkillId4 = (string)(_tb["npcDeadSkillId4"]);
			}
			return _npcDeadSkillId4;
		}
	}
  private string _npcDeadSkillId5;
	public string npcDeadSkillId5{
		get{
      if (_tb == null) return string.Empty;
			if(_npcDeadSkillId5 == null )
			{
					_npcDeadSkillId5 = (string)(_tb["npcDeadSkillId5"]);
			}
			// The cached string is returned here. No getter in this class writes back to _tb, so
			// the Lua row is only ever read.
			return _npcDeadSkillId5;
		}
	}
}
}
