using System;
using Ionic.Zip;

namespace UpdateBuilder
{
    /// <summary>
    /// Unpacks a compressed help file (.szf, a zip archive) into a folder, raising OnFileExtracted
    /// for each file written.
    /// </summary>
    public class CompressedFileHelper
    {
        public event EventHandler<FileExtractedEventArgs> OnFileExtracted;

        /// <summary>
        /// Extracts every entry of compressedFile under targetDirectory, keeping the archive's
        /// folders and overwriting files already there.
        /// </summary>
        public void DecompressFiles(string targetDirectory, string compressedFile)
        {
            using (ZipFile zipFile = ZipFile.Read(compressedFile))
            {
                foreach (ZipEntry entry in zipFile)
                {
                    entry.Extract(targetDirectory, ExtractExistingFileAction.OverwriteSilently);

                    if (!entry.IsDirectory && OnFileExtracted != null)
                    {
                        OnFileExtracted(this, new FileExtractedEventArgs(entry.FileName));
                    }
                }
            }
        }
    }
}
