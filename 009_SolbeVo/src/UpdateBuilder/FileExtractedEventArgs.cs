/*
 * Carries one extracted file's name to extraction-progress handlers, such as the working page's
 * label update; the name is set only by the constructor.
 */
using System;

namespace UpdateBuilder
{
    public class FileExtractedEventArgs : EventArgs
    {
        string _strExtractedFileName = "";
        public string ExtractedFileName 
        {
            get { return _strExtractedFileName; }
            private set { _strExtractedFileName = value; } 
        }

        public FileExtractedEventArgs(string fileName)
        {
            ExtractedFileName = fileName;
        }
    }
}
