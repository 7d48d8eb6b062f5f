/*
 * Exposes a read-only Count and Path that always report 0 and an empty string, and adds a disposal
 * step of its own on top of the base class. Dispose(true) skips ManagedCleanup once
 * m_fChildDisposed is set, while Dispose(false) runs it unguarded. Either way, the base Dispose
 * follows in a finally block. Set replaces a held instance, disposing the old one first.
 */
namespace Fenvaza.FrameworkEDIx64
{
    public partial class ediFiles : CManagedStub
    {
        #region Handcrafted - Property Get/Set To Support This Classes Properties
        private int getCount() { return 0; }
        private string getPath() { return ""; }
        #endregion
        // Constructor, Destructor and Setter

        bool m_fChildDisposed = false;

        public ediFiles()
        {
            // This flag is set true only as the try block's last step. An exception before that
            // leaves it false, and the finally block then disposes the partly built object.
            bool fCleanup = false;

            try
            {
                m_fChildDisposed = false;
                fCleanup = true;
            }
            finally
            {
                if (false == fCleanup)
                    Dispose(true);
            }
        }


        private void ManagedDispose()
        {
            if (false == m_fChildDisposed)
            {
                ManagedCleanup();
            }

            m_fChildDisposed = true;
        }

        /// <summary>
        /// Given a slot holding A and a new B, this disposes A, stores B and returns B. A null slot
        /// skips disposal.
        /// </summary>
        public static ediFiles Set(ref ediFiles pFiles, ediFiles pNewFiles)
        {
            ediFiles pOldFiles = pFiles;

            if (null != pOldFiles)
                pOldFiles.Dispose();

            pFiles = pNewFiles;

            return pNewFiles;
        }

        //  Methods and properties

        public int Count
        {
            get
            {
                return getCount();
            }
        }

        public string Path
        {
            get
            {
                return getPath();
            }
        }

        // Internal and external destructors

		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                { 
                    ManagedDispose();
                }
                finally
                {
                    base.Dispose(true); 
                }
            }
            else
            {
                try
                {
                    ManagedCleanup();
                }
                finally
                {
                    base.Dispose(false);
                }
            }
        }
    }
}
