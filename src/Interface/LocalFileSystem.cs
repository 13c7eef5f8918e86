/*
 * Reads and writes the export file as whole text files; reading a missing file returns null
 * instead of throwing.
 */
using System.IO;

namespace ParStore.Interface
{
    public class LocalFileSystem : ParStoreFileSystem
    {
        public void WriteExportFile(string content, string path) => File.WriteAllText(path, content);

        /// <summary>
        /// The path is relative, so it is resolved against the process's current directory.
        /// </summary>
        public string ReadExportFile() => ReadExportFile("ParStore.xml");

        public string ReadExportFile(string path) => File.Exists(path) ? File.ReadAllText(path) : null;
    }
}
