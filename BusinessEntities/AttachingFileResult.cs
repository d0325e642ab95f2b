/*
 * Carries the outcome of one attach attempt as independent flags, a message and the file record.
 * The parameterless constructor sets nothing, so every flag starts false and Message and
 * AttachedFile start null until a caller fills them.
 */
namespace BusinessEntities
{
    public class AttachingFileResult
    {
            private bool _isUploaded;
            private string _message;
            private bool _isCanceled;
            private bool _copiedToDestination;
            private bool _savedIntoToDatabase;
            private Attached_files _attachedFile;




        public AttachingFileResult() { }


        /// <summary>
        /// Reads and writes the _isUploaded field; no other member uses that field, and none of the
        /// flags is kept consistent with the others.
        /// </summary>
        public bool IsAttached
        {
            get { return _isUploaded; }
            set { _isUploaded = value; }
        }

        public string Message
        {
            get { return _message; }
            set { _message = value; }
        }

        public bool IsCanceled
        {
            get { return _isCanceled; }
            set { _isCanceled = value; }
        }

        public bool CopiedToDestination
        {
            get { return _copiedToDestination; }
            set { _copiedToDestination = value; }
        }

        public bool SavedIntoToDatabase
        {
            get { return _savedIntoToDatabase; }
            set { _savedIntoToDatabase = value; }
        }
        public Attached_files AttachedFile
        {
            get { return _attachedFile; }
            set { _attachedFile = value; }
        }
    }
}
