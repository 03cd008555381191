/*
 * Static wrappers over System.IO File and Directory calls that take a path and let any exception
 * from those calls reach the caller unchanged.
 */
using System.IO;

namespace NORTATRO.PELDEZA.Common
{
    /// <summary>
    /// 文件操作
    /// </summary>
    public static class FileHelper
    {
        public static void CreateDirectory(string path)
        {
            Directory.CreateDirectory(path);
        }

        public static bool IsExistFile(string path)
        {
            return File.Exists(path);
        }

        public static void DeleteFile(string path)
        {
            File.Delete(path);
        }

        public static string FileToString(string path)
        {
            return File.ReadAllText(path);
        }

        public static void CreateFile(string path)
        {
            // File.Create returns an open stream, and closing it at once frees the handle; an
            // existing file at the path is truncated to zero length.
            File.Create(path).Close();
        }

        public static void WriteText(string path, string text)
        {
            File.WriteAllText(path, text);
        }
    }
}
