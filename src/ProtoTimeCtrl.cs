/*
 * Collects timing samples for protocol handling and writes them out as a CSV report. Callers pass
 * each measured duration to AddProtoUsedTime on the shared Instance. SetData groups the samples
 * into one ProtoTimeData per command, parameter and Lua-flag combination, creating it on first
 * use. WriteRecord then asks each group for one row of totals, extremes and averages and saves the
 * text under a timestamped name.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using Tools;

public class ProtoTimeCtrl
{
    static ProtoTimeCtrl _instance = null;
    /// <summary>
    /// Created lazily on first access, so every caller adds to the same dictionary.
    /// </summary>
    public static ProtoTimeCtrl Instance
    {
        get
        {

            if (_instance == null)
            {
                _instance = new ProtoTimeCtrl();
            }

            return _instance;
        }
    }

    Dictionary<string, ProtoTimeData> protoDict;

    public void AddProtoUsedTime(uint cmdVal, uint paramVal, bool isLua, double usedTime)
    {
        SetData(cmdVal, paramVal, isLua, usedTime);
    }

    void SetData(uint cmdVal, uint paramVal, bool isLua, double t)
    {
        // The key joins all three values, so the same command and parameter handled in Lua and
        // outside Lua are counted as separate rows.
        string realKey = StringTools.AppendString(cmdVal, ",", paramVal, ",", isLua);
        if (protoDict == null)
        {
            protoDict = new Dictionary<string, ProtoTimeData>();
        }
        if (!protoDict.ContainsKey(realKey))
        {
            ProtoTimeData data = new ProtoTimeData(cmdVal, paramVal, isLua);
            data.key = realKey;
            protoDict.Add(realKey, data);
        }
        ProtoTimeData protoData = protoDict[realKey];
        protoData.AddUsed(t);
    }

    public void WriteRecord()
    {
        // With no samples nothing is written, so no header-only file appears.
        if (protoDict == null || protoDict.Count == 0)
        {
            return;
        }
        // The name carries the current time down to the second, so two reports written within the
        // same second get the same path.
        string filePath = "proto" + GetDateTimeStr();
        filePath = FilePathHelper.GetProjectPath() + "/protoUsedTime/" + filePath + ".csv";
        string str = "大协议号,小协议号,是否lua处理,总耗时,"
        + "调用次数,最小时间,最大时间,平均时间,去除最大最小后的平均时间,"
        + "协议所属系统,协议中文说明,"
        + "协议结构的名称\n";
        foreach (KeyValuePair<string, ProtoTimeData> kv in protoDict)
        {
            str += kv.Value.GetSaveText();
            str += "\n";
        }
        FileManager.SaveFile(filePath, str, true);
    }

    string GetDateTimeStr()
    {
        DateTime dt = DateTime.Now;
        // The year is written as is and each later part is padded to two digits, giving a
        // fixed-width stamp.
        string totalStr = dt.Year
        + GetNumStr(dt.Month)
        + GetNumStr(dt.Day)
        + GetNumStr(dt.Hour)
        + GetNumStr(dt.Minute)
        + GetNumStr(dt.Second);
        return totalStr;
    }

    /// <summary>
    /// Pads single digits with a leading zero: 7 becomes "07", while 12 stays "12".
    /// </summary>
    string GetNumStr(int t)
    {
        if (t < 10)
        {
            return "0" + t;
        }
        return t + string.Empty;
    }
}

public class ProtoTimeData
{
    public string key = string.Empty;
    
    public uint cmdVal;
    public uint paramVal;
    public bool isLua;
    //统计部分
    
    public int count;
    List<double> timeList;
    /// <summary>
    /// These start values are set so that the first sample normally replaces both extremes.
    /// </summary>
    public double maxTime = -1;
    public double minTime = 99999;

    public ProtoTimeData(uint c, uint p, bool lua)
    {
        cmdVal = c;
        paramVal = p;
        isLua = lua;
    }

    public void AddUsed(double t)
    {
        if (timeList == null)
        {
            timeList = new List<double>();
        }
        timeList.Add(t);
        if (t > maxTime)
        {
            maxTime = t;
        }
        if (t < minTime)
        {
            minTime = t;
        }
        // It rises with every list entry, so it always equals the number of samples.
        count ++;
    }

    double GetTotalTime()
    {
        if (timeList == null || timeList.Count == 0)
        {
            return 0;
        }
        double total = 0;
        for (int i = 0; i < timeList.Count; i++)
        {
            total += timeList[i];
        }
        return total;
    }
    //普通平均数
    double GetTotalAverage()
    {
        if (timeList == null || timeList.Count == 0)
        {
            return 0;
        }
        double total = GetTotalTime();
        return total / timeList.Count;
    }
    //去除最大最小后的平均数
    double GetFinalAverage()
    {
        if (timeList == null || timeList.Count == 0)
        {
            return 0;
        }
        // With one or two samples nothing would remain after trimming, so the plain mean is used
        // instead.
        if (timeList.Count < 3)
        {
            return GetTotalAverage();
        }
         // Drops one maximum and one minimum sample: times 1, 2, 3 and 10 give 16 minus 10 minus
         // 1, divided by 2, which is 2.5.
         double total = GetTotalTime();
        total -= maxTime;
       total -= minTime;
        return total / (timeList.Count - 2);
    }

    // "大协议号,小协议号,是否lua处理,总耗时,总次数,
    // 最小时间,最大时间,平均时间,去除最大最小后的平均时间
    public string GetSaveText()
    {
        string str = cmdVal + ","
        + paramVal + ","

        + isLua + ","
        + GetTotalTime() + ","
        + count + ","
        + minTime + ","
        + maxTime + ","
        + GetTotalAverage() + ","
        +GetFinalAverage()
        ;
        return str;
    }
        
}
