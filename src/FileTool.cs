/*
 * Writes the bytes to the path, replacing any existing file there.
 */
using System.IO;

public static class FileTool
{
    public static void CreatFile(string path, byte[] bytes)
    {
        File.WriteAllBytes(path, bytes);
    }
}
