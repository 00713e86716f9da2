/*
 * Wraps the asynchronous push-to-talk calls of the Tencent Mobile Gaming voice SDK (play, upload,
 * download and speech-to-text) so that each caller gets only the completion for its own request.
 * Each wrapper subscribes an inner handler to the shared controller event in its constructor, and
 * start records the request key and issues the SDK call. The inner handler ignores events whose
 * key differs, forwards a match to the caller's handler and then unsubscribes. Use one instance
 * per request, and construct it before calling start. The aliases below name the SDK's result
 * codes as plain Int32.
 */
using System;
using UnityEngine;

using Random = UnityEngine.Random;
using System.Security.Cryptography;
using DG.Tweening;
using Application = UnityEngine.Application;

using TENCENT_MOBILE_GAMING_PTT_ERROR_CODE = System.Int32;
using TENCENT_MOBILE_GAMING_PTT_PLAY_FILE_COMPLETE_CODE = System.Int32;
using TENCENT_MOBILE_GAMING_PTT_UPLOAD_FILE_COMPLETE_CODE = System.Int32;
using TENCENT_MOBILE_GAMING_PTT_DOWNLOAD_FILE_COMPLETE_CODE = System.Int32;
using TENCENT_MOBILE_GAMING_PTT_SPEECH_TO_TEXT_CODE = System.Int32;

using TencentMobileGaming;

/// <summary>
/// Wraps one PlayRecordedFile call: the inner handler detaches itself after the
/// play-complete event for its file, so each instance reports one completion only.
/// </summary>
class AudioPlayDelegateImpl
{
    public AudioPlayDelegateImpl(TencentMobileGaming.QAVPlayFileCompleteCallback handler)
    {
        this.mHandler = handler;
        // Kept in a field so that the unsubscribe in innerHandlerImpl removes this same delegate.
        this.mInnerHandler = (int code, string filepath) =>
        {
            this.innerHandlerImpl(code, filepath);
        };
        // Subscribing here, before start is called, means the completion cannot arrive before the
        // handler is attached. Every wrapper subscribed at that moment sees the next completion,
        // and each keeps only the one for its own file.
        TencentMobileGaming.ITMGContext.GetInstance().GetPttCtrl().OnPlayFileComplete += this.mInnerHandler;
    }

    public void start(string filePath)
    {
        this.mFilePath = filePath;
        TencentMobileGaming.ITMGContext.GetInstance().GetPttCtrl().PlayRecordedFile(filePath);
    }

    void innerHandlerImpl(int code, string filePath)
    {
        // Completions for other files leave this wrapper subscribed. Until start runs, mFilePath
        // is null, and a non-null path does not match it.
        if (filePath != this.mFilePath)
        {
            return;
        }
        if (this.mHandler != null)
        {
            this.mHandler(code, filePath);
        }
        // Unsubscribing after the first match stops a later completion for the same path from
        // reaching the handler a second time.
        TencentMobileGaming.ITMGContext.GetInstance().GetPttCtrl().OnPlayFileComplete -= this.mInnerHandler;
    }

    QAVPlayFileCompleteCallback mHandler;

    QAVPlayFileCompleteCallback mInnerHandler;

    string mFilePath;
};

/// <summary>
/// One upload per instance; the handler detaches after the upload-complete event for its file.
/// </summary>
class FileUploadDelegateImpl
{
    public FileUploadDelegateImpl(TencentMobileGaming.QAVUploadFileCompleteCallback handler)
    {
        this.mHandler = handler;
        this.mInnerHandler = (int code, string filepath, string fileid) =>
        {
            this.innerHandlerImpl(code, filepath, fileid);
        };
        TencentMobileGaming.ITMGContext.GetInstance().GetPttCtrl().OnUploadFileComplete += this.mInnerHandler;
    }

    public void start(string filePath)
    {
        this.mFilePath = filePath;
        // The upload completion carries a fileid as well as the path, and that id is forwarded
        // unchanged to the handler.
        TencentMobileGaming.ITMGContext.GetInstance().GetPttCtrl().UploadRecordedFile(filePath);
    }

    void innerHandlerImpl(int code, string filePath, string fileId)
    {
        if (filePath != this.mFilePath)
        {
            return;
        }
        if (this.mHandler != null)
        {
            this.mHandler(code, filePath, fileId);
        }
        TencentMobileGaming.ITMGContext.GetInstance().GetPttCtrl().OnUploadFileComplete -= this.mInnerHandler;
    }

    QAVUploadFileCompleteCallback mHandler;

    QAVUploadFileCompleteCallback mInnerHandler;

    string mFilePath;
};

/// <summary>
/// Download wrapper, matched on file ID rather than path because start receives both and the ID is
/// the key passed to the SDK.
/// </summary>
class FileDownloadDelegateImpl
{
    public FileDownloadDelegateImpl(TencentMobileGaming.QAVDownloadFileCompleteCallback handler)
    {
        this.mHandler = handler;
        this.mInnerHandler = (int code, string filepath, string fileid) =>
        {
            this.innerHandlerImpl(code, filepath, fileid);
        };
        TencentMobileGaming.ITMGContext.GetInstance().GetPttCtrl().OnDownloadFileComplete += this.mInnerHandler;
    }

    public void start(string fileId, string filePath)
    {
        this.mFileId = fileId;
        TencentMobileGaming.ITMGContext.GetInstance().GetPttCtrl().DownloadRecordedFile(fileId, filePath);
    }

    void innerHandlerImpl(int code, string filePath, string fileId)
    {
        // Matching uses fileId only, so two downloads of the same ID to different paths cannot be
        // told apart.
        if (fileId != this.mFileId)
        {
            return;
        }
        if (this.mHandler != null)
        {
            this.mHandler(code, filePath, fileId);
        }
        TencentMobileGaming.ITMGContext.GetInstance().GetPttCtrl().OnDownloadFileComplete -= this.mInnerHandler;
    }

    QAVDownloadFileCompleteCallback mHandler;

    QAVDownloadFileCompleteCallback mInnerHandler;

    string mFileId;
};

/// <summary>
/// Speech-to-text wrapper, keyed on the file ID; the language string goes to the SDK unchanged.
/// </summary>
class ConvertTextDelegateImpl
{
    public ConvertTextDelegateImpl(TencentMobileGaming.QAVSpeechToTextCallback handler)
    {
        this.mHandler = handler;
        this.mInnerHandler = (int code, string fileid, string result) => {
            this.innerHandlerImpl(code, fileid, result);
        };
        TencentMobileGaming.ITMGContext.GetInstance().GetPttCtrl().OnSpeechToTextComplete += this.mInnerHandler;
    }

    public void start(string fileId, string language)
    {
        this.mFileId = fileId;
        TencentMobileGaming.ITMGContext.GetInstance().GetPttCtrl().SpeechToText(fileId, language);
    }

    void innerHandlerImpl(int code, string fileid, string result)
    {
        // The result text reaches the handler only for the file ID recorded by start.
        if (fileid != this.mFileId)
        {
            return;
        }
        if (this.mHandler != null)
        {
            this.mHandler(code, fileid, result);
        }
        TencentMobileGaming.ITMGContext.GetInstance().GetPttCtrl().OnSpeechToTextComplete -= this.mInnerHandler;
    }
    QAVSpeechToTextCallback mHandler;
    QAVSpeechToTextCallback mInnerHandler;
    string mFileId;
};
