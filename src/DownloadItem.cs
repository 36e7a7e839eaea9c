/*
 * Abstract base for a download job that keeps the source URL and save path; subclasses supply the
 * coroutine download, progress and length queries, and teardown.
 */
using System;
using System.Collections;

public abstract class DownloadItem
{
    protected string m_SrcUrl;
    protected string m_SaveFilePath;
    protected bool m_isStartDownload;

    public DownloadItem(string url, string path)
    {
        m_SrcUrl = url;
        m_SaveFilePath = path;
    }

    public abstract IEnumerator Download(Action callback = null);

    public abstract float GetProcess();

    public abstract long GetCurrentLength();

    public abstract long GetLength();

    public abstract void Destroy();
}
