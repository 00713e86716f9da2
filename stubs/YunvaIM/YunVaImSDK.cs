// Stand-in for the YunVa IM voice SDK: login, recording, upload and playback on local files (no microphone, speaker or cloud).
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using UnityEngine;
using YunvaMini;

namespace YunvaIM
{
    public static class ProtocolEnum
    {
        public const uint IM_THIRD_LOGIN_RESP = 101;
        public const uint IM_RECORD_STOP_RESP = 102;
        public const uint IM_SPEECH_STOP_RESP = 103;
        public const uint IM_RECORD_FINISHPLAY_RESP = 104;
        public const uint IM_NET_STATE_NOTIFY = 105;
        public const uint IM_RECORD_VOLUME_NOTIFY = 106;
        public const uint IM_RECONNECTION_NOTIFY = 107;
        public const uint IM_UPLOADFILE_RESP = 108;
        public const uint IM_DOWNLOADFILE_RESP = 109;
        public const uint IM_PLAY_PERCENT_NOTIFY = 110;
        public const uint IM_GET_THIRDBIND_INFO_RESP = 111;
        public const uint IM_CHANNEL_USER_LOGIN_RESP = 112;
    }

    public enum YvNet
    {
        Disconnected = 0,
        Connected = 1
    }

    public class YunvaLogPrint
    {
        public static void YvDebugLog(string tag, string msg)
        {
            Debug.Log(tag + ": " + msg);
        }
    }

    public class EventListenerManager
    {
        private static Dictionary<uint, List<Action<object>>> listeners = new Dictionary<uint, List<Action<object>>>();

        public static void AddListener(uint id, Action<object> listener)
        {
            List<Action<object>> list;
            if (!listeners.TryGetValue(id, out list))
            {
                list = new List<Action<object>>();
                listeners[id] = list;
            }
            list.Add(listener);
        }

        internal static void Invoke(uint id, object data)
        {
            List<Action<object>> list;
            if (listeners.TryGetValue(id, out list))
            {
                foreach (Action<object> listener in list.ToArray())
                {
                    listener(data);
                }
            }
        }
    }

    /// <summary>
    /// Each reply is built by YunvaMsgBase.GetMsg from a parser, queues itself on YunVaImInterface.eventQueue,
    /// and goes, on the next frame, to the oldest waiting callback of its id or else to the listeners.
    /// A recording is a silent AMR file as long as the recording took on the frame clock; the "cloud" is a
    /// folder under persistentDataPath reached through file:// URLs.
    /// </summary>
    public class YunVaImSDK : MonoBehaviour
    {
        private const int ERR_NOT_INIT = 1;
        private const int ERR_FILE = 2;

        private static YunVaImSDK sdk;
        private Dictionary<uint, Queue<Action<object>>> callbacks = new Dictionary<uint, Queue<Action<object>>>();
        private bool isInit;
        private bool sendVolume;
        private string recordPath;
        private float recordStart;
        private Action<ImRecordFinishPlayResp> playCallback;
        private float playEnd;
        private string playExt;
        /// <summary>The user JSON of the last login, as the service got it.</summary>
        public string loginUser;

        public static YunVaImSDK instance
        {
            get
            {
                if (sdk == null)
                {
                    GameObject go = new GameObject("YunVaImSDK");
                    DontDestroyOnLoad(go);
                    sdk = go.AddComponent<YunVaImSDK>();
                }
                return sdk;
            }
        }

        private static string StorePath
        {
            get { return Application.persistentDataPath + "/yunvastore"; }
        }

        public int YunVa_Init(uint context, uint appId, string path, bool isTest, bool oversea)
        {
            Directory.CreateDirectory(path);
            isInit = true;
            return 0;
        }

        public void YunVaOnLogin(string userJson, string serverId, string[] wildCard, int readStatus, Action<ImThirdLoginResp> response)
        {
            loginUser = userJson;
            Reply(ProtocolEnum.IM_THIRD_LOGIN_RESP, response, isInit ? 0 : ERR_NOT_INIT, isInit ? string.Empty : "not initialised");
        }

        public void YunVaLogOut()
        {
        }

        public void RecordSetInfoReq(bool isGetVolume)
        {
            sendVolume = isGetVolume;
        }

        public void RecordStartRequest(string filePath, int speech, string ext)
        {
            if (!isInit)
            {
                return;
            }
            SilentFile.Write(filePath, 0);
            recordPath = filePath;
            recordStart = Time.unscaledTime;
        }

        public void RecordStopRequest(Action<ImRecordStopResp> response)
        {
            string path = recordPath ?? string.Empty;
            uint time = 0;
            if (recordPath != null)
            {
                time = (uint)((Time.unscaledTime - recordStart) * 1000);
                SilentFile.Write(path, (int)time);
                recordPath = null;
            }
            Reply(ProtocolEnum.IM_RECORD_STOP_RESP, response, path, time);
        }

        // No speech service here: the text is empty.
        public void SpeechStartRequest(string filePath, string ext, Action<ImSpeechStopResp> response)
        {
            Reply(ProtocolEnum.IM_SPEECH_STOP_RESP, response, 0, string.Empty, string.Empty);
        }

        public void UploadFileRequest(string filePath, string fileId, Action<ImUploadFileResp> response)
        {
            if (!File.Exists(filePath))
            {
                Reply(ProtocolEnum.IM_UPLOADFILE_RESP, response, ERR_FILE, string.Empty, "file not found: " + filePath);
                return;
            }
            Directory.CreateDirectory(StorePath);
            string stored = StorePath + "/" + fileId + Path.GetExtension(filePath);
            File.Copy(filePath, stored, true);
            Reply(ProtocolEnum.IM_UPLOADFILE_RESP, response, 0, new Uri(stored).AbsoluteUri, string.Empty);
        }

        public void RecordStartPlayRequest(string filePath, string url, string ext, Action<ImRecordFinishPlayResp> response)
        {
            Uri uri;
            string path = filePath;
            if (string.IsNullOrEmpty(path) && Uri.TryCreate(url, UriKind.Absolute, out uri) && uri.IsFile)
            {
                path = uri.LocalPath;
            }
            playCallback = null;
            if (!File.Exists(path))
            {
                Reply(ProtocolEnum.IM_RECORD_FINISHPLAY_RESP, response, (uint)ERR_FILE, "file not found: " + url, ext);
                return;
            }
            playCallback = response;
            playEnd = Time.unscaledTime + SilentFile.Duration(path) / 1000f;
            playExt = ext;
        }

        public void RecordStopPlayRequest()
        {
            playCallback = null;
        }

        void Update()
        {
            if (playCallback != null && Time.unscaledTime >= playEnd)
            {
                Action<ImRecordFinishPlayResp> cb = playCallback;
                playCallback = null;
                Reply(ProtocolEnum.IM_RECORD_FINISHPLAY_RESP, cb, 0u, string.Empty, playExt);
            }
            if (recordPath != null && sendVolume)
            {
                Reply<ImRecordVolumeNotify>(ProtocolEnum.IM_RECORD_VOLUME_NOTIFY, null, 0);
            }
            while (YunVaImInterface.eventQueue.Count > 0)
            {
                InvokeEventClass e = YunVaImInterface.eventQueue.Dequeue();
                Queue<Action<object>> waiting;
                if (callbacks.TryGetValue(e.eventType, out waiting) && waiting.Count > 0)
                {
                    waiting.Dequeue()(e.dataObj);
                }
                else
                {
                    EventListenerManager.Invoke(e.eventType, e.dataObj);
                }
            }
        }

        private void Reply<T>(uint cmdId, Action<T> response, params object[] fields) where T : YunvaMsgBase
        {
            if (response != null)
            {
                Queue<Action<object>> waiting;
                if (!callbacks.TryGetValue(cmdId, out waiting))
                {
                    waiting = new Queue<Action<object>>();
                    callbacks[cmdId] = waiting;
                }
                waiting.Enqueue(o => response((T)o));
            }
            YunVaImInterface.Build(cmdId, fields);
        }
    }

    /// <summary>
    /// AMR-NB file of "no data" frames (one byte per 20 ms): silence that any AMR decoder plays.
    /// </summary>
    internal static class SilentFile
    {
        private const string HEADER = "#!AMR\n";

        public static void Write(string path, int ms)
        {
            byte[] bytes = new byte[HEADER.Length + ms / 20];
            Encoding.ASCII.GetBytes(HEADER, 0, HEADER.Length, bytes, 0);
            for (int i = HEADER.Length; i < bytes.Length; i++)
            {
                bytes[i] = 0x7C;
            }
            File.WriteAllBytes(path, bytes);
        }

        public static int Duration(string path)
        {
            return File.Exists(path) ? (int)Math.Max(0, new FileInfo(path).Length - HEADER.Length) * 20 : 0;
        }
    }
}
