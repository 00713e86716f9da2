/*
 * A Unity test component: on Start it builds an empty MyList<int>, logs the persistent data path,
 * then starts a Lua state that searches Assets' ZZTest folder and runs zz.lua.
 */
using UnityEngine;
using LuaInterface;
using LuaFramework;
using SimpleFramework;

public class Test : MonoBehaviour {

    private LuaState lua;
    private LuaLoader loader;
	// Use this for initialization
	void Start ()
    {
        MyList<int> list = new MyList<int>();
        Debug.Log(Application.persistentDataPath);
        lua = new LuaState();
        lua.Start();
        string luaPath = Application.dataPath + "/ZZTest";
        lua.AddSearchPath(luaPath);
        lua.DoFile("zz.lua");
    }
	
	// Update is called once per frame
	void Update ()
    {

    }
}
