/*
 * Wraps file-system work: creating and deleting folders, checking whether a file exists, reading a
 * file's last write time and reading and writing text. It also finds the cache folder, downloads a
 * file to a path and measures a folder's size.
 */
using System;

namespace NewsApp
{
    public interface IIOService
    {
        void CreateDirectoryIfNotExists(string apiDir);

        bool FileExists(string cachePath);

        DateTime GetLastFileWriteTimeUt(string cachePath);

        string ReadAllTextFromFile(string path);

        void WriteAllTextToFile(string path, string text);

        string GetCacheFolder();

        void DownloadFile(string url, string path);

        void DeleteFolder(string directory);

        long GetFolderSize(string path);
    }
}
