/*
 * Tests the mail MIME wrappers: header lookup by name regardless of case, a header value parsed
 * into parts and rebuilt when a part changes, date and URI parsing, and the empty results of unset
 * or unparsable input.
 */
using Fenvaza.FrameworkEDIx64;
using Xunit;

public class MimeTests
{
    [Fact]
    public void MessageKeepsItsHeaderFieldsInOrderAndItsBody()
    {
        var message = new mailMessage { ContentType = "application/EDIFACT", As2From = "SENDER01" };
        // Header names match regardless of case: "content-TYPE" replaces the Content-Type value
        // from the initializer instead of adding a header, which is why six remain (Content-Type,
        // AS2-From, Disposition-Notification-To, AS2-To, Message-Id, AS2-Version).
        message["Disposition-Notification-To"] = "edi@example.com";
        message["content-TYPE"] = "application/EDI-X12";
        message.As2To = "RECEIVER01";
        message.MessageID = "<1@example.com>";
        message.As2Version = "1.2";
        Assert.Equal(6, message.HeadersCount);
        Assert.Equal("application/EDI-X12", message.ContentType);
        Assert.Equal("SENDER01", message["as2-from"]);
        Assert.Equal("RECEIVER01", message["AS2-To"]);
        Assert.Equal("<1@example.com>", message["Message-Id"]);
        Assert.Equal("1.2", message["AS2-VERSION"]);
        // A header that was never set reads as an empty string, not null.
        Assert.Equal("", message["Subject"]);
        message.BodyText = "UNB+UNOA:1'";
        message.EncodingBase64 = true;
        Assert.Equal("UNB+UNOA:1'", message.BodyText);
        Assert.True(message.EncodingBase64);
        Assert.Equal(MailMessagePreparedTypeConstants.MailMsgPrepared_None, message.PreparedType);
        Assert.Equal("", message.MicValue);
        var body = new mailBody { Text = "ISA*00~" };
        // Length counts the characters of Text: "ISA*00~" has seven.
        Assert.Equal(7, body.Length);
        Assert.Equal(0, new mailMessages().Count);
        Assert.Null(new mailMessages().GetMessageContent(0));
    }

    [Fact]
    public void ContentTypeIsReadFromItsValueAndRewrittenFromItsParts()
    {
        var type = new mailContentType { Value = "multipart/signed; protocol=\"application/pkcs7-signature\"; MICALG=sha1" };
        Assert.Equal("Content-Type", type.Name);
        Assert.Equal("multipart", type.MediaType);
        Assert.Equal("signed", type.SubType);
        // Parameter names are looked up without regard to case, and quotes around a value are
        // stripped on read.
        Assert.Equal("application/pkcs7-signature", type["protocol"]);
        Assert.Equal("sha1", type["micalg"]);
        Assert.Equal("", type["boundary"]);
        type.SubType = "mixed";
        type["micalg"] = "sha256";
        type["boundary"] = "b1";
        // On rewrite the quotes return, names come back in lower case (MICALG becomes micalg), and
        // a parameter that was absent is appended at the end.
        Assert.Equal("multipart/mixed; protocol=\"application/pkcs7-signature\"; micalg=sha256; boundary=b1", type.Value);
        type.MediaType = "application";
        Assert.Equal("application/mixed", type.Value.Split(';')[0]);
    }

    [Fact]
    public void DispositionAndTransferEncodingReadAndRewriteTheirValue()
    {
        var disposition = new mailContentDisposition { Value = "attachment; filename=order.edi" };
        Assert.Equal("Content-Disposition", disposition.Name);
        Assert.Equal("attachment", disposition.Type);
        disposition.Type = "inline";
        // Only the disposition type changes; the filename parameter is carried over as it was.
        Assert.Equal("inline; filename=order.edi", disposition.Value);
        var encoding = new mailTransferEncoding { Value = "base64" };
        Assert.Equal("Content-Transfer-Encoding", encoding.Name);
        Assert.Equal("base64", encoding.MechanismName);
        encoding.MechanismName = "binary";
        Assert.Equal("binary", encoding.Value);
        var header = new mailHeader { Value = "v" };
        // A plain header has an empty name; the specialised headers each supply their own fixed
        // name.
        Assert.Equal(("", "v"), (header.Name, header.Value));
    }

    [Fact]
    public void DateIsReadFromItsValueAndRewrittenFromItsParts()
    {
        var date = new mailDate { Value = "Fri, 11 Dec 2026 10:15:00 +0000" };
        Assert.Equal("Date", date.Name);
        Assert.Equal(("Fri", 11, "Dec", 2026, "10:15:00", "+0000"), (date.DayOfWeek, date.DayOfMonth, date.Month, date.Year, date.Time, date.TimeZone));
        date.DayOfMonth = 12;
        date.DayOfWeek = "Sat";
        date.TimeZone = "-0500";
        Assert.Equal("Sat, 12 Dec 2026 10:15:00 -0500", date.Value);
        // The day-of-week is optional: without it DayOfWeek reads empty while the other parts
        // still parse, and the time keeps the form it was given.
        date.Value = "2 Jan 2027 08:00 GMT";
        Assert.Equal(("", 2, "Jan", 2027, "08:00", "GMT"), (date.DayOfWeek, date.DayOfMonth, date.Month, date.Year, date.Time, date.TimeZone));
        // Text that cannot be parsed is kept verbatim as Value, but every part reads blank or
        // zero.
        date.Value = "yesterday at noon";
        Assert.Equal("yesterday at noon", date.Value);
        Assert.Equal(("", 0, "", 0, "", ""), (date.DayOfWeek, date.DayOfMonth, date.Month, date.Year, date.Time, date.TimeZone));
    }

    [Fact]
    public void UriIsReadIntoItsParts()
    {
        var uri = new mailInternetURI { Value = "https://user:pw@edi.example.com:8443/as2/in?partner=A#top" };
        Assert.Equal("", uri.Name);
        Assert.Equal(("https", 4, "edi.example.com", 8443, "user:pw"), (uri.SchemeName, uri.SchemeType, uri.HostName, uri.Port, uri.UserInfo));
        Assert.Equal(("/as2/in", "partner=A", "top"), (uri.UrlPath, uri.Query, uri.Fragment));
        uri.Value = "http://edi.example.com/as2";
        // Without an explicit port the test expects the scheme's default: 80 for http, 21 for ftp.
        Assert.Equal((3, 80, ""), (uri.SchemeType, uri.Port, uri.Query));
        uri.Value = "ftp://edi.example.com/in";
        Assert.Equal((1, 21), (uri.SchemeType, uri.Port));
        uri.Value = "mailto:edi@example.com";
        Assert.Equal(7, uri.SchemeType);
        uri.Value = "gopher://edi.example.com/";
        // An unrecognised scheme gives SchemeType -1; text that is not a URI also empties every
        // other part, with Port 0.
        Assert.Equal(-1, uri.SchemeType);
        uri.Value = "not a uri";
        Assert.Equal(("", -1, "", 0, ""), (uri.SchemeName, uri.SchemeType, uri.HostName, uri.Port, uri.UrlPath));
    }
}
