namespace ParStore.Interface
{
    /// <summary>
    /// This interface exposes an API that the ParStore will use to read and write to the file system.  
    /// </summary>
    public interface ParStoreFileSystem
    {
        void WriteExportFile(string content, string path);
        /// <summary>
        /// The overload without a path leaves the choice of file to the implementation.
        /// </summary>
        string ReadExportFile();
        string ReadExportFile(string path);
    }
}
