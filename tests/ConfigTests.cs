/*
 * Tests for the config lookup service (ConfigAsset2), the quality settings read through it, the
 * SQLite wrapper (DBManager, SQLiteBase, SqlUtil) and the version records (VerMgr, VerData,
 * VerDataDB). Config tests restart Lua and the service through StartConfig, and Dispose drops the
 * static singletons afterwards, so no test sees state left by another. Database and version tests
 * create their files under Work.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Config2;
using Config2.configutil;
using LuaFramework;
using mitevex;
using mitevex.res;
using SQLiteWrapper;
using UnityEngine;
using Xunit;

public class ConfigTests : HostTest
{
    // As ProjectRoot.OnResReady: Lua first, then the config service over data/lua.
    static ConfigAsset2 StartConfig()
    {
        // Both singletons are dropped first so that a service built by an earlier test is not
        // reused; Init then reads tables through the Lua state made on the next line.
        ConfigAsset2.Dispose();
        GameQualityCtrl.Dispose();
        LuaManager.Create(new GameObject("gameroot"));
        ConfigAsset2.Instance.Init();
        return ConfigAsset2.Instance;
    }

    public override void Dispose()
    {
        // DBManager is reset as well because the SQLite tests open handles through its static
        // Instance.
        ConfigAsset2.Dispose();
        GameQualityCtrl.Dispose();
        DBManager.Dispose();
        base.Dispose();
    }

    [Fact]
    public void RowByStringIdAsAudioAndDataRepositoryAsk()
    {
        // The instance is dropped before Init, so this lookup is expected to give null rather than
        // throw.
        ConfigAsset2.Dispose();
        Assert.Null(ConfigAsset2.Instance.GetById<BasicConfig>("bgMusicVolume"));
        ConfigAsset2 cfg = StartConfig();
        Assert.True(cfg.ready);
        BasicConfig music = cfg.GetById<BasicConfig>("bgMusicVolume");
        // The value is stored as a string and parsed here; the repeated lookup must return the
        // same cached object.
        Assert.Equal(0.4f, float.Parse(music.val));
        Assert.Same(music, cfg.GetById<BasicConfig>("bgMusicVolume"));
        Assert.Equal(20, int.Parse(BasicConfigUtil.getFuncDesc("selectrange")));
        Assert.Equal(300, int.Parse(BasicConfigUtil.getFuncDesc("shandunMinTime")));
        Assert.Null(cfg.GetById<BasicConfig>("noSuchSetting"));
        // The same missing key gives null through GetById but NullReferenceException through
        // getFuncDesc, which the test pins.
        Assert.Throws<NullReferenceException>(() => BasicConfigUtil.getFuncDesc("noSuchSetting"));
    }

    [Fact]
    public void RowByIntIdAsQualityAndSceneCodeAsk()
    {
        ConfigAsset2 cfg = StartConfig();
        GameQualityCtrl.SetQualityLevel(1);
        Assert.Equal(1, GameQualityCtrl.curQualityLevel);
        Assert.Equal(10, GameQualityCtrl.maxEffectCount);
        Assert.False(GameQualityCtrl.showBloom);
        // Asking for level 3 is expected to set gameQualityLevel to 2 and turn on both bloom and
        // camera effects.
        GameQualityCtrl.SetQualityLevel(3);
        Assert.Equal(2, GameQualityCtrl.gameQualityLevel);
        Assert.True(GameQualityCtrl.showBloom && GameQualityCtrl.showCamEffect);
        // Level 9 is expected to be held at 3, with the largest effect count.
        GameQualityCtrl.SetQualityLevel(9);
        Assert.Equal(3, GameQualityCtrl.curQualityLevel);
        Assert.Equal(30, GameQualityCtrl.maxEffectCount);
        Assert.Same(cfg.GetById<NpcConfig>(10002), cfg.GetById<NpcConfig>(10002));
        Assert.Equal(2, cfg.GetById<NpcConfig>(10002).rank);
        Assert.Equal("state_75", cfg.GetById<SkillStateIdConfig>(75).selfEffectId);
        Assert.Equal("state_17", cfg.GetById<SkillStateIdConfig>(17).selfEffectId);
        Assert.Null(cfg.GetById<NpcConfig>(99999));
    }

    [Fact]
    public void RowByTwoKeysPadsEachKey()
    {
        ConfigAsset2 cfg = StartConfig();
        // These rows replace the SkillLevelConfig table. Joined without padding, keys (1, 12) and
        // (11, 2) would both read "112", so the two lookups below, expecting 3 and 4, fail unless
        // each key is padded separately.
        LuaManager.Instance.luaState.DoString("require('config/ConfigData').SkillLevelConfig = {" +
            "{skillid = 101, level = 1, pratio = 1.5}, {skillid = 101, level = 2, pratio = 2.5}," +
            "{skillid = 1, level = 12, pratio = 3}, {skillid = 11, level = 2, pratio = 4}}");
        Assert.Equal(2.5f, cfg.GetById<SkillLevelConfig>("101", "2").pratio);
        Assert.Equal(1.5f, cfg.GetById<SkillLevelConfig>("101", "1").pratio);
        Assert.Equal(3f, cfg.GetById<SkillLevelConfig>("1", "12").pratio);
        Assert.Equal(4f, cfg.GetById<SkillLevelConfig>("11", "2").pratio);
        Assert.Null(cfg.GetById<SkillLevelConfig>("101", "3"));
        // xUnit's Assert.Throws matches the exact type, so SkillConfig must throw plain Exception
        // while NpcConfig throws KeyNotFoundException for a two-key lookup.
        Assert.Throws<Exception>(() => cfg.GetById<SkillConfig>("101", "1"));
        Assert.Throws<KeyNotFoundException>(() => cfg.GetById<NpcConfig>("10001", "1"));
    }

    [Fact]
    public void RowsByFieldAndByMainKey()
    {
        ConfigAsset2 cfg = StartConfig();
        // Matches keep table order, and the field value may be given as an int or as a string.
        Assert.Equal(new[] { 10001, 10002, 30001 }, cfg.getByField<NpcConfig>("type", 1).Select(n => n.id));
        Assert.Equal(20001, Assert.Single(cfg.getByField<NpcConfig>("type", "2")).id);
        Assert.Equal(1, Assert.Single(cfg.getAll<SkillConfig>(103)).moveStyle);
        Assert.Equal(2, Assert.Single(cfg.getAll<NpcConfig>("10002")).rank);
        // No match gives an empty list, not null.
        Assert.Empty(cfg.getByField<NpcConfig>("type", 7));
        Assert.Empty(cfg.getAll<NpcConfig>(99999));
    }

    [Fact]
    public void AllRowsKeepOnlyTheLastClass()
    {
        ConfigAsset2 cfg = StartConfig();
        List<CareerConfig> careers = cfg.getAll<CareerConfig>();
        Assert.Equal(new[] { "1001", "1001", "1001", "1001" }, careers.Select(c => c.modelId));
        // A second call returns the same cached list, but after NpcConfig is fetched the
        // CareerConfig list is built again: only the most recently read class stays cached.
        Assert.Same(careers, cfg.getAll<CareerConfig>());
        Assert.Equal(4, cfg.getAll<NpcConfig>().Count);
        Assert.NotSame(careers, cfg.getAll<CareerConfig>());
        // A class with no rows gives an empty list.
        Assert.Empty(cfg.getAll<DupConfig>());
    }

    [Fact]
    public void CacheAllServesIntAndStringIds()
    {
        ConfigAsset2 cfg = StartConfig();
        cfg.CacheAll(typeof(CareerConfig));
        // After CacheAll, id 3 resolves to the third row returned by getAll, so lookups by int id
        // and the row list share objects.
        Assert.Same(cfg.getAll<CareerConfig>()[2], cfg.GetById<CareerConfig>(3));
        cfg.CacheAll(typeof(BasicConfig));
        // The string id "selectrange" is expected to be the sixth BasicConfig row.
        Assert.Same(cfg.getAll<BasicConfig>()[5], cfg.GetById<BasicConfig>("selectrange"));
        Assert.Null(cfg.GetById<CareerConfig>(9));
        Assert.Null(cfg.GetById<BasicConfig>("noSuchSetting"));
    }

    /// <summary>
    /// Steps through every row and records each column's value with its SQLite type; the reader is
    /// disposed by the using block, and a query with no rows returns an empty list.
    /// </summary>
    static List<Dictionary<string, (object val, SQLiteBase.SQLiteDataTypes type)>> Query(SQLiteBase db, string sql)
    {
        var rows = new List<Dictionary<string, (object, SQLiteBase.SQLiteDataTypes)>>();
        using (SQliteDataReader r = db.ExecuteQuery(sql))
        {
            while (r.Step())
            {
                var row = new Dictionary<string, (object, SQLiteBase.SQLiteDataTypes)>();
                r.ReadRow((name, val, type) => row[name] = (val, type));
                rows.Add(row);
            }
        }
        return rows;
    }

    [Fact]
    public void SqliteRowsConvertThroughSqlUtil()
    {
        SQLiteBase db = DBManager.Instance.GetDB(Path.Combine(Work, "t.db"), false);
        Assert.True(SQLiteBase.MAX_ATTACH > 0);
        // The rows cover an integer, a real, numeric text, non-numeric text and an all-null row.
        db.ExecuteNonQuery("create table t(k text, n int, f real, s text);" +
            "insert into t values('a', 7, 1.5, '42'), ('b', -1, 2.25, 'x'), ('c', null, null, null)");
        var rows = Query(db, "select * from t order by k");
        Assert.Equal(3, rows.Count);
        var a = rows[0];
        Assert.Equal(7, SqlUtil.SafeGetInt(a["n"].val, a["n"].type));
        Assert.Equal(1.5f, SqlUtil.SafeGetFloat(a["f"].val, a["f"].type));
        // Text holding "42" converts to both int 42 and double 42.0.
        Assert.Equal(42, SqlUtil.SafeGetInt(a["s"].val, a["s"].type));
        Assert.Equal(42.0, SqlUtil.SafeGetDouble(a["s"].val, a["s"].type));
        var b = rows[1];
        // The stored -1 read as unsigned is expected to wrap to uint.MaxValue.
        Assert.Equal(uint.MaxValue, SqlUtil.SafeGetUint(b["n"].val, b["n"].type));
        Assert.Equal(2.25, SqlUtil.SafeGetDouble(b["f"].val, b["f"].type));
        // Non-numeric text "x" converts to 0.
        Assert.Equal(0, SqlUtil.SafeGetInt(b["s"].val, b["s"].type));
        var c = rows[2];
        // A null column comes back as an empty string typed TEXT, and the converters below turn it
        // into 0.
        Assert.Equal((string.Empty, SQLiteBase.SQLiteDataTypes.TEXT), ((string)c["n"].val, c["n"].type));
        Assert.Equal(0, SqlUtil.SafeGetShort(c["n"].val, c["n"].type));
        Assert.Equal(0f, SqlUtil.SafeGetFloat(c["f"].val, c["f"].type));
        Assert.Empty(Query(db, "select * from t where k = 'z'"));
        // Errors on a missing table surface as plain Exception for both query and non-query calls.
        Assert.Throws<Exception>(() => db.ExecuteQuery("select * from nosuch"));
        Assert.Throws<Exception>(() => db.ExecuteNonQuery("insert into nosuch values(1)"));
    }

    [Fact]
    public void DbManagerKeepsReadWriteAndReadOnlyHandles()
    {
        string fn = Path.Combine(Work, "rw.db");
        // A read-only open of a missing file must throw and must not create the file.
        Assert.Throws<Exception>(() => DBManager.Instance.GetDB(fn, true));
        Assert.False(File.Exists(fn));
        SQLiteBase rw = DBManager.Instance.GetDB(fn, false);
        Assert.True(File.Exists(fn));
        // Handles are cached per path and mode, so a second read-write request returns the same
        // object.
        Assert.Same(rw, DBManager.Instance.GetDB(fn, false));
        rw.ExecuteNonQuery("create table v(k int); insert into v values(1), (2)");
        SQLiteBase ro = DBManager.Instance.GetDB(fn);
        Assert.NotSame(rw, ro);
        Assert.Equal(2, Query(ro, "select * from v").Count);
        Assert.Throws<Exception>(() => ro.ExecuteNonQuery("insert into v values(3)"));
        DBManager.Instance.CloseDB(rw);
        // After CloseDB the cached handle is gone and a fresh one is opened.
        SQLiteBase rw2 = DBManager.Instance.GetDB(fn, false);
        Assert.NotSame(rw, rw2);
        rw2.ExecuteNonQuery("insert into v values(3)");
        // The read-only handle sees the row written through the new read-write handle.
        Assert.Equal(3, Query(ro, "select * from v").Count);
        DBManager.Dispose();
        // After Dispose, Instance is rebuilt and still opens the file with all three rows.
        Assert.Equal(3, Query(DBManager.Instance.GetDB(fn), "select * from v").Count);
    }

    /// <summary>
    /// Each id and ck is 32 hex digits, so Convert.FromHexString gives 16 bytes for each.
    /// </summary>
    const string Id1 = "0123456789abcdef0123456789abcdef", Ck1 = "fedcba9876543210fedcba9876543210";
    const string Id2 = "a0a0a0a0a0a0a0a0a0a0a0a0a0a0a0a0", Ck2 = "b1b1b1b1b1b1b1b1b1b1b1b1b1b1b1b1";

    [Fact]
    public void LegacyVerIniMigratesToVer2()
    {
        string ini = Path.Combine(Work, "ver.ini");
        SQLiteBase db = DBManager.Instance.GetDB(ini, false);
        // The third legacy row has a null id and is expected to be dropped by the migration.
        db.ExecuteNonQuery("create table ver(id text, ck text, pos int, tp int, len int, sub int, extra text);" +
            "insert into ver values('" + Id1 + "', '" + Ck1 + "', 2, 3, 1000, 0, 'x')," +
            "('" + Id2 + "', '" + Ck2 + "', 3, 5, 70000, 2, 'y'), (null, '" + Ck1 + "', 1, 1, 1, 0, 'z')");
        // The handle is closed so that VerMgr can open the file itself.
        DBManager.Instance.CloseDB(db);
        VerMgr first = new VerMgr();
        first.PrepareDb2();
        Assert.Equal(2, first.GetVerDataCount());
        // ver2.ini holds exactly two fixed-length records and nothing else.
        Assert.Equal(2 * VerData.DATA_LEN, new FileInfo(Path.Combine(Work, "ver2.ini")).Length);
        // A second manager reads ver2.ini again; it must still find two records, not duplicates.
        VerMgr mgr = new VerMgr();
        mgr.PrepareDb2();
        Assert.Equal(2, mgr.GetVerDataCount());
        VerData v2 = mgr.GetVerDataById(Id2);
        // Legacy pos 3 and tp 5 are expected as REMOTE_RES and MODEL_DOWN.
        Assert.Equal((Ck2, 70000, VerData.ResPos.REMOTE_RES, VerData.ResType.MODEL_DOWN, 2), (v2.ck, v2.len, v2.pos, v2.tp, v2.sub));
        // The file name is "a/" followed by the id and then sub, here 2.
        Assert.Equal("a/" + Id2 + "2", v2.GetFileName());
        Assert.Equal(VerData.ResPos.LOCAL, mgr.GetVerDataById(Id1).pos);
        // Lookup is by id only, so a ck value finds nothing.
        Assert.Null(mgr.GetVerDataById(Ck1));
        // The legacy file is left in place with its two rows that have an id.
        Assert.Equal(2, Query(DBManager.Instance.GetDB(ini), "select * from ver where id not null").Count);
    }

    [Fact]
    public void VerDataRecordsRoundTripInEachFormat()
    {
        string fn = Path.Combine(Work, "verdb");
        VerData a = new VerData { id = Id1, ck = Ck1, len = 5, pos = VerData.ResPos.LOCAL, tp = VerData.ResType.UI, sub = 1 };
        VerData b = new VerData { id = Id2, ck = Ck2, len = 6, pos = VerData.ResPos.ORIG, tp = VerData.ResType.LUA };
        VerData shortId = new VerData { id = "abc", ck = Ck1 };
        new VerDataDB(fn).Save(new List<VerData> { a, shortId, b });
        // The file is a 2-byte prefix plus one record per entry; the entry with the 3-character id
        // is not written.
        Assert.Equal(2 + 2 * VerData.DATA_LEN, new FileInfo(fn).Length);
        List<VerData> back = new VerDataDB(fn).readAll();
        Assert.Equal(new[] { Id1, Id2 }, back.Select(v => v.id));
        Assert.Equal((Ck1, 5, VerData.ResPos.LOCAL, VerData.ResType.UI, 1, 0), (back[0].ck, back[0].len, back[0].pos, back[0].tp, back[0].sub, back[0].idx));
        // idx is the record's position in the saved file, counted after the skipped entry.
        Assert.Equal(1, back[1].idx);
        File.WriteAllBytes(fn, new byte[] { 2, 0 });
        // A file holding only the 2-byte prefix reads as an empty list.
        Assert.Empty(new VerDataDB(fn).readAll());

        MemoryStream orig = new MemoryStream();
        BinaryWriter w = new BinaryWriter(orig);
        // Each original-format record is 16 bytes of id, 16 of ck, a 4-byte int length and one
        // flag byte. Here 0x80 | 2 is expected to give pos ORIG and tp LUA, while plain 5 gives
        // pos NULL and tp MODEL_DOWN.
        w.Write(Convert.FromHexString(Id1)); w.Write(Convert.FromHexString(Ck1)); w.Write(77); w.Write((byte)(0x80 | 2));
        w.Write(Convert.FromHexString(Id2)); w.Write(Convert.FromHexString(Ck2)); w.Write(88); w.Write((byte)5);
        // 36 zero bytes, one fewer than the 37-byte record above, after which readFromOrig must
        // return false.
        w.Write(new byte[36]);
        orig.Position = 0;
        BinaryReader r = new BinaryReader(orig);
        VerData o = new VerData();
        Assert.True(o.readFromOrig(r));
        Assert.Equal((Id1, Ck1, 77, VerData.ResPos.ORIG, VerData.ResType.LUA), (o.id, o.ck, o.len, o.pos, o.tp));
        Assert.True(o.readFromOrig(r));
        Assert.Equal((Id2, Ck2, 88, VerData.ResPos.NULL, VerData.ResType.MODEL_DOWN), (o.id, o.ck, o.len, o.pos, o.tp));
        Assert.False(o.readFromOrig(r));

        VerData t = new VerData();
        // Fields are id, ck, len, tp, pos; tp 8 and pos 4 are expected as DATA2 and REMOTE_DATA.
        Assert.True(t.FromStr(Id1 + "," + Ck1 + ",12,8,4"));
        Assert.Equal((Id1, Ck1, 12, VerData.ResType.DATA2, VerData.ResPos.REMOTE_DATA), (t.id, t.ck, t.len, t.tp, t.pos));
        // Four fields are accepted: the non-numeric len and tp become 0, and the missing pos is
        // NULL.
        Assert.True(t.FromStr(Id2 + "," + Ck2 + ",x,y"));
        Assert.Equal((Id2, 0, (VerData.ResType)0, VerData.ResPos.NULL), (t.id, t.len, t.tp, t.pos));
        // Three fields fail, and the previous id is kept, so a failed parse does not overwrite the
        // record.
        Assert.False(t.FromStr(Id1 + "," + Ck1 + ",12"));
        Assert.Equal(Id2, t.id);
    }
}
