/*
 * Models certificate details as read-only properties plus one writable PrivateKeyFile path kept in
 * a field. Every read-only getter returns a constant: an empty string, DateTime.MinValue for the
 * validity dates, or the default value of the two enum types. Dispose(true) skips ManagedCleanup
 * once m_fChildDisposed is set, while Dispose(false) runs it unguarded. Both paths end in the base
 * Dispose. Set replaces a held instance after disposing the old one.
 */
namespace Fenvaza.FrameworkEDIx64
{
    public partial class ediSecurityCertificate : CManagedStub
    {
        #region Handcrafted - Property Get/Set To Support This Classes Properties
        /// <summary>
        /// Starts as an empty string and returns whatever was last assigned, null included; the
        /// path is not checked against the file system.
        /// </summary>
        private string m_sPrivateKeyFile = "";
        private string getPrivateKeyFile() { return m_sPrivateKeyFile; }
        private void setPrivateKeyFile(string sNewValue) { m_sPrivateKeyFile = sNewValue; }
        // Only importing a certificate would produce these.
        private string getSubjectNames() { return ""; }
        private string getIssuerNames() { return ""; }
        private string getSubjectName() { return ""; }
        private string getIssuerName() { return ""; }
        private string getSerialNumber() { return ""; }
        private string getVersion() { return ""; }
        private string getCspKeyContainer() { return ""; }
        private string getCspServiceProvider() { return ""; }
        private string getSignatureAlgorithmOID() { return ""; }
        /// <summary>
        /// Both dates are DateTime.MinValue, so ValidFrom equals ValidTo. A check that now lies
        /// between them is false for any time after DateTime.MinValue.
        /// </summary>
        private System.DateTime getValidTo() { return System.DateTime.MinValue; }
        private System.DateTime getValidFrom() { return System.DateTime.MinValue; }
        /// <summary>
        /// Here default is the enum's zero value, whether or not a named member has that value.
        /// </summary>
        private CryptCSPTypeConstants getCspProviderType() { return default; }
        private CspContainerKeyTypeIDConstants getCspPublicKeyType() { return default; }
        #endregion
        // Constructor, Destructor and Setter

        bool m_fChildDisposed = false;

        public ediSecurityCertificate()
        {
            // The flag is set last inside try. If any earlier statement throws, the finally block
            // sees false and calls Dispose(true) before the exception leaves the constructor.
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
            // Skips ManagedCleanup once the flag is set, so a repeated Dispose(true) does not
            // clean up again. If ManagedCleanup throws, the flag stays false and a later call
            // retries.
            if (false == m_fChildDisposed)
            {
                ManagedCleanup();
            }

            m_fChildDisposed = true;
        }

        /// <summary>
        /// Disposes the current occupant of the slot before overwriting it. A null new value
        /// empties the slot.
        /// </summary>
        public static ediSecurityCertificate Set(ref ediSecurityCertificate pSecurityCertificate, ediSecurityCertificate pNewSecurityCertificate)
        {
            ediSecurityCertificate pOldSecurityCertificate = pSecurityCertificate;

            if (null != pOldSecurityCertificate)
                pOldSecurityCertificate.Dispose();

            pSecurityCertificate = pNewSecurityCertificate;

            return pNewSecurityCertificate;
        }

        //  Configuration methods and properties

        public string SubjectNames
        {
            get
            {
                return getSubjectNames();
            }
        }

        public string IssuerNames
        {
            get
            {
                return getIssuerNames();
            }
        }

        public string SubjectName
        {
            get
            {
                return getSubjectName();
            }
        }

        public string IssuerName
        {
            get
            {
                return getIssuerName();
            }
        }

        /// <summary>
        /// This is the only writable property here. No certificate getter reads it, so setting a
        /// key file changes none of them.
        /// </summary>
        public string PrivateKeyFile
        {
            get
            {
                return getPrivateKeyFile();
            }

            set
            {
                setPrivateKeyFile(value);
            }
        }

        public string SerialNumber
        {
            get
            {
                return getSerialNumber();
            }
        }

        public string Version
        {
            get
            {
                return getVersion();
            }
        }

        public System.DateTime ValidTo
        {
            get
            {
                return getValidTo();
            }
        }

        public System.DateTime ValidFrom
        {
            get
            {
                return getValidFrom();
            }
        }

        public string CspKeyContainer
        {
            get
            {
                return getCspKeyContainer();
            }
        }

        public string CspServiceProvider
        {
            get
            {
                return getCspServiceProvider();
            }
        }

        public CryptCSPTypeConstants CspProviderType
        {
            get
            {
                return getCspProviderType();
            }
        }

        public CspContainerKeyTypeIDConstants CspPublicKeyType
        {
            get
            {
                return getCspPublicKeyType();
            }
        }

        public string SignatureAlgorithmOID
        {
            get
            {
                return getSignatureAlgorithmOID();
            }
        }

        // Internal and external destructors

		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected override void Dispose(bool disposing)
        {
            // Under .NET Framework, the HandleProcessCorruptedStateExceptions attribute lets the
            // finally blocks below run for corrupted-state exceptions such as access violations,
            // so base.Dispose is still reached.
            if (disposing)
            {
                try
                {
                    ManagedDispose();
                }
                finally
                {
                    // Runs even if ManagedDispose throws, so the base class still gets its
                    // disposal call.
                    base.Dispose(true);
                }
            }
            else
            {
                // This path calls ManagedCleanup directly, without reading or setting
                // m_fChildDisposed.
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
