using System;
using System.Collections.Generic;
using System.Text;
using mitevex.util;

/// <summary>
/// Global event hub. Listeners are called in the order they were added; DispatchEventMainThread
/// queues an event from any thread until the next OnUpdate on the main thread.
/// </summary>
public class EventDispatcher
{
    public delegate void EventBack(params object[] args);

    private class Listener
    {
        public double id;
        public EventBack callback;
        public bool removed;
    }

    private static Dictionary<string, List<Listener>> listeners = new Dictionary<string, List<Listener>>();
    // Ids keep counting across Dispose, so an old id never removes a newer listener.
    private static double nextId = 0;
    private static object queueLock = new object();
    private static Queue<KeyValuePair<string, object[]>> mainThreadQueue = new Queue<KeyValuePair<string, object[]>>();

    public static double AddEventListener(string name, EventBack callback)
    {
        List<Listener> list;
        if (!listeners.TryGetValue(name, out list))
        {
            list = new List<Listener>();
            listeners.Add(name, list);
        }
        Listener l = new Listener();
        l.id = nextId++;
        l.callback = callback;
        list.Add(l);
        return l.id;
    }

    public static void RemoveEventListener(string name, double id)
    {
        List<Listener> list;
        if (!listeners.TryGetValue(name, out list))
        {
            return;
        }
        for (int i = 0; i < list.Count; i++)
        {
            if (list[i].id == id)
            {
                list[i].removed = true;
                list.RemoveAt(i);
                break;
            }
        }
        if (list.Count == 0)
        {
            listeners.Remove(name);
        }
    }

    public static bool HasEventListener(string name, double id)
    {
        List<Listener> list;
        if (!listeners.TryGetValue(name, out list))
        {
            return false;
        }
        for (int i = 0; i < list.Count; i++)
        {
            if (list[i].id == id)
            {
                return true;
            }
        }
        return false;
    }

    public static void DispatchEvent(string name, params object[] args)
    {
        List<Listener> list;
        if (!listeners.TryGetValue(name, out list))
        {
            return;
        }
        // A listener may add, remove or dispatch while this runs, so a copy is walked and entries
        // removed meanwhile are skipped.
        Listener[] snapshot = list.ToArray();
        for (int i = 0; i < snapshot.Length; i++)
        {
            if (snapshot[i].removed)
            {
                continue;
            }
            try
            {
                snapshot[i].callback(args);
            }
            catch (Exception e)
            {
                LoggerHelper.Error("event " + name + " error:" + e);
            }
        }
    }

    public static void DispatchEventMainThread(string name, params object[] args)
    {
        lock (queueLock)
        {
            mainThreadQueue.Enqueue(new KeyValuePair<string, object[]>(name, args));
        }
    }

    public static void OnUpdate()
    {
        // Only the events queued before this call are delivered now; events queued by listeners
        // wait for the next frame, and Dispose empties the queue on the way.
        int count;
        lock (queueLock)
        {
            count = mainThreadQueue.Count;
        }
        for (int i = 0; i < count; i++)
        {
            KeyValuePair<string, object[]> e;
            lock (queueLock)
            {
                if (mainThreadQueue.Count == 0)
                {
                    return;
                }
                e = mainThreadQueue.Dequeue();
            }
            DispatchEvent(e.Key, e.Value);
        }
    }

    public static void Dispose()
    {
        foreach (List<Listener> list in listeners.Values)
        {
            for (int i = 0; i < list.Count; i++)
            {
                list[i].removed = true;
            }
        }
        listeners.Clear();
        lock (queueLock)
        {
            mainThreadQueue.Clear();
        }
    }

    public static string Dump()
    {
        StringBuilder sb = new StringBuilder();
        foreach (KeyValuePair<string, List<Listener>> kv in listeners)
        {
            sb.Append(kv.Key).Append(':').Append(kv.Value.Count).Append('\n');
        }
        return sb.ToString();
    }
}
