// Runs the coroutine as the engine would.
using System;
using System.Collections;

DownloadAssetBundle download = new DownloadAssetBundle(args[0], args[1]);
IEnumerator routine = download.Download(() => Console.WriteLine("Saved " + download.GetCurrentLength() + " bytes, progress " + download.GetProcess()));
// Calling MoveNext until it returns false runs the whole coroutine; the yielded values are never
// read, so nothing waits between steps.
while (routine.MoveNext())
{
}
download.Destroy();
Console.WriteLine("Destroyed, progress " + download.GetProcess());
