/*
 * Counts how often the Graphic on this object marks its layout, material and vertices dirty,
 * keeping a separate counter set for each enable. Awake registers the three callbacks and Start
 * records the object's hierarchy path. On destroy, the counts are appended under that path to a
 * text file in the Resources folder through the shared RecordLog. RecordLog keeps its file stream
 * and writer open between writes until SaveFile releases them.
 */
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

public class UIRebuildChecker : MonoBehaviour
{

    public string pathName;
    /// <summary>
    /// OnEnable adds one entry each time it runs, and every entry is written together on destroy.
    /// </summary>
    private List<DirtyCallCount> DirtyCallCountObjList = new List<DirtyCallCount>();
    DirtyCallCount currentDirtyCallCount;
    UnityEngine.UI.Graphic graphic;

    private void OnEnable()
    {
        currentDirtyCallCount = new DirtyCallCount();
        DirtyCallCountObjList.Add(currentDirtyCallCount);
    }

    /// <summary>
    /// Creates a counter if none exists, so a callback never increments through a null reference.
    /// </summary>
    DirtyCallCount GetCurrentDirtyCallCount()
    {
        if (currentDirtyCallCount == null)
        {
            currentDirtyCallCount = new DirtyCallCount();
            DirtyCallCountObjList.Add(currentDirtyCallCount);
        }
        return currentDirtyCallCount;
    }


    void Awake()
    {
        // Requires a Graphic on the same GameObject; without one, GetComponent yields null and the
        // registrations below throw.
        graphic = GetComponent<UnityEngine.UI.Graphic>();
        graphic.RegisterDirtyLayoutCallback(DirtyLayoutCallback);
        graphic.RegisterDirtyMaterialCallback(DirtyMaterialCallback);
        graphic.RegisterDirtyVerticesCallback(DirtyVerticesCallback);
    }

    // Use this for initialization
    void Start()
    {
        // If the object is destroyed before Start runs, pathName stays at whatever was set in the
        // inspector, and if that is empty, OnDestroy writes nothing.
        pathName = GetPathName();
    }

    void DirtyLayoutCallback()
    {
        GetCurrentDirtyCallCount().DirtyLayoutCallCount++;
    }

    void DirtyMaterialCallback()
    {
        GetCurrentDirtyCallCount().DirtyMaterialCallCount++;
    }

    void DirtyVerticesCallback()
    {
        GetCurrentDirtyCallCount().DirtyVerticesCalllCount++;
    }

    private void OnDestroy()
    {
        if (string.IsNullOrEmpty(pathName))
        {
            return;
        }
        WriteRecordToFile();
    }

    public void WriteRecordToFile()
    {
        RecordLog.Instance.WriteRecordToFile(DirtyCallCountObjList, pathName);
    }

    /// <summary>
    /// Walks up to the root and prepends each name, so a "Button" under "Canvas" yields
    /// "Canvas/Button/", with a trailing slash.
    /// </summary>
    string GetPathName()
    {
        var path = string.Empty;
        var t = transform;
        while (t != null)
        {
            path = t.name + "/" + path;
            t = t.parent;
        }
        return path;
    }
}

public class DirtyCallCount
{
    public int DirtyLayoutCallCount;
    public int DirtyMaterialCallCount;
    public int DirtyVerticesCalllCount;
    public string GetDes()
    {
        // The {0,3} alignment right-pads each count to width three, so 5 prints as "  5".
        return string.Format("\t\t DirtyLayoutCallCount:{0,3} \n \t\t DirtyMaterialCallCount:{1,3} \n \t\t DirtyVerticesCalllCount:{2,3}\n", DirtyLayoutCallCount, DirtyMaterialCallCount, DirtyVerticesCalllCount);
    }
}


public class RecordLog
{
    private static RecordLog instance;
    public static RecordLog Instance
    {
        get
        {
            if (instance == null)
            {
                instance = new RecordLog();
            }
            return instance;
        }
    }
    List<DirtyCallCount> DataMap = new List<DirtyCallCount>();
    string realFilePath;
    private const string filePath = "UIRebuildCheckeLog.txt";//使用Resource文件下的地址
    System.IO.FileStream fs;
    System.IO.StreamWriter sw;

    /// <summary>
    /// Writes only the counter blocks without the path line, and uses sw, which is opened only by
    /// WriteRecordToFile.
    /// </summary>
    public void AddToDataMap(List<DirtyCallCount> DirtyCallCountObjList, string pathName)
    {
        foreach (var DirtyCallCountObj in DirtyCallCountObjList)
        {
            sw.WriteLine(DirtyCallCountObj.GetDes());
        }
    }

    /// <summary>
    /// On the first call, this resolves the path and opens the stream. Each call then writes the
    /// path line followed by one block per counter, and flushes so the lines reach disk even if
    /// SaveFile never runs.
    /// </summary>
    public void WriteRecordToFile(List<DirtyCallCount> DirtyCallCountObjList, string pathName)
    {
        if (realFilePath == null)
        {
            realFilePath = Application.dataPath + "/Resources/" + filePath;
        }
        if (fs == null)
        {
            // Opened once in append mode and kept open, so records pile up across runs.
            fs = System.IO.File.Open(realFilePath, FileMode.Append);
        }
        if (sw == null)
        {
            sw = new StreamWriter(fs);
        }
        sw.WriteLine(pathName);
        foreach (var DirtyCallCountObj in DirtyCallCountObjList)
        {
            sw.WriteLine(DirtyCallCountObj.GetDes());
        }
        sw.Flush();
    }

    /// <summary>
    /// Disposes the writer before the stream and nulls both, so the next WriteRecordToFile call
    /// reopens the file in append mode.
    /// </summary>
    public void SaveFile()
    {
        if (sw != null)
        {
            sw.Dispose();
            sw.Close();
            sw = null;
        }

        if (fs != null)
        {
            fs.Dispose();
            fs.Close();
            fs = null;
        }
    }
}
