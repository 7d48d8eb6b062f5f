namespace Fenvaza.FrameworkEDIx64
{
    public partial class ediSecurity : CManagedStub
    {
        //  Constructor, Destructor and Setter
        public ediSecurity()
        {
        }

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
            get
            {
                return getDecryptAlgorithm();
            }
        }

        public string VerifyAuthAlgorithm
        {
            get
            {
                return getVerifyAuthAlgorithm();
            }
        }

        public string VerifySignAlgorithm
        {
            get
            {
                return getVerifySignAlgorithm();
            }
        }

        //  Methods and properties
        public string get_SignDigest(EncodingMechanismTypeConstants lEncodeMechanism)
        {
            return getSignDigest(lEncodeMechanism);
        }

        [System.Runtime.CompilerServices.IndexerName("AuthDigest")]
        public string this[EncodingMechanismTypeConstants lEncodeMechanism]
        {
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

            set
            {
                setKeyLength(value);
            }
        }

    }

    public partial class mailCmsSignedData : CManagedStub
    {
        // Constructor, Destructor and Setter

        public mailCmsSignedData()
        {
        }

        public static mailCmsSignedData Set(ref mailCmsSignedData pBody, mailCmsSignedData pNewBody)
        {
            mailCmsSignedData pOldBody = pBody;

            if (null != pOldBody)
                pOldBody.Dispose();

            pBody = pNewBody;

            return pNewBody;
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
            get
            {
                return getSignerCount();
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

    public partial class mailCmsEnvelopedData : CManagedStub
    {
        // Constructor, Destructor and Setter

        public mailCmsEnvelopedData()
        {
        }

        public static mailCmsEnvelopedData Set(ref mailCmsEnvelopedData pBody, mailCmsEnvelopedData pNewBody)
        {
            mailCmsEnvelopedData pOldBody = pBody;

            if (null != pOldBody)
                pOldBody.Dispose();

            pBody = pNewBody;

            return pNewBody;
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

        public int RecipientCount
        {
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
