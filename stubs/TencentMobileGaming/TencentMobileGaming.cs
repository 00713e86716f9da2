// Stand-in for the Tencent GME voice SDK: push-to-talk recording, upload, download and playback on local files (no microphone, speaker or cloud).
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using UnityEngine;

namespace TencentMobileGaming
{
    public delegate void QAVRecordFileCompleteCallback(int code, string filePath);
    public delegate void QAVUploadFileCompleteCallback(int code, string filePath, string fileId);
    public delegate void QAVDownloadFileCompleteCallback(int code, string filePath, string fileId);
    public delegate void QAVPlayFileCompleteCallback(int code, string filePath);
    public delegate void QAVSpeechToTextCallback(int code, string fileId, string result);

    public class QAVError
    {
        public const int OK = 0;
    }

    public class QAVAuthBuffer
    {
        /// <summary>
        /// The roomId and key are ignored here, so the bytes are only appId and openId joined; the
        /// SDK's buffer is a signature built with the key.
        /// </summary>
        public static byte[] GenAuthBuffer(int appId, string roomId, string openId, string key)
        {
            return Encoding.UTF8.GetBytes(appId + ":" + openId);
        }
    }

    /// <summary>
    /// Raises the queued completions on the main thread, once per frame.
    /// </summary>
    public class QAVThreadHelper : MonoBehaviour
    {
        private static QAVThreadHelper helper;

        public static void CreateThreadHelper()
        {
            if (helper != null)
            {
                return;
            }
            GameObject go = new GameObject("QAVThreadHelper");
            DontDestroyOnLoad(go);
            helper = go.AddComponent<QAVThreadHelper>();
        }

        void Update()
        {
            ITMGContext.GetInstance().GetPttCtrl().Poll();
        }
    }

    public class ITMGContext
    {
        private static ITMGContext instance;
        private PttCtrl ptt = new PttCtrl();
        internal bool isInit;

        public static ITMGContext GetInstance()
        {
            if (instance == null)
            {
                instance = new ITMGContext();
            }
            return instance;
        }

        public int SetAppVersion(string version)
        {
            return QAVError.OK;
        }

        public int Init(string appId, string openId)
        {
            if (string.IsNullOrEmpty(appId) || string.IsNullOrEmpty(openId))
            {
                return PttCtrl.ERR_PARAM;
            }
            isInit = true;
            return QAVError.OK;
        }

        public int SetTestEnv(bool test)
        {
            return QAVError.OK;
        }

        /// <summary>
        /// This stub has no rooms, so this is always false; the SDK reports whether the client has
        /// entered a room.
        /// </summary>
        public bool IsRoomEntered()
        {
            return false;
        }

        public PttCtrl GetPttCtrl()
        {
            return ptt;
        }
    }

    /// <summary>
    /// Voice messages. A recording is a silent AMR file as long as the recording took on the frame clock;
    /// the "cloud" is a folder under persistentDataPath; playback finishes after the file's duration.
    /// </summary>
    public class PttCtrl
    {
        internal const int ERR_PARAM = 1;
        internal const int ERR_STATE = 2;
        internal const int ERR_FILE = 3;
        // a recording shorter than this is refused as too short
        internal const int ERR_TOO_SHORT = 4103;
        private const int MIN_RECORD_MS = 200;
        internal const int ERR_STOPPED = 4;

        public event QAVRecordFileCompleteCallback OnRecordFileComplete;
        public event QAVUploadFileCompleteCallback OnUploadFileComplete;
        public event QAVDownloadFileCompleteCallback OnDownloadFileComplete;
        public event QAVPlayFileCompleteCallback OnPlayFileComplete;
        public event QAVSpeechToTextCallback OnSpeechToTextComplete;

        private List<Action> posted = new List<Action>();
        private string recordPath;
        private float recordStart;
        private string playPath;
        private float playEnd;

        private static string StorePath
        {
            get { return Application.persistentDataPath + "/gmestore"; }
        }

        public int ApplyPTTAuthbuffer(byte[] authBuffer)
        {
            return authBuffer != null ? QAVError.OK : ERR_PARAM;
        }

        /// <summary>
        /// The limit is ignored here, so a recording runs until StopRecording; the SDK caps a voice
        /// message at this length.
        /// </summary>
        public int SetMaxMessageLength(int msTime)
        {
            return QAVError.OK;
        }

        public int StartRecording(string filePath)
        {
            if (!ITMGContext.GetInstance().isInit || recordPath != null)
            {
                return ERR_STATE;
            }
            SilentFile.Write(filePath, 0);
            recordPath = filePath;
            recordStart = Time.unscaledTime;
            return QAVError.OK;
        }

        public int StopRecording()
        {
            if (recordPath == null)
            {
                return ERR_STATE;
            }
            string path = recordPath;
            recordPath = null;
            int ms = (int)((Time.unscaledTime - recordStart) * 1000);
            if (ms < MIN_RECORD_MS)
            {
                File.Delete(path);
                posted.Add(() => OnRecordFileComplete?.Invoke(ERR_TOO_SHORT, path));
                return QAVError.OK;
            }
            SilentFile.Write(path, ms);
            posted.Add(() => OnRecordFileComplete?.Invoke(QAVError.OK, path));
            return QAVError.OK;
        }

        public int UploadRecordedFile(string filePath)
        {
            int code = ERR_FILE;
            string fileId = string.Empty;
            if (File.Exists(filePath))
            {
                code = QAVError.OK;
                fileId = Guid.NewGuid().ToString("N");
                Directory.CreateDirectory(StorePath);
                File.Copy(filePath, StorePath + "/" + fileId);
            }
            posted.Add(() => OnUploadFileComplete?.Invoke(code, filePath, fileId));
            return QAVError.OK;
        }

        public int DownloadRecordedFile(string fileId, string downloadFilePath)
        {
            int code = ERR_FILE;
            string stored = StorePath + "/" + fileId;
            if (!string.IsNullOrEmpty(fileId) && File.Exists(stored))
            {
                code = QAVError.OK;
                File.Copy(stored, downloadFilePath, true);
            }
            posted.Add(() => OnDownloadFileComplete?.Invoke(code, downloadFilePath, fileId));
            return QAVError.OK;
        }

        public int PlayRecordedFile(string filePath)
        {
            if (!File.Exists(filePath))
            {
                posted.Add(() => OnPlayFileComplete?.Invoke(ERR_FILE, filePath));
                return ERR_FILE;
            }
            playPath = filePath;
            playEnd = Time.unscaledTime + SilentFile.Duration(filePath) / 1000f;
            return QAVError.OK;
        }

        // A stopped playback completes at once, so its listener is gone before the next one starts.
        public int StopPlayFile()
        {
            if (playPath == null)
            {
                return ERR_STATE;
            }
            string path = playPath;
            playPath = null;
            OnPlayFileComplete?.Invoke(ERR_STOPPED, path);
            return QAVError.OK;
        }

        // No speech service here: the text is empty.
        public int SpeechToText(string fileId, string language)
        {
            posted.Add(() => OnSpeechToTextComplete?.Invoke(QAVError.OK, fileId, string.Empty));
            return QAVError.OK;
        }

        public int GetVoiceFileDuration(string filePath)
        {
            return SilentFile.Duration(filePath);
        }

        /// <summary>
        /// Always 0 here because no microphone is read; the SDK returns the live input level.
        /// </summary>
        public int GetRecordingLevel()
        {
            return 0;
        }

        internal void Poll()
        {
            if (playPath != null && Time.unscaledTime >= playEnd)
            {
                string path = playPath;
                playPath = null;
                OnPlayFileComplete?.Invoke(QAVError.OK, path);
            }
            List<Action> now = posted;
            posted = new List<Action>();
            foreach (Action a in now)
            {
                a();
            }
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
