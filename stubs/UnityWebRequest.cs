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
    public bool isHttpError;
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

    /// <summary>
    /// This stub blocks until the whole response is read and returns null, unlike Unity, which
    /// sends asynchronously and returns an async operation.
    /// </summary>
    public object SendWebRequest()
    {
        m_client.Timeout = TimeSpan.FromSeconds(timeout);
        try
        {
            HttpResponseMessage response = m_client.GetAsync(m_url).Result;
            isHttpError = !response.IsSuccessStatusCode;
            downloadHandler.data = response.Content.ReadAsByteArrayAsync().Result;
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
