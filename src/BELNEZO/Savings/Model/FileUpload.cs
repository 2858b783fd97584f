/*
 * Pairs an uploaded file's name with its path. The path property is spelled FIlePath, so callers
 * must use that exact name.
 */
namespace GARVEREL.BELNEZO.Savings.Model
{
    public class FileUpload
    {
        private string _FileName;

        public string FileName
        {
            get { return _FileName; }
            set { _FileName = value; }
        }
        private string _FilePath;

        public string FIlePath
        {
            get { return _FilePath; }
            set { _FilePath = value; }
        }

    }
}
