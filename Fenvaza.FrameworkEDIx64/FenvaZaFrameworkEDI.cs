/*
 * Declares integer-coded enums that name entity types, option and property IDs, SMTP settings,
 * transfer choices, warning fields and XML tag settings; the file holds no logic. Every member has
 * an explicit value, so reordering members does not change the integers they convert to. Several
 * enums have no member equal to zero, so default(T) for them matches no named constant.
 */
namespace Fenvaza.FrameworkEDIx64
{
    /// <summary>
    /// Only 1 and 2 are defined, so an uninitialized field of this type holds 0, which names
    /// neither entity.
    /// </summary>
    public enum SecuredEntityTypeConstants
    {
        SecuredType_TransactionSet = 2,
        SecuredType_FunctionalGroup = 1,
    };

    public enum SecuritiesOptionIDConstants
    {
        SecurititesOpt_EncodeQP_Space = 3,
        SecurititesOpt_EncodeQP_Tab = 2,
        SecurititesOpt_EncodeQP_All = 1,
    };

    /// <summary>
    /// The IDs run without gaps from 1 to 9, so casting an int in that range always yields a named
    /// member.
    /// </summary>
    public enum SecuritiesPropertyIDConstants
    {
        SecuritiesProp_SessKeyGenKeyLength = 9,
        SecuritiesProp_SessKeyGenPreGen = 8,
        SecuritiesProp_SessKeyGenNoSalt = 7,
        SecuritiesProp_SessKeyGenRandomSalt = 6,
        SecuritiesProp_CertSignAlgorithmOID = 5,
        SecurititesProp_EncodeBase64_MaxLineLen = 4,
        SecurititesProp_EncodeQP_MaxLineLen = 3,
        SecurititesProp_CertValidTo = 2,
        SecurititesProp_CertValidFrom = 1,
    };

    public enum SignatureFormatTypeConstants
    {
        SignatureFormat_SignedData_Detached = 3,
        SignatureFormat_SignedData = 2,
        SignatureFormat_SignedHash = 1,
    };

    /// <summary>
    /// Smaller numbers mean higher priority: Highest is 1 and Lowest is 5, so comparing the cast
    /// ints with &lt; puts Highest first.
    /// </summary>
    public enum SmtpPriorityTypeConstants
    {
        SmtpPriority_Lowest = 5,
        SmtpPriority_Low = 4,
        SmtpPriority_Normal = 3,
        SmtpPriority_High = 2,
        SmtpPriority_Highest = 1,
    };

    /// <summary>
    /// None is 0, so a default-initialized value of this enum means None.
    /// </summary>
    public enum SmtpSecurityTypeConstants
    {
        SmtpSecurity_SSL = 2,
        SmtpSecurity_TLS = 1,
        SmtpSecurity_None = 0,
    };

    /// <summary>
    /// Zero-based and gapless from 0 to 7, giving eight distinct limits.
    /// </summary>
    public enum SmtpSizeLimitTypeConstants
    {
        SmtpSizeLimit_RecipientsBuffer = 7,
        SmtpSizeLimit_TextLine = 6,
        SmtpSizeLimit_ReplyLine = 5,
        SmtpSizeLimit_CommandLine = 4,
        SmtpSizeLimit_ForwardPath = 3,
        SmtpSizeLimit_ReversePath = 2,
        SmtpSizeLimit_Domain = 1,
        SmtpSizeLimit_LocalPart = 0,
    };

    /// <summary>
    /// After Connection 0 and InitialReply 1, each command has a Send and a Reply, with Send even
    /// and Reply one higher; for example, AUTH is 2 and 3, and RSET is 24 and 25.
    /// </summary>
    public enum SmtpTimeoutTypeConstants
    {
        SmtpTimeout_RSET_Reply = 25,
        SmtpTimeout_RSET_Send = 24,
        SmtpTimeout_RCPT_Reply = 23,
        SmtpTimeout_RCPT_Send = 22,
        SmtpTimeout_QUIT_Reply = 21,
        SmtpTimeout_QUIT_Send = 20,
        SmtpTimeout_NOOP_Reply = 19,
        SmtpTimeout_NOOP_Send = 18,
        SmtpTimeout_MAIL_Reply = 17,
        SmtpTimeout_MAIL_Send = 16,
        SmtpTimeout_HELP_Reply = 15,
        SmtpTimeout_HELP_Send = 14,
        SmtpTimeout_HELO_Reply = 13,
        SmtpTimeout_HELO_Send = 12,
        SmtpTimeout_EXPN_Reply = 11,
        SmtpTimeout_EXPN_Send = 10,
        SmtpTimeout_EHLO_Reply = 9,
        SmtpTimeout_EHLO_Send = 8,
        SmtpTimeout_DATA_Termination_Reply = 7,
        SmtpTimeout_DATA_Block_Send = 6,
        SmtpTimeout_DATA_Reply = 5,
        SmtpTimeout_DATA_Send = 4,
        SmtpTimeout_AUTH_Reply = 3,
        SmtpTimeout_AUTH_Send = 2,
        SmtpTimeout_InitialReply = 1,
        SmtpTimeout_Connection = 0,
    };

    /// <summary>
    /// The UN and X12 kinds run in the same order, so each UN value is its X12 value plus 3; for
    /// example, Functional Acknowledgment is 1 for X12 and 4 for UN.
    /// </summary>
    public enum TransactionSetTypeConstants
    {
        Message_UN_Secured_Acknowldegment = 6,
        Message_UN_Security_Service_Message = 5,
        Message_UN_Functional_Acknowledgment = 4,
        TransactionSet_X12_Secured_Acknowldegment = 3,
        TransactionSet_X12_Security_Service_Message = 2,
        TransactionSet_X12_Functional_Acknowledgment = 1,
    };

    public enum TransferProtocolTypeContstants
    {
        TransferProtocol_SMTP = 4,
        TransferProtocol_HTTPS = 3,
        TransferProtocol_HTTP = 2,
        TransferProtocol_FTP = 1,
    };

    public enum TransferTypeConstants
    {
        Property_INTERNET_FLAG_TRANSFER_BINARY = 2,
        Property_INTERNET_FLAG_TRANSFER_ASCII = 1,
    };

    public enum TransportOptionIDConstants
    {
        TransportOpt_ShowUrlLogin = 2,
        TransportOpt_PersistentConnection = 1,
    };

    public enum TransportPropertyIDConstants
    {
        /// <summary>
        /// The only member is 0, which is also this enum's default value.
        /// </summary>
        TransportProp_None = 0,
    };

    public enum WarningsOptionIDConstants
    {
        WarningsOpt_Capture = 1,
    };

    public enum WarningsPropertyIDConstants
    {
        WarningsProp_LastSEC = 3,
        WarningsProp_LastDescription = 2,
        WarningsProp_LastMessage = 1,
    };

    public enum XmlDocumentOptionIDConstants
    {
        OptXmlDocument_TagCrLf = 1,
    };

    public enum XmlDocumentPropertyIDConstants
    {
        Property_EdiTagCompositeElm = 3,
        Property_EdiTagDataElement = 2,
        Property_EdiTagDataSegment = 1,
    };

}
