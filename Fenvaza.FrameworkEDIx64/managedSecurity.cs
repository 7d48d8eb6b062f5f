/*
 * Holds cryptographic settings for ediSecurity and read-only summaries of CMS signed and enveloped
 * data. ediSecurity keeps each flag, key, algorithm, certificate-store and key-generation setting
 * in a private field behind a get/set property that stores and returns values exactly as given.
 * Nothing here checks their format or ties related settings together. Its result properties,
 * DecryptAlgorithm, the two verify algorithms and the two digest lookups, return empty strings
 * whatever is configured. The two CMS classes report only constants, and every class has a Set
 * that disposes the instance in a slot before storing the new one.
 */
namespace Fenvaza.FrameworkEDIx64
{
    public partial class ediSecurity : CManagedStub
    {
        #region Handcrafted - Property Get/Set To Support This Classes Properties
        /// <summary>
        /// The four Enable flags start false and are independent; turning one on does not enable or
        /// disable any other.
        /// </summary>
        private bool m_fEnableEncryption;
        private bool m_fEnableAuthentication;
        private bool m_fEnableCompression;
        private bool m_fEnableAssurance;
        /// <summary>
        /// Every string setting starts as an empty string; its setter stores null or any other text
        /// unchanged.
        /// </summary>
        private string m_sControlNumber = "";
        /// <summary>
        /// These fields hold text only; nothing here checks for hexadecimal digits or an even
        /// length.
        /// </summary>
        private string m_sHexEncryptionKey = "";
        private string m_sHexAuthenticationKey = "";
        private string m_sHexMessageAuthCode = "";
        /// <summary>
        /// Without an assignment this holds the zero value of CryptCSPTypeConstants.
        /// </summary>
        private CryptCSPTypeConstants m_ServiceProviderType;
        private string m_sKeyContainer = "";
        private string m_sProviderName = "";
        private string m_sSecurityOriginator = "";
        private string m_sSecurityRecipient = "";
        private bool m_fBindRecipientToKeyContainer;
        private bool m_fEnableHexFilter;
        private string m_sHexPublicKey = "";
        private string m_sCertificateSubjectName = "";
        private string m_sEncryptionAlgorithm = "";
        private string m_sAuthenticationAlgorithm = "";
        private string m_sCompressionAlgorithm = "";
        private string m_sAssuranceAlgorithm = "";
        private string m_sCertificateSignerName = "";
        private string m_sDefaultCertSystemStoreName = "";
        private string m_sDefaultCertSystemStoreLocation = "";
        private string m_sEncryptionAlgorithmOID = "";
        private string m_sAuthenticationAlgorithmOID = "";
        private string m_sAssuranceAlgorithmOID = "";
        /// <summary>
        /// These are three separate key-generation flags. Nothing makes them mutually exclusive, so
        /// all three can be true at once.
        /// </summary>
        private bool m_fEnableKeyGenRandomSalt;
        private bool m_fEnableKeyGenNoSalt;
        private bool m_fEnableKeyGenPreGen;
        /// <summary>
        /// Starts at 0; setKeyLength accepts any int, negative included.
        /// </summary>
        private int m_iKeyLength;
        /// <summary>
        /// Each get/set pair below reads or writes exactly one field with no side effects, so the
        /// order in which properties are assigned never matters.
        /// </summary>
        private bool getEnableEncryption() { return m_fEnableEncryption; }
        private void setEnableEncryption(bool fNewValue) { m_fEnableEncryption = fNewValue; }
        private bool getEnableAuthentication() { return m_fEnableAuthentication; }
        private void setEnableAuthentication(bool fNewValue) { m_fEnableAuthentication = fNewValue; }
        private bool getEnableCompression() { return m_fEnableCompression; }
        private void setEnableCompression(bool fNewValue) { m_fEnableCompression = fNewValue; }
        private bool getEnableAssurance() { return m_fEnableAssurance; }
        private void setEnableAssurance(bool fNewValue) { m_fEnableAssurance = fNewValue; }
        private string getControlNumber() { return m_sControlNumber; }
        private void setControlNumber(string sNewValue) { m_sControlNumber = sNewValue; }
        private string getHexEncryptionKey() { return m_sHexEncryptionKey; }
        private void setHexEncryptionKey(string sNewValue) { m_sHexEncryptionKey = sNewValue; }
        private string getHexAuthenticationKey() { return m_sHexAuthenticationKey; }
        private void setHexAuthenticationKey(string sNewValue) { m_sHexAuthenticationKey = sNewValue; }
        private string getHexMessageAuthCode() { return m_sHexMessageAuthCode; }
        private void setHexMessageAuthCode(string sNewValue) { m_sHexMessageAuthCode = sNewValue; }
        private CryptCSPTypeConstants getServiceProviderType() { return m_ServiceProviderType; }
        private void setServiceProviderType(CryptCSPTypeConstants nNewValue) { m_ServiceProviderType = nNewValue; }
        private string getKeyContainer() { return m_sKeyContainer; }
        private void setKeyContainer(string sNewValue) { m_sKeyContainer = sNewValue; }
        private string getProviderName() { return m_sProviderName; }
        private void setProviderName(string sNewValue) { m_sProviderName = sNewValue; }
        private string getSecurityOriginator() { return m_sSecurityOriginator; }
        private void setSecurityOriginator(string sNewValue) { m_sSecurityOriginator = sNewValue; }
        private string getSecurityRecipient() { return m_sSecurityRecipient; }
        private void setSecurityRecipient(string sNewValue) { m_sSecurityRecipient = sNewValue; }
        private bool getBindRecipientToKeyContainer() { return m_fBindRecipientToKeyContainer; }
        private void setBindRecipientToKeyContainer(bool fNewValue) { m_fBindRecipientToKeyContainer = fNewValue; }
        private bool getEnableHexFilter() { return m_fEnableHexFilter; }
        private void setEnableHexFilter(bool fNewValue) { m_fEnableHexFilter = fNewValue; }
        private string getHexPublicKey() { return m_sHexPublicKey; }
        private void setHexPublicKey(string sNewValue) { m_sHexPublicKey = sNewValue; }
        private string getCertificateSubjectName() { return m_sCertificateSubjectName; }
        private void setCertificateSubjectName(string sNewValue) { m_sCertificateSubjectName = sNewValue; }
        private string getEncryptionAlgorithm() { return m_sEncryptionAlgorithm; }
        private void setEncryptionAlgorithm(string sNewValue) { m_sEncryptionAlgorithm = sNewValue; }
        private string getAuthenticationAlgorithm() { return m_sAuthenticationAlgorithm; }
        private void setAuthenticationAlgorithm(string sNewValue) { m_sAuthenticationAlgorithm = sNewValue; }
        private string getCompressionAlgorithm() { return m_sCompressionAlgorithm; }
        private void setCompressionAlgorithm(string sNewValue) { m_sCompressionAlgorithm = sNewValue; }
        private string getAssuranceAlgorithm() { return m_sAssuranceAlgorithm; }
        private void setAssuranceAlgorithm(string sNewValue) { m_sAssuranceAlgorithm = sNewValue; }
        private string getCertificateSignerName() { return m_sCertificateSignerName; }
        private void setCertificateSignerName(string sNewValue) { m_sCertificateSignerName = sNewValue; }
        private string getDefaultCertSystemStoreName() { return m_sDefaultCertSystemStoreName; }
        private void setDefaultCertSystemStoreName(string sNewValue) { m_sDefaultCertSystemStoreName = sNewValue; }
        private string getDefaultCertSystemStoreLocation() { return m_sDefaultCertSystemStoreLocation; }
        private void setDefaultCertSystemStoreLocation(string sNewValue) { m_sDefaultCertSystemStoreLocation = sNewValue; }
        private string getEncryptionAlgorithmOID() { return m_sEncryptionAlgorithmOID; }
        private void setEncryptionAlgorithmOID(string sNewValue) { m_sEncryptionAlgorithmOID = sNewValue; }
        private string getAuthenticationAlgorithmOID() { return m_sAuthenticationAlgorithmOID; }
        private void setAuthenticationAlgorithmOID(string sNewValue) { m_sAuthenticationAlgorithmOID = sNewValue; }
        private string getAssuranceAlgorithmOID() { return m_sAssuranceAlgorithmOID; }
        private void setAssuranceAlgorithmOID(string sNewValue) { m_sAssuranceAlgorithmOID = sNewValue; }
        private bool getEnableKeyGenRandomSalt() { return m_fEnableKeyGenRandomSalt; }
        private void setEnableKeyGenRandomSalt(bool fNewValue) { m_fEnableKeyGenRandomSalt = fNewValue; }
        private bool getEnableKeyGenNoSalt() { return m_fEnableKeyGenNoSalt; }
        private void setEnableKeyGenNoSalt(bool fNewValue) { m_fEnableKeyGenNoSalt = fNewValue; }
        private bool getEnableKeyGenPreGen() { return m_fEnableKeyGenPreGen; }
        private void setEnableKeyGenPreGen(bool fNewValue) { m_fEnableKeyGenPreGen = fNewValue; }
        private int getKeyLength() { return m_iKeyLength; }
        private void setKeyLength(int nNewValue) { m_iKeyLength = nNewValue; }
        // Only decrypting, verifying or signing would produce these.
        private string getDecryptAlgorithm() { return ""; }
        /// <summary>
        /// Both verify getters return an empty string without reading any field.
        /// </summary>
        private string getVerifyAuthAlgorithm() { return ""; }
        private string getVerifySignAlgorithm() { return ""; }
        /// <summary>
        /// The encoding mechanism argument is ignored; every value yields an empty string.
        /// </summary>
        private string getSignDigest(EncodingMechanismTypeConstants lEncodeMechanism) { return ""; }
        /// <summary>
        /// Like getSignDigest, this ignores its argument and returns an empty string.
        /// </summary>
        private string getAuthDigest(EncodingMechanismTypeConstants lEncodeMechanism) { return ""; }
        #endregion
        //  Constructor, Destructor and Setter
        public ediSecurity()
        {
        }

        /// <summary>
        /// If the slot already holds an instance, it is disposed first. A null new value then
        /// leaves the slot empty.
        /// </summary>
        public static ediSecurity Set(ref ediSecurity pSecurity, ediSecurity pNewSecurity)
        {
            ediSecurity pOldSecurity = pSecurity;

            if (null != pOldSecurity)
                pOldSecurity.Dispose();

            pSecurity = pNewSecurity;

            return pNewSecurity;
        }

        //  Cryptography methods and properties
        public string DecryptAlgorithm
        {
            // Returns an empty string even when EncryptionAlgorithm has been set, since the getter
            // reads no field.
            get
            {
                return getDecryptAlgorithm();
            }
        }

        public string VerifyAuthAlgorithm
        {
            // Independent of AuthenticationAlgorithm; this getter always returns an empty string.
            get
            {
                return getVerifyAuthAlgorithm();
            }
        }

        public string VerifySignAlgorithm
        {
            // Always an empty string; no signature algorithm is read from the stored settings.
            get
            {
                return getVerifySignAlgorithm();
            }
        }

        //  Methods and properties
        public string get_SignDigest(EncodingMechanismTypeConstants lEncodeMechanism)
        {
            // A method shaped like an indexed property accessor; it returns an empty string for
            // every mechanism value.
            return getSignDigest(lEncodeMechanism);
        }

        /// <summary>
        /// IndexerName exposes this indexer to other .NET languages as AuthDigest rather than Item,
        /// alongside the get_SignDigest method.
        /// </summary>
        [System.Runtime.CompilerServices.IndexerName("AuthDigest")]
        public string this[EncodingMechanismTypeConstants lEncodeMechanism]
        {
            // Used as security[mechanism]; every mechanism yields an empty string.
            get
            {
                return getAuthDigest(lEncodeMechanism);
            }
        }

        public bool EnableEncryption
        {
            get
            {
                return getEnableEncryption();
            }
            // Setting this true does not require EncryptionAlgorithm or HexEncryptionKey to be
            // filled in first; the flag is stored alone.
            set
            {
                setEnableEncryption(value);
            }
        }

        public bool EnableAuthentication
        {
            get
            {
                return getEnableAuthentication();
            }
            // Stored on its own; HexAuthenticationKey and AuthenticationAlgorithm may stay empty.
            set
            {
                setEnableAuthentication(value);
            }
        }

        public bool EnableCompression
        {
            get
            {
                return getEnableCompression();
            }
            // Stored alone; CompressionAlgorithm keeps whatever value it had.
            set
            {
                setEnableCompression(value);
            }
        }

        public bool EnableAssurance
        {
            get
            {
                return getEnableAssurance();
            }
            // Stored alone; AssuranceAlgorithm and AssuranceAlgorithmOID are not touched.
            set
            {
                setEnableAssurance(value);
            }
        }

        public string ControlNumber
        {
            get
            {
                return getControlNumber();
            }

            // Held as a string, so leading zeros survive and no numeric range is enforced; for
            // example, "000123" reads back as "000123".
            set
            {
                setControlNumber(value);
            }
        }

        public string HexEncryptionKey
        {
            get
            {
                return getHexEncryptionKey();
            }

            // The text is stored as given; no conversion to bytes happens here.
            set
            {
                setHexEncryptionKey(value);
            }
        }

        public string HexAuthenticationKey
        {
            get
            {
                return getHexAuthenticationKey();
            }

            // Kept separate from HexEncryptionKey; the same text may be assigned to both.
            set
            {
                setHexAuthenticationKey(value);
            }
        }

        public string HexMessageAuthCode
        {
            get
            {
                return getHexMessageAuthCode();
            }

            // Writable by callers; it is not computed from HexAuthenticationKey.
            set
            {
                setHexMessageAuthCode(value);
            }
        }

        public CryptCSPTypeConstants ServiceProviderType
        {
            get
            {
                return getServiceProviderType();
            }

            // Any value of the enum type is stored, including a cast integer with no named member.
            set
            {
                setServiceProviderType(value);
            }
        }

        public string KeyContainer
        {
            get
            {
                return getKeyContainer();
            }

            // Stored as a name only; no container is opened or created here.
            set
            {
                setKeyContainer(value);
            }
        }

        public string ProviderName
        {
            get
            {
                return getProviderName();
            }

            // Not derived from ServiceProviderType; the two are set independently.
            set
            {
                setProviderName(value);
            }
        }

        public string SecurityOriginator
        {
            get
            {
                return getSecurityOriginator();
            }

            // Stored unchanged; the originator and recipient are two separate fields.
            set
            {
                setSecurityOriginator(value);
            }
        }

        public string SecurityRecipient
        {
            get
            {
                return getSecurityRecipient();
            }

            // Setting the recipient does not update KeyContainer, even when
            // BindRecipientToKeyContainer is true.
            set
            {
                setSecurityRecipient(value);
            }
        }

        public bool BindRecipientToKeyContainer
        {
            get
            {
                return getBindRecipientToKeyContainer();
            }

            // A plain flag; storing true links nothing by itself.
            set
            {
                setBindRecipientToKeyContainer(value);
            }
        }

        public bool EnableHexFilter
        {
            get
            {
                return getEnableHexFilter();
            }

            // False until set; this flag alone changes no stored hex value.
            set
            {
                setEnableHexFilter(value);
            }
        }

        public string HexPublicKey
        {
            get
            {
                return getHexPublicKey();
            }

            // Stored as given; it is not derived from KeyContainer or from a certificate.
            set
            {
                setHexPublicKey(value);
            }
        }

        public string CertificateSubjectName
        {
            get
            {
                return getCertificateSubjectName();
            }

            // Text only; no certificate store is searched when it is assigned.
            set
            {
                setCertificateSubjectName(value);
            }
        }

        public string EncryptionAlgorithm
        {
            get
            {
                return getEncryptionAlgorithm();
            }

            // The algorithm name and EncryptionAlgorithmOID are separate fields, so setting one
            // does not fill in the other.
            set
            {
                setEncryptionAlgorithm(value);
            }
        }

        public string AuthenticationAlgorithm
        {
            get
            {
                return getAuthenticationAlgorithm();
            }

            // Independent of AuthenticationAlgorithmOID and of VerifyAuthAlgorithm, which stays
            // empty.
            set
            {
                setAuthenticationAlgorithm(value);
            }
        }

        public string CompressionAlgorithm
        {
            get
            {
                return getCompressionAlgorithm();
            }

            // Stored as text; no list of algorithms is checked.
            set
            {
                setCompressionAlgorithm(value);
            }
        }

        public string AssuranceAlgorithm
        {
            get
            {
                return getAssuranceAlgorithm();
            }

            // Tied to AssuranceAlgorithmOID by name only; each keeps its own value.
            set
            {
                setAssuranceAlgorithm(value);
            }
        }

        public string CertificateSignerName
        {
            get
            {
                return getCertificateSignerName();
            }

            // Separate from CertificateSubjectName; both start empty.
            set
            {
                setCertificateSignerName(value);
            }
        }

        public string DefaultCertSystemStoreName
        {
            get
            {
                return getDefaultCertSystemStoreName();
            }

            // A store name kept as text; nothing is opened when it changes.
            set
            {
                setDefaultCertSystemStoreName(value);
            }
        }

        public string DefaultCertSystemStoreLocation
        {
            get
            {
                return getDefaultCertSystemStoreLocation();
            }

            // Stored independently of DefaultCertSystemStoreName; any text is accepted.
            set
            {
                setDefaultCertSystemStoreLocation(value);
            }
        }

        public string EncryptionAlgorithmOID
        {
            get
            {
                return getEncryptionAlgorithmOID();
            }

            // No dotted-number format is checked on this OID text.
            set
            {
                setEncryptionAlgorithmOID(value);
            }
        }

        public string AuthenticationAlgorithmOID
        {
            get
            {
                return getAuthenticationAlgorithmOID();
            }

            // Stored as given; an empty string is what a new instance reports.
            set
            {
                setAuthenticationAlgorithmOID(value);
            }
        }

        public string AssuranceAlgorithmOID
        {
            get
            {
                return getAssuranceAlgorithmOID();
            }

            // Stored unchanged, null included.
            set
            {
                setAssuranceAlgorithmOID(value);
            }
        }

        public bool EnableKeyGenRandomSalt
        {
            get
            {
                return getEnableKeyGenRandomSalt();
            }

            // Setting this true leaves EnableKeyGenNoSalt as it was, so both salt flags can read
            // true together.
            set
            {
                setEnableKeyGenRandomSalt(value);
            }
        }

        public bool EnableKeyGenNoSalt
        {
            get
            {
                return getEnableKeyGenNoSalt();
            }

            // Independent of EnableKeyGenRandomSalt; this setter clears neither flag.
            set
            {
                setEnableKeyGenNoSalt(value);
            }
        }

        public bool EnableKeyGenPreGen
        {
            get
            {
                return getEnableKeyGenPreGen();
            }

            // Stored alone; it does not change KeyLength or any key field.
            set
            {
                setEnableKeyGenPreGen(value);
            }
        }

        public int KeyLength
        {
            get
            {
                return getKeyLength();
            }

            // Any int is stored, so 0 or -1 reads back unchanged; no unit or range is applied.
            set
            {
                setKeyLength(value);
            }
        }

    }

    public partial class mailCmsSignedData : CManagedStub
    {
        #region Handcrafted - Property Get/Set To Support This Classes Properties
        // Only reading a CMS message would produce these.
        private string getCmsVersion() { return ""; }
        /// <summary>
        /// All string getters here return empty strings and all count getters return 0, so
        /// CertificateCount, CrlCount and SignerCount describe an empty message.
        /// </summary>
        private string getAlgorithm() { return ""; }
        private string getInnerContentType() { return ""; }
        private int getAttributeCertificateCount() { return 0; }
        private int getCertificateCount() { return 0; }
        private int getCrlCount() { return 0; }
        private int getSignerCount() { return 0; }
        #endregion
        // Constructor, Destructor and Setter

        public mailCmsSignedData()
        {
        }

        /// <summary>
        /// Disposes the signed-data object in the slot, if any, before storing and returning the
        /// new one.
        /// </summary>
        public static mailCmsSignedData Set(ref mailCmsSignedData pSignedData, mailCmsSignedData pNewSignedData)
        {
            mailCmsSignedData pOldSignedData = pSignedData;

            if (null != pOldSignedData)
                pOldSignedData.Dispose();

            pSignedData = pNewSignedData;

            return pNewSignedData;
        }

        //  Methods and properties

        public string CmsVersion
        {
            get
            {
                return getCmsVersion();
            }
        }

        public string Algorithm
        {
            get
            {
                return getAlgorithm();
            }
        }

        public int AttributeCertificateCount
        {
            get
            {
                return getAttributeCertificateCount();
            }
        }

        public int CertificateCount
        {
            get
            {
                return getCertificateCount();
            }
        }

        public int CrlCount
        {
            get
            {
                return getCrlCount();
            }
        }

        public int SignerCount
        {
            // A constant 0, so a loop from 0 to SignerCount - 1 never runs.
            get
            {
                return getSignerCount();
            }
        }

        public string InnerContentType
        {
            get
            {
                // An empty string, like CmsVersion and Algorithm.
                return getInnerContentType();
            }
        }

    }

    public partial class mailCmsEnvelopedData : CManagedStub
    {
        #region Handcrafted - Property Get/Set To Support This Classes Properties
        // Only reading a CMS message would produce these.
        private string getCmsVersion() { return ""; }
        /// <summary>
        /// Same constants as the signed-data class: empty strings and 0 counts, with RecipientCount
        /// in place of SignerCount.
        /// </summary>
        private string getAlgorithm() { return ""; }
        private string getInnerContentType() { return ""; }
        private int getAttributeCertificateCount() { return 0; }
        private int getCertificateCount() { return 0; }
        private int getCrlCount() { return 0; }
        private int getRecipientCount() { return 0; }
        #endregion
        // Constructor, Destructor and Setter

        public mailCmsEnvelopedData()
        {
        }

        /// <summary>
        /// A null new value leaves the slot empty after the old object is disposed.
        /// </summary>
        public static mailCmsEnvelopedData Set(ref mailCmsEnvelopedData pEnvelopedData, mailCmsEnvelopedData pNewEnvelopedData)
        {
            mailCmsEnvelopedData pOldEnvelopedData = pEnvelopedData;

            if (null != pOldEnvelopedData)
                pOldEnvelopedData.Dispose();

            pEnvelopedData = pNewEnvelopedData;

            return pNewEnvelopedData;
        }

        //  Methods and properties

        public string CmsVersion
        {
            get
            {
                return getCmsVersion();
            }
        }

        public string Algorithm
        {
            // Reports an empty string, unrelated to the algorithm settings stored in ediSecurity.
            get
            {
                return getAlgorithm();
            }
        }

        public int AttributeCertificateCount
        {
            get
            {
                return getAttributeCertificateCount();
            }
        }

        public int CertificateCount
        {
            get
            {
                return getCertificateCount();
            }
        }

        public int CrlCount
        {
            get
            {
                return getCrlCount();
            }
        }

        public int RecipientCount
        {
            // Always 0, so callers see no recipients.
            get
            {
                return getRecipientCount();
            }
        }

        public string InnerContentType
        {
            get
            {
                return getInnerContentType();
            }
        }

    }
}
