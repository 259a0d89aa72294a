/*
 * Deletes, moves and copies files through _SHFileOperation and returns its result; every call
 * passes FOF_NOCONFIRMATION, and the delete also passes FOF_ALLOWUNDO.
 */
using System.Xml.Serialization;
using System.Runtime;
using System.Runtime.ExceptionServices;
using System.IO;
namespace Occt
{
    public sealed partial class FileOperation
    {
        public static bool DeleteFile(string path)
        {
            return (_SHFileOperation((uint)FileOperationtype.FO_DELETE, (int)FOFlag.FOF_ALLOWUNDO | (int)FOFlag.FOF_NOCONFIRMATION, path, null));
        }
        /// <summary>
        /// Throws IOException before any native call when pathTo already exists as either a file or
        /// a directory.
        /// </summary>
        public static bool MoveFile(string pathFrom, string pathTo)
        {
            if (!File.Exists(pathTo) && !Directory.Exists(pathTo))
                return (_SHFileOperation((uint)FileOperationtype.FO_MOVE, (int)FOFlag.FOF_NOCONFIRMATION, pathFrom, pathTo));
            throw new IOException("A file or directory with this name already exists.");
        }
        /// <summary>
        /// Only an existing file at pathTo is rejected; an existing directory there passes this
        /// check and is left to _SHFileOperation.
        /// </summary>
        public static bool CopyFile(string pathFrom, string pathTo)
        {
            if (File.Exists(pathTo))
                throw new IOException("A file or directory with this name already exists.");
            return (_SHFileOperation((uint)FileOperationtype.FO_COPY, (int)FOFlag.FOF_NOCONFIRMATION, pathFrom, pathTo));
        }
    }

}
