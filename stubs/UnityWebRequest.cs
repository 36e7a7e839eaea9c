// Stands in for the Unity engine: only the members that src/ calls.
using System;
using System.Net.Http;

namespace UnityEngine.Networking;

public class DownloadHandler
{
    public byte[] data;
}

public class UnityWebRequest
{
    public int timeout;
    public bool isNetworkError;
    public string error;
    public float downloadProgress;
    public ulong downloadedBytes;
    public DownloadHandler downloadHandler = new DownloadHandler();
    string m_url;
    HttpClient m_client = new HttpClient();

    public static UnityWebRequest Get(string url)
    {
        return new UnityWebRequest { m_url = url };
    }

    // The whole GET at once; an answer with any HTTP status is no network error.
    public object SendWebRequest()
    {
        m_client.Timeout = TimeSpan.FromSeconds(timeout);
        try
        {
            downloadHandler.data = m_client.GetAsync(m_url).Result.Content.ReadAsByteArrayAsync().Result;
            downloadedBytes = (ulong)downloadHandler.data.Length;
            downloadProgress = 1;
        }
        catch (Exception e)
        {
            isNetworkError = true;
            error = e.GetBaseException().Message;
        }
        return null;
    }

    public void Dispose()
    {
        m_client.Dispose();
    }
}
