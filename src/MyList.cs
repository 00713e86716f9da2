using UnityEngine;
using System;
using System.Diagnostics;

public class MyList<T>
{
    /// <summary>
    /// Runs once per closed type, so MyList&lt;int&gt; and MyList&lt;string&gt; each log "Static
    /// Init".
    /// </summary>
    static MyList()
    {
        UnityEngine.Debug.Log("Static Init");
    }

    public MyList()
    {
        // Static fields are set before any instance exists, so every new list shares the one
        // zero-length array.
        _items = _emptyArray;
        UnityEngine.Debug.Log("Normal Init");
    }

    private const int _defaultCapacity = 4;

    //指向当前顺序表的数据结构
    private T[] _items;

    //为了下次确定数据是否需要发生了改变（内部）
    private int _version;

    //计数器
    private int _size;

    //支持线程同步
    [NonSerialized]
    private object _syncRoot;

    public static T _value ;

    // Static field to use when you need to return a reference to an empty Array<T>
    private static T[] _emptyArray = new T[0];
}
