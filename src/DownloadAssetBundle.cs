/*
 * Fetches one file by HTTP GET with UnityWebRequest and saves the response bytes to a local path.
 * The progress getters read the live request and return 0 before Download creates it; Destroy
 * releases it.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.Networking;
using System;

public class DownloadAssetBundle : DownloadItem
{
    UnityWebRequest m_webRequest;

    public DownloadAssetBundle(string url, string path)
        : base(url, path)
    {

    }

    public override IEnumerator Download(Action callback = null)
    {
        m_webRequest = UnityWebRequest.Get(m_SrcUrl);
        m_isStartDownload = true;
        // Timeout is in seconds; a request exceeding 300 is aborted and takes the error branch.
        m_webRequest.timeout = 300;
        yield return m_webRequest.SendWebRequest();

        m_isStartDownload = false;
        // Failures are only logged, so no file is written.
        if (m_webRequest.isNetworkError || m_webRequest.isHttpError)
        {
            Debug.Log("Download Error:" + m_webRequest.error);
        }
        else
        {
            byte[] resultBytes = m_webRequest.downloadHandler.data;
            FileTool.CreatFile(m_SaveFilePath, resultBytes);
            // The callback runs only on success, after the file is written.
            if (callback != null)
                callback();
        }
    }

    public override float GetProcess()
    {
        if (m_webRequest != null)
            return m_webRequest.downloadProgress;

        return 0;
    }

    public override long GetCurrentLength()
    {
        if (m_webRequest != null)
            return (long)m_webRequest.downloadedBytes;

        return 0;
    }

    /// <summary>
    /// Total size is not tracked and always reads 0.
    /// </summary>
    public override long GetLength()
    {
        return 0;
    }

    public override void Destroy()
    {
        if (m_webRequest != null)
        {
            m_webRequest.Dispose();
            // A second Destroy then does nothing, and the getters fall back to 0.
            m_webRequest = null;
        }
    }
}
