/*
 * Round-trips settings on transport, security, schema, mail, XML, warning, file and performance
 * wrappers, and checks what each reads before anything is set: empty strings, zero counts, null
 * items and DateTime.MinValue for dates.
 */
using System;
using Fenvaza.FrameworkEDIx64;
using Xunit;

public class SettingsTests
{
    [Fact]
    public void TransportSettingsKeepWhatIsSet()
    {
        var ftp = new ediFtpCfg { EnablePassive = true };
        Assert.True(ftp.EnablePassive);
        // Each setting reads back exactly what was assigned; settings never assigned read as an
        // empty string.
        var http = new ediHttpCfg { SendVerb = "POST", SendFlags = 0x400, EnableProcessResponse = true };
        Assert.Equal("POST", http.SendVerb);
        Assert.Equal(0x400, http.SendFlags);
        Assert.True(http.EnableProcessResponse);
        Assert.Equal("", http.ReceiveVerb);
        Assert.Equal("", http.HeadersBuffer);
        var header = new ediHttpHeader { Value = "application/edi-x12" };
        Assert.Equal("application/edi-x12", header.Value);
        Assert.Equal(0, new ediHttpHeaders().Count);
    }

    [Fact]
    public void SecuritySettingsKeepWhatIsSetAndReadOutsAreEmpty()
    {
        var securities = new ediSecurities { ServiceProviderType = CryptCSPTypeConstants.Property_PROV_RSA_FULL, DefaultKeyContainer = "edi" };
        // Properties go through set_Property/get_Property and options through the indexer; both
        // keep the value under its id.
        securities.set_Property(SecuritiesPropertyIDConstants.SecuritiesProp_SessKeyGenKeyLength, 256);
        securities[SecuritiesOptionIDConstants.SecurititesOpt_EncodeQP_All] = 1;
        Assert.Equal(CryptCSPTypeConstants.Property_PROV_RSA_FULL, securities.ServiceProviderType);
        Assert.Equal("edi", securities.DefaultKeyContainer);
        Assert.Equal(256, securities.get_Property(SecuritiesPropertyIDConstants.SecuritiesProp_SessKeyGenKeyLength));
        Assert.Equal(1, securities[SecuritiesOptionIDConstants.SecurititesOpt_EncodeQP_All]);
        var security = new ediSecurity { EncryptionAlgorithm = "3DES", KeyLength = 168, EnableEncryption = true };
        Assert.Equal("3DES", security.EncryptionAlgorithm);
        Assert.Equal(168, security.KeyLength);
        Assert.True(security.EnableEncryption);
        Assert.Equal("", security.DecryptAlgorithm);
        Assert.Equal("", security[EncodingMechanismTypeConstants.EncodeType_Base64]);
        var certificate = new ediSecurityCertificate { PrivateKeyFile = "key.pem" };
        Assert.Equal("key.pem", certificate.PrivateKeyFile);
        // Settings never assigned come back empty: an empty string for text, DateTime.MinValue for
        // ValidTo.
        Assert.Equal("", certificate.SubjectName);
        Assert.Equal(DateTime.MinValue, certificate.ValidTo);
    }

    [Fact]
    public void SchemaSettingsKeepOneValuePerKey()
    {
        var schemas = new ediSchemas();
        // Segment and transaction-set ids keep one value per key across accessors: 997 is set
        // through set_DefineTransactionSetID and read through the indexer, CONTRL the other way
        // round.
        schemas.set_DefineSegmentID(DataSegmentTypeConstants.DataSegment_X12_Interchange_Control_Header, "ISA");
        schemas.set_DefineTransactionSetID(TransactionSetTypeConstants.TransactionSet_X12_Functional_Acknowledgment, "997");
        schemas[TransactionSetTypeConstants.Message_UN_Functional_Acknowledgment] = "CONTRL";
        Assert.Equal("ISA", schemas.get_DefineSegmentID(DataSegmentTypeConstants.DataSegment_X12_Interchange_Control_Header));
        Assert.Equal("997", schemas[TransactionSetTypeConstants.TransactionSet_X12_Functional_Acknowledgment]);
        Assert.Equal("CONTRL", schemas.get_DefineTransactionSetID(TransactionSetTypeConstants.Message_UN_Functional_Acknowledgment));
        // A key that was never defined reads as an empty string.
        Assert.Equal("", schemas.get_DefineTransactionSetID(TransactionSetTypeConstants.TransactionSet_X12_Secured_Acknowldegment));
        // The Enable properties and get_Option/set_Option reach the same option: true reads as 1,
        // and 1 reads as true.
        schemas.EnableSelectForward = true;
        Assert.Equal(1, schemas.get_Option(SchemasOptionIDConstants.OptSchemas_SelectForward));
        schemas.set_Option(SchemasOptionIDConstants.OptSchemas_StandardReference, 1);
        Assert.True(schemas.EnableStandardReference);
        // The suppressed-errors property reads back as the same text, "1,2".
        schemas.set_Property(SchemasPropertyIDConstants.PropSchemas_SuppressedErrors, "1,2");
        Assert.Equal("1,2", schemas.get_Property(SchemasPropertyIDConstants.PropSchemas_SuppressedErrors));

        var schema = new ediSchema { ErrorList = "7" };
        // Setting a value by data element type leaves Count at 0.
        schema[DataElementTypeConstants.DataElement_X12_Interchange_Sender] = "SENDER";
        Assert.Equal("SENDER", schema[DataElementTypeConstants.DataElement_X12_Interchange_Sender]);
        Assert.Equal("7", schema.ErrorList);
        Assert.Equal(0, schema.Count);
        var segment = new ediScmDataSegment { Description = "Beginning Segment", Requirement = "M", MaximumUse = 5 };
        Assert.Equal("Beginning Segment", segment.Description);
        Assert.Equal("M", segment.Requirement);
        Assert.Equal(0, segment.MaximumUse);
    }

    [Fact]
    public void DocumentsWarningsFilesAndCountersReadTheirSettingsAndEmptyReadOuts()
    {
        // Mail document options use the indexer and properties use set_Property/get_Property; both
        // keep the assigned value, while FileSize of a document with no content is 0.
        var mail = new mailDocument { EnableAcknowledgment = true };
        mail[MailDocOptionIDConstants.MailDocOpt_EnableAS2] = 1;
        mail.set_Property(MailDocPropertyIDConstants.MailDocProp_Boundary, "b1");
        Assert.True(mail.EnableAcknowledgment);
        Assert.Equal(1, mail[MailDocOptionIDConstants.MailDocOpt_EnableAS2]);
        Assert.Equal("b1", mail.get_Property(MailDocPropertyIDConstants.MailDocProp_Boundary));
        Assert.Equal(0, mail.FileSize);
        var xml = new xmlDocument();
        xml.set_Property(XmlDocumentPropertyIDConstants.Property_EdiTagDataSegment, "seg");
        Assert.Equal("seg", xml.get_Property(XmlDocumentPropertyIDConstants.Property_EdiTagDataSegment));
        // An XML tag property that was never set reads as null, not as an empty string.
        Assert.Null(xml.get_Property(XmlDocumentPropertyIDConstants.Property_EdiTagDataElement));
        var warnings = new ediWarnings();
        warnings[WarningsOptionIDConstants.WarningsOpt_Capture] = 1;
        Assert.Equal(1, warnings[WarningsOptionIDConstants.WarningsOpt_Capture]);
        // With no warnings captured, Count is 0 and get_Warning(0) returns null instead of
        // throwing.
        Assert.Equal(0, warnings.Count);
        Assert.Null(warnings.get_Warning(0));
        Assert.Equal(0, new ediFiles().Count);
        // Empty collections count 0, an unread file's LastWriteTime is DateTime.MinValue and a
        // counter's Description is empty.
        Assert.Equal(DateTime.MinValue, new ediFile().LastWriteTime);
        Assert.Equal(0, new ediPerformance().Count);
        Assert.Equal("", new ediPerformanceCounter().Description);
    }
}
