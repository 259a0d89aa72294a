/*
 * Wraps System.IO file, path and directory calls as static [LuaFunction] methods, each a direct
 * pass-through that keeps no state and shares nothing with the others. Exceptions from the plain
 * methods propagate out unchanged, while the Try variants catch every exception and report failure
 * as false or null. Text reads decode with Encoding.Default, but the text write uses
 * File.WriteAllText's own default encoding.
 */
using System.IO;
using System;
using System.Text;

namespace LuaNet
{
    public static class Lua_IO
    {
        /// <summary>
        /// Throws when destFileName already exists and overwrite is false, among other failures;
        /// TryCopyFile below returns false instead.
        /// </summary>
        [LuaFunction]
        public static void CopyFile(string sourceFileName, string destFileName, bool overwrite)
        {
            File.Copy(sourceFileName, destFileName, overwrite);
        }

        [LuaFunction]
        public static bool TryCopyFile(string sourceFileName, string destFileName, bool overwrite)
        {
            // Any exception, from a missing source to a denied destination, becomes false, so the
            // caller cannot tell which failure occurred.
            try
            {
                File.Copy(sourceFileName, destFileName, overwrite);
            }
            catch
            {
                return false;
            }
            return true;
        }

        [LuaFunction]
        public static void DecryptFile(string path)
        {
            File.Decrypt(path);
        }

        [LuaFunction]
        public static void DeleteFile(string path)
        {
            File.Delete(path);
        }

        /// <summary>
        /// The operating system's file system does the encryption, not this process; platforms or
        /// volumes without support throw.
        /// </summary>
        [LuaFunction]
        public static void EncryptFile(string path)
        {
            File.Encrypt(path);
        }

        [LuaFunction]
        public static bool ExistsFile(string path)
        {
            return File.Exists(path);
        }

        /// <summary>
        /// destinationBackupFileName may be null to replace without keeping a backup; both source
        /// and destination must already exist.
        /// </summary>
        [LuaFunction]
        public static void ReplaceFile(string sourceFileName, string destinationFileName, string destinationBackupFileName)
        {
            File.Replace(sourceFileName, destinationFileName, destinationBackupFileName);
        }

        [LuaFunction]
        [System.Security.SecuritySafeCritical]
        public static string ReadAllText(string path)
        {
            // Encoding.Default is not necessarily the UTF-8 that WriteAllText below writes, so
            // non-ASCII text may not read back identically; a byte order mark in the file still
            // takes precedence.
            return File.ReadAllText(path, Encoding.Default);
        }

        [LuaFunction]
        [System.Security.SecuritySafeCritical]
        public static string TryReadAllText(string path)
        {
            // Returns null on any failure, which stays distinguishable from the empty string an
            // empty file gives.
            try
            {
                return File.ReadAllText(path, Encoding.Default);
            }
            catch
            {
                return null;
            }
        }

        [LuaFunction]
        [System.Security.SecuritySafeCritical]
        public static string[] ReadAllLines(string path)
        {
            return File.ReadAllLines(path, Encoding.Default);
        }

        [LuaFunction]
        [System.Security.SecuritySafeCritical]
        public static string[] TryReadAllLines(string path)
        {
            // Returns null on any failure, while an empty file gives an empty array.
            try
            {
                return File.ReadAllLines(path, Encoding.Default);
            }
            catch
            {
                return null;
            }
        }

        [LuaFunction]
        public static void WriteAllText(string path, string contents)
        {
            File.WriteAllText(path, contents);
        }

        [LuaFunction]
        public static string ChangeExtension(string path, string extension)
        {
            return Path.ChangeExtension(path, extension);
        }

        [LuaFunction]
        public static string Combine(string path1, string path2)
        {
            // If path2 is rooted, path1 is discarded: Combine("a", "C:\b") returns "C:\b".
            return Path.Combine(path1, path2);
        }

        [LuaFunction]
        public static string GetDirectoryName(string path)
        {
            return Path.GetDirectoryName(path);
        }

        [LuaFunction]
        public static string GetExtension(string path)
        {
            return Path.GetExtension(path);
        }

        [LuaFunction]
        public static string GetFileName(string path)
        {
            return Path.GetFileName(path);
        }

        [LuaFunction]
        public static string GetFileNameWithoutExtension(string path)
        {
            return Path.GetFileNameWithoutExtension(path);
        }

        [LuaFunction]
        public static string GetFullPath(string path)
        {
            return Path.GetFullPath(path);
        }

        [LuaFunction]
        public static string GetPathRoot(string path)
        {
            return Path.GetPathRoot(path);
        }

        [LuaFunction]
        public static string GetRandomFileName()
        {
            // Only builds a name; nothing is created on disk, unlike GetTempFileName.
            return Path.GetRandomFileName();
        }

        [LuaFunction]
        public static string GetTempFileName()
        {
            // Creates a zero-byte file in the temp folder and returns its full path, so the caller
            // must delete it.
            return Path.GetTempFileName();
        }

        [LuaFunction]
        public static string GetTempPath()
        {
            return Path.GetTempPath();
        }

        [LuaFunction]
        public static bool HasExtension(string path)
        {
            return Path.HasExtension(path);
        }

        [LuaFunction]
        public static bool IsPathRooted(string path)
        {
            return Path.IsPathRooted(path);
        }

        [LuaFunction]
        public static void CreateDirectory(string path)
        {
            Directory.CreateDirectory(path);
        }

        [LuaFunction]
        public static void DeleteDirectory(string path)
        {
            // Not recursive: throws if the directory still holds files or subdirectories.
            Directory.Delete(path);
        }

        [LuaFunction]
        public static bool ExistsDirectory(string path)
        {
            return Directory.Exists(path);
        }

        [LuaFunction]
        public static string[] GetDirectories(string path, string searchPattern, bool isAll)
        {
            // isAll selects AllDirectories, so the search descends into every nested folder; false
            // looks only at the top level.
            return Directory.GetDirectories(path, searchPattern, isAll ? SearchOption.AllDirectories : SearchOption.TopDirectoryOnly);
        }

        [LuaFunction]
        public static string GetDirectoryRoot(string path)
        {
            return Directory.GetDirectoryRoot(path);
        }

        [LuaFunction]
        public static string[] GetFiles(string path, string searchPattern, bool isAll)
        {
            // For example, GetFiles("logs", "*.txt", true) also returns .txt files inside the
            // subfolders of logs.
            return Directory.GetFiles(path, searchPattern, isAll ? SearchOption.AllDirectories : SearchOption.TopDirectoryOnly);
        }

        [LuaFunction]
        public static long GetFileLength(string path)
        {
            // Length throws if the path does not exist or names a directory.
            FileInfo i = new FileInfo(path);
            return i.Length;
        }
    }
}
