/*
 * Defines the fixed integer identifiers an EDI processing layer uses for options, properties, data
 * elements, segments, events, encodings, mail parts and progress reporting, plus five void
 * callback delegate types that each take a single notification object. Nothing here holds state or
 * runs logic, so the only rules are the numbers themselves. Several enums share numbers on
 * purpose, and many leave gaps or start above zero. Any code that casts between them, stores them
 * or loops over them depends on each value staying exactly as written.
 */
namespace Fenvaza.FrameworkEDIx64
{
    /// <summary>
    /// Option IDs run 0 through 9 with no gaps, then jump to ReadOnlyMode at 1001. 1001 is also the
    /// number of OptDocument_ReadOnlyMode, so a numeric cast keeps read-only meaning for that
    /// member only; 0 through 9 name different options in DocumentOptionIDConstants.
    /// </summary>
    public enum AcknowledgmentOptionIDConstants
    {
        OptAcknowledgment_ShowReportingLevel = 0,
        OptAcknowledgment_ReportToSingleInterchange = 1,
        OptAcknowledgment_UseGroupVersion = 2,
        OptAcknowledgment_ServiceSegment = 3,
        OptAcknowledgment_Combine = 4,
        OptAcknowledgment_IgnoreAckRequest = 5,
        OptAcknowledgment_PartialAcceptGroup = 6,
        OptAcknowledgment_AcceptSetWithErrors = 7,
        OptAcknowledgment_AcceptGroupWithErrors = 8,
        OptAcknowledgment_AcceptInterchangeWithErrors = 9,
        OptAcknowledgment_ReadOnlyMode = 1001
    }

    /// <summary>
    /// Values 5 through 10 are not assigned. The four Start…ControlNum members (11 to 14) have the
    /// same numbers as the matching Property_Start…ControlNum members of
    /// DocumentPropertyIDConstants, so one integer selects the same counter in either enum.
    /// </summary>
    public enum AcknowledgmentPropertyIDConstants
    {
        Property_X12_Group_ID = 0,
        Property_X12_DisableAckSet = 1,
        Property_UN_DisableAckSet = 2,
        Property_X12_DisableAckGroup = 3,
        Property_UN_DisableAckGroup = 4,
        PropertyAck_StartIMailbagControlNum = 11,
        PropertyAck_StartInterchangeControlNum = 12,
        PropertyAck_StartGroupControlNum = 13,
        PropertyAck_StartTransactionSetControlNum = 14,
        /// <summary>
        /// The X12 codes (15 to 18) and the UN codes (19 to 22) list the same four outcomes in the
        /// same order. Each UN value is its X12 counterpart plus 4; for example, X12 Reject 16 plus
        /// 4 gives UN Reject 20. Reordering either block breaks that offset.
        /// </summary>
        PropertyAck_X12_ErrorCodeAcceptWithError = 15,
        PropertyAck_X12_ErrorCodeReject = 16,
        PropertyAck_X12_ErrorCodeAccept = 17,
        PropertyAck_X12_ErrorCodePartial = 18,
        PropertyAck_UN_ErrorCodeAcceptWithError = 19,
        PropertyAck_UN_ErrorCodeReject = 20,
        PropertyAck_UN_ErrorCodeAccept = 21,
        PropertyAck_UN_ErrorCodePartial = 22
    }

    /// <summary>
    /// Starts at 1, so default(CompressionMethodConstants), and any field left unset, holds 0,
    /// which names no member.
    /// </summary>
    public enum CompressionMethodConstants
    {
        CompressMethod_ZipInfo = 1,
        CompressMethod_ZLib = 2
    }

    /// <summary>
    /// Unknown is 0 and so is the default value. AscX12 = 1 and UnEdifact = 2 have the same numbers
    /// as DocumentType_AscX12 and DocumentType_UnEdifact, so a cast between the two enums keeps the
    /// standard for those two members.
    /// </summary>
    public enum ControlAgencyIDConstants
    {
        PropertyControlAgency_Unknown = 0,
        PropertyControlAgency_AscX12 = 1,
        PropertyControlAgency_UnEdifact = 2
    }

    /// <summary>
    /// Provider types run 1 through 18 with no gaps. 0 names no member, so an unset field of this
    /// type fails Enum.IsDefined.
    /// </summary>
    public enum CryptCSPTypeConstants
    {
        Property_PROV_RSA_FULL = 1,
        Property_PROV_RSA_SIG = 2,
        Property_PROV_RSA_SCHANNEL = 3,
        Property_PROV_DSS = 4,
        Property_PROV_DSS_DH = 5,
        Property_PROV_DH_SCHANNEL = 6,
        Property_PROV_FORTEZZA = 7,
        Property_PROV_MS_EXCHANGE = 8,
        Property_PROV_SSL = 9,
        Property_PROV_AES = 10,
        Property_PROV_EC_ECDSA_SIG = 11,
        Property_PROV_EC_ECNRA_SIG = 12,
        Property_PROV_EC_ECDSA_FULL = 13,
        Property_PROV_EC_ECNRA_FULL = 14,
        Property_PROV_SPYRUS_LYNKS = 15,
        Property_PROV_RNG = 16,
        Property_PROV_INTEL_SEC = 17,
        Property_PROV_REPLACE_OWF = 18
    }

    /// <summary>
    /// No explicit values, so KEYEXCHANGE is 0 and SIGNATURE is 1, and an unset field reads as
    /// KEYEXCHANGE.
    /// </summary>
    public enum CspContainerKeyTypeIDConstants
    {
        CspKeyType_KEYEXCHANGE,
        CspKeyType_SIGNATURE
    }

    /// <summary>
    /// The standard cannot be told from a single numeric range: X12 members fill 1 to 57, UN
    /// members 58 to 105, X12 again at 106 and 129 to 132, and UN again at 133 to 140. For example,
    /// 106 is X12 even though 105 is UN. Any code that walks the values should use Enum.GetValues
    /// rather than a counting loop, because 107 to 128 name no member.
    /// </summary>
    public enum DataElementTypeConstants
    {
        DataElement_X12_Authorization_Info_Qualifier = 1,
        DataElement_X12_Security_Info_Qualifier = 2,
        DataElement_X12_Interchange_ID_Qualifier = 3,
        DataElement_X12_Interchange_Sender = 4,
        DataElement_X12_Interchange_Receiver = 5,
        DataElement_X12_Interchange_Date = 6,
        DataElement_X12_Interchange_Time = 7,
        DataElement_X12_Interchange_Control_Standards = 8,
        DataElement_X12_Interchange_Control_Version = 9,
        DataElement_X12_Interchange_Control_Number = 10,
        DataElement_X12_Acknowledgment_Request = 11,
        DataElement_X12_Usage_Indicator = 12,
        DataElement_X12_Component_Element_Separator = 13,
        DataElement_X12_Number_Of_Included_Groups = 14,
        DataElement_X12_Interchange_Acknowledgment_Code = 15,
        DataElement_X12_Interchange_Note = 16,
        DataElement_X12_Responsible_Agency_Code = 17,
        DataElement_X12_Application_Sender_Code = 18,
        DataElement_X12_Application_Receiver_Code = 19,
        DataElement_X12_Version_Release_Industry_Code = 20,
        DataElement_X12_Group_Control_Number = 21,
        DataElement_X12_Functional_Group_Identifier_Code = 22,
        DataElement_X12_Number_Of_TransactionSets_Included = 23,
        DataElement_X12_Transaction_Set_Control_Number = 24,
        DataElement_X12_Transaction_Set_Identifier_Code = 25,
        DataElement_X12_Number_Of_Include_Segments = 26,
        DataElement_X12_Length_Of_Binary_Data = 27,
        DataElement_X12_Binary_Data = 28,
        DataElement_X12_Security_Originator = 29,
        DataElement_X12_Security_Recipient = 30,
        DataElement_X12_Security_Type_Code = 31,
        DataElement_X12_Length_Of_Secured_Data = 32,
        DataElement_X12_Initialization_Vector = 33,
        DataElement_X12_Hash_Code = 34,
        DataElement_X12_Security_Version_ID = 35,
        DataElement_X12_Composite_Encryption_Service = 36,
        DataElement_X12_Composite_Encryption_Key = 37,
        DataElement_X12_Composite_Security_Value = 38,
        DataElement_X12_Security_Filter_ID = 39,
        DataElement_X12_Encoded_Security_Value = 40,
        DataElement_X12_Security_Value_Qualifier = 41,
        DataElement_X12_Group_Acknowledgment_Code = 42,
        DataElement_X12_Number_Of_Received_TransactionSets = 43,
        DataElement_X12_Number_Of_Accepted_TransactionSets = 44,
        DataElement_X12_Group_Syntax_Error_Code = 45,
        DataElement_X12_TransactionSet_Acknowledgment_Code = 46,
        DataElement_X12_TransactionSet_Syntax_Error_Code = 47,
        DataElement_X12_Segment_Pos_In_TransactionSet = 48,
        DataElement_X12_Segment_Syntax_Error_Code = 49,
        DataElement_X12_Segment_ID_Code = 50,
        DataElement_X12_Element_Pos_In_Segment = 51,
        DataElement_X12_Element_Syntax_Error_Code = 52,
        DataElement_X12_Copy_Bad_Data_Element = 53,
        DataElement_X12_Element_Reference_Number = 54,
        DataElement_X12_Loop_Identifier_Code = 55,
        DataElement_X12_Composite_Position_In_Segment = 56,
        DataElement_X12_Sub_Element_Position_In_Composite = 57,
        DataElement_UN_Interchange_Control_Reference = 58,
        DataElement_UN_Interchange_Control_Count = 59,
        DataElement_UN_Composite_Syntax_Identifier = 60,
        DataElement_UN_Syntax_Identifier = 61,
        DataElement_UN_Composite_Interchange_Sender = 62,
        DataElement_UN_Interchange_Sender = 63,
        DataElement_UN_Composite_Interchange_Recipient = 64,
        DataElement_UN_Interchange_Recipient = 65,
        DataElement_UN_Composite_Interchange_Date_Time = 66,
        DataElement_UN_Interchange_Date = 67,
        DataElement_UN_Interchange_Time = 68,
        DataElement_UN_Test_Indicator = 69,
        DataElement_UN_Composite_Application_Sender_ID = 70,
        DataElement_UN_Application_Sender = 71,
        DataElement_UN_Composite_Application_Recipient = 72,
        DataElement_UN_Application_Recipient = 73,
        DataElement_UN_Composite_Group_Date_Time = 74,
        DataElement_UN_Group_Date = 75,
        DataElement_UN_Group_Time = 76,
        DataElement_UN_Controlling_Agency = 77,
        DataElement_UN_Composite_Message_Version = 78,
        DataElement_UN_Message_Version_Number = 79,
        DataElement_UN_Message_Release_Number = 80,
        DataElement_UN_Association_Assigned_Code = 81,
        DataElement_UN_Group_Reference_Number = 82,
        DataElement_UN_Message_Group_ID = 83,
        DataElement_UN_Group_Control_Count = 84,
        DataElement_UN_Composite_Message_ID = 85,
        DataElement_UN_Message_Type = 86,
        DataElement_UN_Message_ID_Version_Number = 87,
        DataElement_UN_Message_ID_Release_Number = 88,
        DataElement_UN_Message_ID_Controlling_Agency = 89,
        DataElement_UN_Message_ID_Association_Assigned_Code = 90,
        DataElement_UN_Mesage_Reference_Number = 91,
        DataElement_UN_Number_Of_Segments_In_Message = 92,
        DataElement_UN_Action_Coded = 93,
        DataElement_UN_Syntax_Error_Coded = 94,
        DataElement_UN_Segment_Position_In_Message_Body = 95,
        DataElement_UN_Composite_Data_Element_Identification = 96,
        DataElement_UN_Error_Data_Element_Pos_In_Segment = 97,
        DataElement_UN_Error_Component_Element_Position = 98,
        DataElement_UN_Error_Data_Element_Occurrence = 99,
        DataElement_UN_Package_Reference_Number = 100,
        DataElement_UN_Composite_Status_Of_Object = 101,
        DataElement_UN_Length_Of_Object = 102,
        DataElement_UN_Composite_Package_Reference_ID = 103,
        DataElement_UN_Package_Reference_ID_Qualifier = 104,
        DataElement_UN_Package_Reference_ID_Number = 105,
        DataElement_X12_Repeating_Element_Separator = 106,
        /// <summary>
        /// Numbering resumes at 129 after 106. These four carry a DataSegment_ prefix, but they are
        /// members of this element enum, and their numbers are unrelated to
        /// DataSegmentTypeConstants.
        /// </summary>
        DataSegment_X12_InterconnectMailbag_Control_Number = 129,
        DataSegment_X12_InterconnectMailbag_Test_Indicator = 130,
        DataSegment_X12_InterconnectMailbag_Ack_Count = 131,
        DataSegment_X12_InterconnectMailbag_Interchange_Count = 132,
        /// <summary>
        /// UN element members resume here at 133 and run without gaps to 140.
        /// </summary>
        DataElement_UN_Interchange_Ack_Request = 133,
        DataElement_UN_Interchange_Syntax_Version = 134,
        DataElement_UN_Interchange_Partner_ID_Code = 135,
        DataElement_UN_Interchange_Sender_Internal_ID = 136,
        DataElement_UN_Interchange_Sender_Internal_SubID = 137,
        DataElement_UN_Interchange_Recipient_Route_Addr = 138,
        DataElement_UN_Interchange_Recipient_Internal_SubID = 139,
        DataElement_UN_Group_Partner_ID_Code = 140
    }

    /// <summary>
    /// Numbering runs from 1 to 61 with no gaps. X12 segments take 1 to 32 and UN segments take 33
    /// to 61, so a value at or below 32 is X12 in this enum. For example, 40 is the UN interchange
    /// trailer. Inserting a member mid-list would shift every later number.
    /// </summary>
    public enum DataSegmentTypeConstants
    {
        DataSegment_X12_InterconnectMailbag_Control_Header = 1,
        DataSegment_X12_InterconnectAck_Control_Header = 2,
        DataSegment_X12_InterconnectMailbag_Control_Trailer = 3,
        DataSegment_X12_Interchange_Control_Header = 4,
        DataSegment_X12_Interchange_Control_Trailer = 5,
        DataSegment_X12_Interchange_Acknowledgment = 6,
        DataSegment_X12_Interchange_Delivery_Notice = 7,
        DataSegment_X12_Interchange_Grade_Of_Service = 8,
        DataSegment_X12_Interchange_Deferred_Delivery_Req = 9,
        DataSegment_X12_Group_Security_Header_S1S = 10,
        DataSegment_X12_Group_Security_Trailer_S1E = 11,
        DataSegment_X12_Group_Security_Header_S3S = 12,
        DataSegment_X12_Group_Security_Trailer_S3E = 13,
        DataSegment_X12_TransactionSet_Security_Header_S2S = 14,
        DataSegment_X12_TransactionSet_Security_Trailer_S2E = 15,
        DataSegment_X12_TransactionSet_Security_Header_S4S = 16,
        DataSegment_X12_TransactionSet_Security_Trailer_S4E = 17,
        DataSegment_X12_Assurance_Security_Header_S3A = 18,
        DataSegment_X12_Assurance_Security_Header_S4A = 19,
        DataSegment_X12_Security_Value = 20,
        DataSegment_X12_Group_Control_Header = 21,
        DataSegment_X12_Group_Control_Trailer = 22,
        DataSegment_X12_TransactionSet_Control_Header = 23,
        DataSegment_X12_TransactionSet_Control_Trailer = 24,
        DataSegment_X12_Binary_Data_Structure = 25,
        DataSegment_X12_Binary_Data = 26,
        DataSegment_X12_Ack_Group_Response_Header = 27,
        DataSegment_X12_Ack_TransactionSet_Response_Header = 28,
        DataSegment_X12_Ack_Data_Segment_Note = 29,
        DataSegment_X12_Ack_Data_Element_Note = 30,
        DataSegment_X12_Ack_TransactionSet_Response_Trailer = 31,
        DataSegment_X12_Ack_Group_Response_Trailer = 32,
        DataSegment_UN_Interactive_Interchange_Control_Header = 33,
        DataSegment_UN_Interactive_Message_Control_Header = 34,
        DataSegment_UN_Interactive_Status = 35,
        DataSegment_UN_Interactive_Message_Control_Trailer = 36,
        DataSegment_UN_Interactive_Interchange_Control_Trailer = 37,
        DataSegment_UN_Service_String = 38,
        DataSegment_UN_Interchange_Control_Header = 39,
        DataSegment_UN_Interchange_Control_Trailer = 40,
        DataSegment_UN_Group_Control_Header = 41,
        DataSegment_UN_Group_Control_Trailer = 42,
        DataSegment_UN_Message_Control_Header = 43,
        DataSegment_UN_Message_Control_Trailer = 44,
        DataSegment_UN_Object_Header = 45,
        DataSegment_UN_Object_Trailer = 46,
        DataSegment_UN_Section_Control = 47,
        DataSegment_UN_Security_Algorithm = 48,
        DataSegment_UN_Security_Certificate = 49,
        DataSegment_UN_Security_Data_Encryption_Header = 50,
        DataSegment_UN_Security_Header = 51,
        DataSegment_UN_Security_Result = 52,
        DataSegment_UN_Security_Trailer = 53,
        DataSegment_UN_Security_Data_Encryption_Trailer = 54,
        DataSegment_UN_Anti_Collision_Group_Header = 55,
        DataSegment_UN_Anti_Collision_Group_Trailer = 56,
        DataSegment_UN_Ack_Interchange_Response = 57,
        DataSegment_UN_Ack_Group_Response = 58,
        DataSegment_UN_Ack_Message_Response = 59,
        DataSegment_UN_Ack_Segment_Error_Indication = 60,
        DataSegment_UN_Ack_Element_Error_Indication = 61
    }

    /// <summary>
    /// Only Start is given a value (1). Each later member takes the previous value plus one, so
    /// Stop is 2, FileRemoved is 8 and FileAdded is 9. A member added before FileAdded would
    /// renumber everything after it.
    /// </summary>
    public enum DirChangeIDConstants
    {
        DirChange_Start = 1,
        DirChange_Stop,
        DirChange_FileSizeChange,
        DirChange_AttributeChange,
        DirChange_CreateTimeChange,
        DirChange_LastAccessChange,
        DirChange_LastWriteChange,
        DirChange_FileRemoved,
        DirChange_FileAdded
    }

    /// <summary>
    /// Callback for directory-change notifications. It returns nothing, so a handler reports back
    /// only through the object it receives.
    /// </summary>
    public delegate void DirChangeNotifyDelegate(ediDirChangeNotify FileChangeNotify);

    /// <summary>
    /// Void callback that receives a single ediDllNotifyInfo object.
    /// </summary>
    public delegate void DllNotifyInfoDelegate(ediDllNotifyInfo DllNotify);

    /// <summary>
    /// Dynamic is 0 and so is the default cursor kind; ForwardOnly is 1 and ForwardWrite is 2.
    /// </summary>
    public enum DocumentCursorTypeConstants
    {
        Cursor_Dynamic = 0,
        Cursor_ForwardOnly = 1,
        Cursor_ForwardWrite = 2
    }

    /// <summary>
    /// Values 1 to 3 and 6 are not assigned in the low block, which runs 0 to 14. A second block
    /// runs from 1001 to 1008, so Enum.IsDefined is the check for whether an integer is a known
    /// option.
    /// </summary>
    public enum DocumentOptionIDConstants
    {
        OptDocument_LineFeed = 0,
        OptDocument_BreakOnEmptyTran = 4,
        OptDocument_ServiceSegment = 5,
        OptDocument_AutoDetect = 7,
        OptDocument_EnforceUserRequirement = 8,
        OptDocument_SuppressSyntaxRuleCheck = 9,
        OptDocument_VerifyCodes = 10,
        OptDocument_BreakOnWarning = 11,
        OptDocument_UseLocalTime = 12,
        OptDocument_MachineKeySet = 13,
        OptDocument_SemanticLevelNotify = 14,
        /// <summary>
        /// 1001 matches OptAcknowledgment_ReadOnlyMode, the only number these two option enums
        /// share with the same meaning.
        /// </summary>
        OptDocument_ReadOnlyMode = 1001,
        OptDocument_MultiTasking = 1002,
        OptDocument_EnableSecurity = 1003,
        OptDocument_PictureSaveMemCopy = 1004,
        OptDocument_Output_ElmTruncateValue = 1005,
        OptDocument_Output_ElmPadTrailingSpaces = 1006,
        OptDocument_Output_ElmPadLeadingZeros = 1007,
        OptDocument_Output_ElmValueTrimRight = 1008
    }

    /// <summary>
    /// Property IDs fall in separate blocks: 0 to 14, 20 and 21, 100, 1000 to 1003, 2000 to 2010,
    /// and 4001 and 4002. Numbers between the blocks name no member.
    /// </summary>
    public enum DocumentPropertyIDConstants
    {
        Property_Version = 0,
        Property_ForcedErrors = 1,
        Property_SuppressedErrors = 2,
        Property_TemporaryPath = 3,
        Property_DocumentIsDirty = 4,
        Property_CharacterRepertoire = 5,
        Property_ApplicationPath = 6,
        Property_XmlTagDataSegment = 7,
        Property_XmlTagDataElement = 8,
        Property_XmlTagCompositeElm = 9,
        Property_DefaultOutputType = 10,
        Property_StartIMailbagControlNum = 11,
        Property_StartInterchangeControlNum = 12,
        Property_StartGroupControlNum = 13,
        Property_StartTransactionSetControlNum = 14,
        /// <summary>
        /// 15 to 19 are not assigned; the next values are 20, 21 and then 100.
        /// </summary>
        Property_CrLfString = 20,
        Property_IgnoreString = 21,
        Property_EncodeAsciiBaudot = 100,
        Property_CursorType = 1000,
        Property_PagingSystemBufferIO = 1001,
        Property_DocumentBufferIO = 1002,
        Property_ControlAgency = 1003,
        /// <summary>
        /// The eleven RAM settings run from 2000 to 2010 with no gaps, the percentage first and
        /// then ten per-object thresholds.
        /// </summary>
        Property_RAMPagingObjectsPercent = 2000,
        Property_RAMObjectGroupsThreshold = 2001,
        Property_RAMObjectIChangesThreshold = 2002,
        Property_RAMObjectIConnectsThreshold = 2003,
        Property_RAMObjectSchemasThreshold = 2004,
        Property_RAMObjectTransportsThreshold = 2005,
        Property_RAMObjectWarningsThreshold = 2006,
        Property_RAMObjectSegmentsThreshold = 2007,
        Property_RAMObjectTopDocThreshold = 2008,
        Property_RAMObjectSecuritiesThreshold = 2009,
        Property_RAMObjectSetsThreshold = 2010,
        Property_Execution_Log = 4001,
        Property_Execution_Log_Level = 4002
    }

    /// <summary>
    /// Values 1 and 2 match ControlAgencyIDConstants; 5 to 98 are not assigned, and Other sits at
    /// 99. The default, 0, names no member.
    /// </summary>
    public enum DocumentTypeConstants
    {
        DocumentType_AscX12 = 1,
        DocumentType_UnEdifact = 2,
        DocumentType_Xml = 3,
        DocumentType_InternetMail = 4,
        DocumentType_Other = 99
    }

    /// <summary>
    /// Implicit numbering gives Subject 0 and Acknowledgment 1, so an unset field reads as Subject.
    /// </summary>
    public enum EdiDocTypeConstants
    {
        ediDocType_Subject,
        ediDocType_Acknowledgment
    }

    /// <summary>
    /// Members start at 2 and run to 10 with no gaps, so 0 and 1 name no member, and the default
    /// value is 0.
    /// </summary>
    public enum EncodingMechanismTypeConstants
    {
        EncodeType_Binary = 2,
        EncodeType_Base64 = 3,
        EncodeType_Ascii_Baudot = 4,
        EncodeType_EDA_Filter = 5,
        EncodeType_EDC_Filter = 6,
        EncodeType_Hexadecimal = 7,
        EncodeType_QuotedPrintable = 8,
        EncodeType_Radix64 = 9,
        EncodeType_UUEncode = 10
    }

    public enum EncryptFormatTypeConstants
    {
        EncryptFormat_EncryptedKey = 1,
        EncryptFormat_EnvelopedData = 2
    }

    /// <summary>
    /// Warning = 2 and Severe = 3 have the same numbers as Event_Warning and Event_Severe in
    /// EventIDConstants, so a cast between the two enums keeps the severity. There is no member for
    /// 0 or 1.
    /// </summary>
    public enum ErrorSeverityIDConstants
    {
        ErrorSeverity_Warning = 2,
        ErrorSeverity_Severe = 3
    }

    /// <summary>
    /// Event IDs run 0 to 24 with no gaps, and None = 0 is the default. Severity events 2 and 3
    /// line up with ErrorSeverityIDConstants, but Notify_Severe = 4 has no severity counterpart.
    /// </summary>
    public enum EventIDConstants
    {
        Event_None = 0,
        Event_Notify = 1,
        Event_Warning = 2,
        Event_Severe = 3,
        Event_Notify_Severe = 4,
        Event_Info_TransactionSetStart = 5,
        Event_Info_FunctionalGroupStart = 6,
        Event_Info_InterchangeStart = 7,
        Event_Info_TransactionSetEnd = 8,
        Event_Info_FunctionalGroupEnd = 9,
        Event_Info_InterchangeEnd = 10,
        Event_Ack_Error_FunctionalGroup = 11,
        Event_Ack_Error_TransactionSet = 12,
        Event_Ack_Error_Segment = 13,
        Event_Ack_Error_Element = 14,
        Event_Ack_Error_Interchange = 15,
        Event_Info_Error_Segment_Handle = 16,
        Event_Info_Error_Element_Position = 17,
        Event_Info_Error_Composite_Position = 18,
        Event_Info_PackageStart = 19,
        Event_Info_PackageEnd = 20,
        Event_Info_TransferVerbose = 21,
        Event_Info_LoopEnd = 22,
        Event_Info_Http_Response_Downloaded = 23,
        Event_Info_External_Operation_Result = 24
    }

    /// <summary>
    /// Void callback that receives a single ediEventNotify object.
    /// </summary>
    public delegate void EventNotifyDelegate(ediEventNotify EventNotify);

    /// <summary>
    /// Void callback that receives a single ediEventNotifyInfo object; its signature differs from
    /// EventNotifyDelegate only in the argument type.
    /// </summary>
    public delegate void EventNotifyInfoDelegate(ediEventNotifyInfo EventNotifyInfo);

    /// <summary>
    /// Options fill 0 to 9, then the three quoted-printable flags take 71 to 73. 71 is also the
    /// number of MailDocProp_EncodeQP_MaxLineLen, but the two belong to different enums, so a raw
    /// integer needs its enum type to be read correctly.
    /// </summary>
    public enum MailDocOptionIDConstants
    {
        MailDocOpt_Auto = 0,
        MailDocOpt_EnableMDN = 1,
        MailDocOpt_EnableAS2 = 2,
        MailDocOpt_EnableAS3 = 3,
        MailDocOpt_EnableEdi = 4,
        MailDocOpt_CanonicalizeCrLf = 5,
        MailDocOpt_Canonicalize = 6,
        MailDocOpt_UseCertStoreOnly = 7,
        MailDocOpt_CalculateMdnMic = 8,
        MailDocOpt_AllowSpaceInHeader = 9,
        MailDocOpt_EncodeQP_All = 71,
        MailDocOpt_EncodeQP_Tab = 72,
        MailDocOpt_EncodeQP_Space = 73
    }

    /// <summary>
    /// Three blocks: 1 to 7 for reporting, wrap and boundary settings, 51 to 56 for content types,
    /// and 71 to 78 for encoding settings. The default, 0, names no member.
    /// </summary>
    public enum MailDocPropertyIDConstants
    {
        Property_Reporting_UA = 1,
        Property_WrapLength = 2,
        MailDocProp_Boundary = 3,
        MailDocProp_BoundaryMdn = 4,
        MailDocProp_BoundaryEncrypt = 5,
        MailDocProp_BoundarySign = 6,
        MailDocProp_MdnMic_Default = 7,
        MailDocProp_ContentTypeSignedData = 51,
        MailDocProp_ContentTypeEnvelopedData = 52,
        MailDocProp_ContentTypeAuthenticatedData = 53,
        MailDocProp_ContentTypeMultPartSigned = 54,
        MailDocProp_ContentTypeMultPartEncrypted = 55,
        MailDocProp_ContentTypeCompressedData = 56,
        MailDocProp_EncodeQP_MaxLineLen = 71,
        MailDocProp_EncodeBase64_MaxLineLen = 72,
        MailDocProp_Encode_Mechanism_Binary = 73,
        MailDocProp_Encode_Mechanism_X12 = 74,
        MailDocProp_Encode_Mechanism_Edifact = 75,
        MailDocProp_Encode_Mechanism_EdiContent = 76,
        MailDocProp_SoftLineBreak_Base64 = 77,
        MailDocProp_SoftLineBreak_QuotedPrintable = 78
    }

    /// <summary>
    /// Sparse values 11, 12, 14, 24 and 25, so neighbouring integers such as 13 fail
    /// Enum.IsDefined, and so does the default, 0.
    /// </summary>
    public enum MailMessageHeaderTypeConstants
    {
        HeaderType_FieldText = 11,
        HeaderType_Parameters = 12,
        HeaderType_ContentDisposition = 14,
        HeaderType_Date = 24,
        HeaderType_URI = 25
    }

    /// <summary>
    /// All = 0 is the default, so an unset part selector covers the whole message.
    /// </summary>
    public enum MailMessagePartTypeConstants
    {
        Message_All = 0,
        Message_Header = 1,
        Message_Body = 2
    }

    /// <summary>
    /// None is 1, not 0, so default(MailMessagePreparedTypeConstants) is an unnamed 0 rather than
    /// MailMsgPrepared_None. Values run 1 to 8 with no gaps.
    /// </summary>
    public enum MailMessagePreparedTypeConstants
    {
        MailMsgPrepared_None = 1,
        MailMsgPrepared_Encoded = 2,
        MailMsgPrepared_SignedData = 3,
        MailMsgPrepared_EnvelopedData = 4,
        MailMsgPrepared_AuthenticatedData = 5,
        MailMsgPrepared_MultPartSigned = 6,
        MailMsgPrepared_MultPartEncrypted = 7,
        MailMsgPrepared_CompressedData = 8
    }

    /// <summary>
    /// Only Fax is given a value (1), so Mhs is 2, Profs 3, Smtp 4 and X400 5.
    /// </summary>
    public enum MapiAddressTypeConstants
    {
        Mapi_Fax = 1,
        Mapi_Mhs,
        Mapi_Profs,
        Mapi_Smtp,
        Mapi_X400
    }

    /// <summary>
    /// Binary is 1 and XML takes 2 implicitly; 0 names no member.
    /// </summary>
    public enum OutputTypeIDConstants
    {
        OutputType_Binary = 1,
        OutputType_XML
    }

    /// <summary>
    /// The first six are set to 0 through 5. The last three follow implicitly, so Count_Warnings is
    /// 6, Count_Data_Segments is 7 and Duration_Transaction_Set_Import is 8.
    /// </summary>
    public enum PerformanceCounterTypeConstants
    {
        PerfCounter_Duration_GuideLines_Read_Codes = 0,
        PerfCounter_Duration_Document_Save = 1,
        PerfCounter_Duration_Document_Load = 2,
        PerfCounter_Duration_SEF_Import = 3,
        PerfCounter_Duration_StdRef_Import = 4,
        PerfCounter_Duration_GuideLines_Import = 5,
        PerfCounter_Count_Warnings,
        PerfCounter_Count_Data_Segments,
        PerfCounter_Duration_Transaction_Set_Import
    }

    /// <summary>
    /// Void callback that receives a single ediProgressNotify object, used alongside the progress
    /// state and progress type enums below.
    /// </summary>
    public delegate void ProgressNotifyDelegate(ediProgressNotify ProgressNotify);

    /// <summary>
    /// Start is 1, Update 2 and Complete 3, so an unset state of 0 is none of these phases.
    /// </summary>
    public enum ProgressStateConstants
    {
        Progress_Phase_Start = 1,
        Progress_Phase_Update,
        Progress_Phase_Complete
    }

    /// <summary>
    /// Implicit numbering from 0: None is 0 and the default, and HTTP_Download is 9.
    /// </summary>
    public enum ProgressTypeConstants
    {
        Progress_Type_None,
        Progress_Type_Single_Import,
        Progress_Type_All_Import,
        Progress_Type_Document_Read,
        Progress_Type_Document_Save,
        Progress_Type_Codes_Read,
        Progress_Type_FTP_Upload,
        Progress_Type_HTTP_Upload,
        Progress_Type_FTP_Download,
        Progress_Type_HTTP_Download
    }

    /// <summary>
    /// Optional is 0 and Mandatory is 1, so an unset requirement reads as Optional.
    /// </summary>
    public enum RequirementTypeConstants
    {
        Requirement_Optional,
        Requirement_Mandatory
    }

    /// <summary>
    /// Implicit 0, 1 and 2, with the exchange format first and the buffer form last.
    /// </summary>
    public enum SchemaTypeIDConstants
    {
        Schema_Standard_Exchange_Format = 0,
        Schema_Standard_Reference_Library,
        Schema_Standard_Exchange_Format_Buffer
    }

    /// <summary>
    /// Seven options numbered 0 through 6 in listing order, from SelectForward at 0 to IncludeText
    /// at 6.
    /// </summary>
    public enum SchemasOptionIDConstants
    {
        OptSchemas_SelectForward = 0,
        OptSchemas_StandardReference,
        OptSchemas_VersionRestrict,
        OptSchemas_SetOnDemand,
        OptSchemas_NoSchemas,
        OptSchemas_UseBuiltInCtrlSegs,
        OptSchemas_IncludeText
    }

    /// <summary>
    /// The members are written in the order 1 then 0, but the numbers are explicit, so that order
    /// has no effect. Enum.GetValues sorts by value and returns ForcedErrors first.
    /// </summary>
    public enum SchemasPropertyIDConstants
    {
        PropSchemas_SuppressedErrors = 1,
        PropSchemas_ForcedErrors = 0
    }
}
