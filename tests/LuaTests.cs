/*
 * Exercises the game's Lua bridge end to end. Each test boots a LuaManager, runs Lua chunks
 * through Run and compares the text they print. It then checks from C# the objects, delegates and
 * log messages those chunks leave behind. Boot can replace the data root with a folder holding
 * only the given scripts, so a test decides exactly which Lua files exist.
 */
using System;
using System.Collections.Generic;
using System.IO;
using LuaFramework;
using LuaInterface;
using mitevex.game;
using mitevex.ui;
using mitevex.ui.ctrl;
using mitevex.util;
using SimpleFramework;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Xunit;

public class LuaTests : HostTest
{
    /// <summary>
    /// Filled by OnLog with every message logged while this test runs; tests match whole messages
    /// or their prefixes and suffixes.
    /// </summary>
    readonly List<string> log = new List<string>();

    public LuaTests()
    {
        Application.logMessageReceived += OnLog;
    }

    void OnLog(string text, string stack, LogType type)
    {
        log.Add(text);
    }

    public override void Dispose()
    {
        base.Dispose();
        // Application.logMessageReceived is static, so without this line OnLog would keep
        // collecting messages from later tests. Unhooking after base.Dispose still records
        // anything logged during engine shutdown.
        Application.logMessageReceived -= OnLog;
        EventDispatcher.Dispose();
        TimeCtrl.DisposeClass();
        UIController.Dispose();
        UILayer.Dispose();
    }

    // The game's Lua state as ProjectRoot makes it; files (path under the data root, text) go into a data root of their own.
    LuaManager Boot(params string[] files)
    {
        // Files come as alternating path and text pairs, such as ("lua/ctrl/BagCtrl.lua", source).
        // An odd count fails on files[i + 1]. With no files, the shipped data root set by the base
        // constructor stays in place.
        if (files.Length > 0)
        {
            string root = Path.Combine(Work, "data");
            for (int i = 0; i < files.Length; i += 2)
            {
                string path = Path.Combine(root, files[i]);
                Directory.CreateDirectory(Path.GetDirectoryName(path));
                File.WriteAllText(path, files[i + 1]);
            }
            // Keeps the same work folder but makes the written files the only data the Lua state
            // can load.
            Engine.Reset(Work, root);
        }
        return LuaManager.Create(new GameObject("gameroot"));
    }

    static string Run(LuaManager lua, string chunk)
    {
        lua.luaState.DoString("OUT = ''\nlocal function P(...) for i = 1, select('#', ...) do OUT = OUT .. tostring((select(i, ...))) .. ' ' end OUT = OUT .. '|' end\n" + chunk, "@test");
        return (string)lua.GetObject("OUT");
    }

    [Fact]
    public void StateOpensWithEveryModuleBound()
    {
        LuaManager lua = Boot();
        // Each path is resolved from _G one segment at a time and only missing ones print, so the
        // exact expected text also proves every binding exists. The last pcall checks that a bound
        // method rejects a number where a GameObject is needed.
        string got = Run(lua, @"
            for _, path in ipairs({ 'sw.res.AssetLoader2', 'UnityEngine.GameObject', 'UnityEngine.UI.Button', 'UnityEngine.EventSystems.PointerEventData',
                    'sw.util.GameObjectUtil', 'sw.util.TimeCtrl', 'sw.ui.ctrl.ShowDialogData.LayerType', 'SimpleFramework.LuaBehaviour', 'LuaFramework.LuaUtil',
                    'uiext.ClickListener', 'DG.Tweening', 'User.UIList', 'Tools', 'System.Action', 'EventDispatcher', 'EventListener.VoidDelegate' }) do
                local v = _G
                for part in path:gmatch('[^.]+') do v = v and v[part] end
                if v == nil then P('missing ' .. path) end
            end
            P(pcall(sw.util.GameObjectUtil.GetObjectPath, 5))");
        Assert.Equal("false bad argument #1 (UnityEngine.GameObject expected, got number) |", got);
        Assert.Contains(log, l => l.StartsWith("Register lua type cost time"));
    }

    [Fact]
    public void RequireOpensPreloadedTypesOnce()
    {
        LuaManager lua = Boot();
        // rawget shows that sw.util lacks ReportUtil until the first require, and a second require
        // returns the same table. A generic type is required by its C# name but stored under the
        // mangled global List_sw_game_model_WalkStep.
        string got = Run(lua, @"
            P(rawget(sw.util, 'ReportUtil'))
            local r = require 'sw.util.ReportUtil'
            P(r == sw.util.ReportUtil, require 'sw.util.ReportUtil' == r)
            local pet = require 'sw.scene.view.Pet'
            P(pet == sw.scene.view.Pet, pet.SetName ~= nil and pet.SetName == sw.scene.view.Boss.SetName)
            local list = require 'System.Collections.Generic.List<sw.game.model.WalkStep>'
            P(list == System.Collections.Generic.List_sw_game_model_WalkStep, list.New().Count)
            local ok, e = pcall(require, 'sw.util.NoSuchUtil')
            P(ok, e:match('^module .-not found'))");
        // e:match keeps only the "module ... not found" prefix, so nothing the message adds after
        // it affects the expected text.
        Assert.Equal("nil |true true |true true |true 0 |false module 'sw.util.NoSuchUtil' not found |", got);
    }

    [Fact]
    public void LuaFunctionsBecomeDelegatesAndBack()
    {
        LuaManager lua = Boot();
        GameObject go = new GameObject("item");
        lua.luaState["GO"] = go;
        // VoidDelegate(f, t) binds t as self. onEnter and onExit, built from the same function and
        // table, must compare equal, while OTHER, built with another table, must not. Reading
        // onClick back, clearing it and assigning it again must leave a working handler.
        string got = Run(lua, @"
            local l = EventListener.Get(GO)
            HITS = ''
            l.onClick = function(go) HITS = HITS .. 'click:' .. tostring(go == GO) .. ' ' end
            local t = { name = 't' }
            function t:enter(go) HITS = HITS .. 'enter:' .. self.name .. ' ' end
            l.onEnter = EventListener.VoidDelegate(t.enter, t)
            l.onExit = EventListener.VoidDelegate(t.enter, t)
            OTHER = EventListener.VoidDelegate(t.enter, { name = 'u' })
            l.onRepeat = function(on) HITS = HITS .. 'repeat:' .. tostring(on) .. ' ' end
            l.onDown = function(e) error('down failed') end
            local click = l.onClick
            l.onClick = nil
            l.onClick = click
            P(pcall(function() l.onUp = 5 end))
            P(pcall(EventListener.VoidDelegate, t.enter, 5))");
        // Only the first error carries "test:17:", since it is raised inside a Lua function; the
        // second comes from pcall calling the constructor directly.
        Assert.Equal("false test:17: bad argument #2 (EventListener.EventDelegate expected, got number) |false bad argument #2 (table expected, got number) |", got);
        EventListener listener = go.GetComponent<EventListener>();
        listener.OnPointerClick(null);
        listener.OnPointerEnter(null);
        Assert.Equal(listener.onEnter, listener.onExit);
        Assert.NotEqual((Delegate)listener.onEnter, (Delegate)lua.GetObject("OTHER"));
        // An error in a Lua handler reaches C# as a LuaException that starts with the Lua
        // position.
        LuaException e = Assert.Throws<LuaException>(() => listener.OnPointerDown(new PointerEventData(null)));
        Assert.StartsWith("test:13: down failed", e.Message);
        // While the pointer stays down for 20 frames, onRepeat must fire with true at least once;
        // OnPointerUp then sends false, as the regex requires.
        Engine.RunFrames(20);
        listener.OnPointerUp(new PointerEventData(null));
        Assert.Matches("^click:true enter:t (repeat:true )+repeat:false $", (string)lua.GetObject("HITS"));
    }

    [Fact]
    public void LuaReachesMembersOfWrappedClasses()
    {
        LuaManager lua = Boot();
        // A new ShowDialogData starts with hide true and layer NORMAL, and tostring shows its C#
        // name under mitevex. GetNowTime is rounded with floor(x + 0.5) so that any fractional
        // part does not change the 1000. The pcalls cover a failed number parse, a wrong field
        // type, a read-only property and a call with missing arguments.
        string got = Run(lua, @"
            local Data = sw.ui.ctrl.ShowDialogData
            local d = Data.New()
            P(d.hide, d.layer == Data.LayerType.NORMAL, tostring(d))
            d.hide = false
            d.layer = Data.LayerType.POPUP
            d.SubTabParam = 'tab2'
            SD = d
            local tc = sw.util.TimeCtrl.Instance
            P(tc == sw.util.TimeCtrl.Instance)
            tc:SetServerTime(1000)
            P(math.floor(tc:GetNowTime() + 0.5))
            P(pcall(function() tc:GetAddTime('soon') end))
            P(pcall(function() d.hide = 'no' end))
            P(pcall(function() sw.util.TimeCtrl.Instance = nil end))
            P(pcall(sw.res.AssetLoader2.LoadScene))");
        // One entry per P call, plus an empty entry after the last '|'.
        string[] lines = got.Split('|');
        Assert.Equal("true true mitevex.ui.ctrl.ShowDialogData ", lines[0]);
        Assert.Equal("true ", lines[1]);
        Assert.Equal("1000 ", lines[2]);
        Assert.Equal("false test:15: The input string 'soon' was not in a correct format. ", lines[3]);
        Assert.Equal("false test:16: bad argument #2 (boolean expected, got string) ", lines[4]);
        Assert.Equal("false test:17: field or property Instance is read-only ", lines[5]);
        Assert.Equal("false invalid arguments to method: sw.res.AssetLoader2.LoadScene ", lines[6]);
        ShowDialogData sd = (ShowDialogData)lua.GetObject("SD");
        Assert.False(sd.hide);
        Assert.Equal(ShowDialogData.LayerType.POPUP, sd.layer);
        Assert.Equal("tab2", sd.SubTabParam);
    }

    /// <summary>
    /// TestPanel.New stores each instance in TestPanel.last so C# can read it through GetObject.
    /// Awake first checks that lb, gameObject and transform were set before it ran. It then logs
    /// the error from AddSelfClick when given 5 instead of a table. AddClick's extra arguments
    /// arrive as a zero-based array, and the 2 comes back as a float, which Lua 5.4 concatenates as
    /// "2.0".
    /// </summary>
    const string Panel = @"
        TestPanel = {}
        TestPanel.__index = TestPanel
        function TestPanel.New() TestPanel.last = setmetatable({ out = '' }, TestPanel) return TestPanel.last end
        function TestPanel:Log(s) self.out = self.out .. s .. ' ' end
        function TestPanel:Awake(lb)
            self:Log('awake:' .. tostring(lb == self.lb and self.gameObject ~= nil and self.transform ~= nil))
            lb:AddSelfClick(self.btn, TestPanel.OnBtn, self)
            lb:AddClick(self.icon, function(args) self:Log('icon:' .. args[0] .. ':' .. args[1] .. ':' .. args.Length) end, 'p', 2)
            self:Log(select(2, pcall(lb.AddSelfClick, lb, self.icon, TestPanel.OnBtn, 5)))
        end
        function TestPanel:Start() self:Log('start') end
        function TestPanel:OnBtn(go) self:Log('btn:' .. tostring(go == self.btn)) end
        function TestPanel:OnClose() self:Log('close') end";

    [Fact]
    public void LuaBehaviourRunsTheClassOfItsFile()
    {
        // The script is written under lua/, while SetInitInfo names ui/test/TestPanel.lua.
        LuaManager lua = Boot("lua/ui/test/TestPanel.lua", Panel);
        List<object> events = new List<object>();
        EventDispatcher.AddEventListener("CLICK_UGUI_JUST", args => events.Add(args[0]));
        EventDispatcher.AddEventListener("play.btn.click.audio", args => events.Add(args[0]));
        GameObject panel = new GameObject("panel");
        GameObject btn = new GameObject("btn");
        btn.AddComponent<Button>();
        GameObject icon = new GameObject("icon");
        LuaBehaviour lb = panel.AddComponent<LuaBehaviour>();
        lb.SetInitInfo("ui/test/TestPanel.lua", new List<BindItem> { new BindItem { name = "btn", obj = btn }, new BindItem { name = "icon", obj = icon } });
        lb.AddSpecialDesc(btn, "U_btn");
        lb.OnAwake();
        Engine.Frame();
        btn.GetComponent<Button>().onClick.Invoke();
        // AddClick put this ClickListener on icon, which had no other components.
        icon.GetComponent<uiext.ClickListener>().OnPointerClick(null);
        UnityEngine.Object.Destroy(panel);
        Engine.Frame();
        // The button and then its AddSpecialDesc text arrive through the two listeners; the icon
        // click adds nothing.
        Assert.Equal(new object[] { btn, "U_btn" }, events);
        Assert.Equal("awake:true bad argument #4 (table expected, got number) start btn:true icon:p:2.0:2 close ", lua.GetObject("TestPanel.last.out"));
        // Destroying the panel runs OnClose and clears the bound fields and lb from the instance.
        Assert.Null(lua.GetObject("TestPanel.last.btn"));
        Assert.Null(lua.GetObject("TestPanel.last.lb"));
    }

    [Fact]
    public void LuaControllerIsChosenWhenTheScriptSaysUseLua()
    {
        // ShopCtrl's UseLua returns 'yes', which is truthy in Lua but is not true.
        Boot("lua/ctrl/BagCtrl.lua", "LOADS = (LOADS or 0) + 1\nBagCtrl = { asks = 0 }\nfunction BagCtrl.UseLua() BagCtrl.asks = BagCtrl.asks + 1 return true end",
            "lua/ctrl/ShopCtrl.lua", "ShopCtrl = { UseLua = function() return 'yes' end }");
        UIController created = UIController.Instance;
        EventDispatcher.DispatchEvent("UI_SHOW_ALL", false, new[] { "Bag", "Shop", "Mail" });
        EventDispatcher.DispatchEvent("UI_SHOW_ALL", true, new[] { "Bag" });
        // The script runs once although Bag is shown twice, while UseLua is asked on every
        // dispatch; Lua numbers come back as double. Bag logs nothing because its Lua controller
        // is used. Shop and the script-less Mail fall back to a C# lookup that fails.
        Assert.Equal(1.0, LuaManager.Instance.GetObject("LOADS"));
        Assert.Equal(2.0, LuaManager.Instance.GetObject("BagCtrl.asks"));
        Assert.DoesNotContain(log, l => l.Contains("BagCtrl"));
        Assert.Contains(log, l => l.EndsWith("dialog name not found:mitevex.ui.ctrl.ShopCtrl"));
        Assert.Contains(log, l => l.EndsWith("dialog name not found:mitevex.ui.ctrl.MailCtrl"));
    }

    [Fact]
    public void TestComponentRunsZzInABareState()
    {
        string mark = Path.Combine(Work, "zz.txt");
        // A [[ ]] long string keeps backslashes in a Windows temp path from being read as escapes.
        Boot("ZZTest/zz.lua", "local f = assert(io.open([[" + mark + "]], 'w'))\nf:write(_VERSION, ' ', tostring(sw), ' ', tostring(LuaFramework))\nf:close()");
        new GameObject("test").AddComponent<Test>();
        Engine.Frame();
        // Both globals are nil, so the Test component's state opens no game bindings.
        Assert.Equal("Lua 5.4 nil nil", File.ReadAllText(mark));
        File.WriteAllText(Path.Combine(Application.dataPath, "ZZTest/zz.lua"), "local s = string.rep()");
        new GameObject("test2").AddComponent<Test>();
        Engine.Frame();
        // The script error is logged as a LuaException rather than thrown out of the frame.
        Assert.Contains(log, l => l.StartsWith("LuaInterface.LuaException: ") && l.Contains("zz.lua:1: bad argument #1 to 'rep'"));
    }

    [Fact]
    public void ManagerServesCallsAndDiesCleanlyOnClose()
    {
        LuaManager lua = Boot("lua/ctrl/LoginCtrl.lua", "RUNS = (RUNS or 0) + 1\nLoginCtrl = { UseLua = function() return true end, Name = function() return 'login' end }",
            "lua/ui/test/TestPanel.lua", Panel);
        // The dotted name and the slash path ending in .lua both resolve to one file, and RUNS
        // staying 1 shows it runs only once.
        Assert.True(lua.PrepareFile("ctrl.LoginCtrl"));
        Assert.True(lua.PrepareFile("ctrl/LoginCtrl.lua"));
        Assert.False(lua.PrepareFile("ctrl.NoneCtrl"));
        Assert.Equal(1.0, lua.GetObject("RUNS"));
        Assert.True(lua.InvokeFunction<bool>("LoginCtrl.UseLua"));
        // Name returns a string, which InvokeFunction<bool> yields as false.
        Assert.False(lua.InvokeFunction<bool>("LoginCtrl.Name"));
        Assert.Null(lua.GetFunction("LoginCtrl.Missing"));
        // A failed Require must leave the Lua stack at the height it had before.
        int top = lua.luaState.LuaGetTop();
        Assert.Throws<LuaException>(() => lua.Require("ctrl/NoneCtrl"));
        Assert.Equal(top, lua.luaState.LuaGetTop());
        Assert.True(lua.GetMem() > 0);
        LuaFunction name = lua.GetFunction("LoginCtrl.Name");
        Assert.Equal("login", name.Invoke<string>());
        GameObject panel = new GameObject("panel");
        LuaBehaviour lb = panel.AddComponent<LuaBehaviour>();
        lb.SetInitInfo("ui/test/TestPanel.lua", new List<BindItem> { new BindItem { name = "btn", obj = new GameObject("btn") }, new BindItem { name = "icon", obj = new GameObject("icon") } });
        lb.OnAwake();
        Engine.Frame();
        // Closes while a function handle and a live LuaBehaviour still exist. Afterwards the
        // handle is dead, and calling it may only do nothing or throw a LuaException.
        lua.Close();
        Assert.False(name.IsAlive);
        Exception late = Record.Exception(() => name.Call());
        Assert.True(late == null || late is LuaException);
        log.Clear();
        UnityEngine.Object.Destroy(panel);
        Engine.Frame();
        Assert.DoesNotContain(log, l => l.Contains("Exception"));
        // Booting again must produce a fresh manager as LuaManager.Instance with working bindings.
        LuaManager again = Boot();
        Assert.Same(again, LuaManager.Instance);
        Assert.Equal("true number |", Run(again, "P(sw.res.AssetLoader2 ~= nil, type(EventDispatcher.AddEventListener('again', function() end)))"));
    }
}
