/*
 * Models a mail or AS2 message as a body text, a multipart boundary, three option flags and an
 * ordered list of header fields. Header fields are looked up by name without regard to case. As a
 * result, the named properties ContentType, MessageID, As2Version, As2From and As2To, and the
 * string indexer, all read and write the same list entries. A missing header reads as "". Setting
 * a header either replaces the value of the existing entry or appends a new entry at the end.
 * PreparedType, MicValue and MicAlgorithm return fixed values.
 */
using System;
using Fenvaza.FrameworkEDIx64;
using System.Collections.Generic;

namespace Fenvaza.FrameworkEDIx64
{
   public partial class mailMessage : CManagedStub
   {
      #region Handcrafted - Property Get/Set To Support This Classes Properties
      /// <summary>
      /// Body text and boundary are stored as given, null included.
      /// </summary>
      private string m_sBodyText = "";
      private string m_sBoundary = "";
      /// <summary>
      /// The three flags are only stored and returned here; setting them changes neither the
      /// headers nor the body.
      /// </summary>
      private bool m_fEnableMultipartSigned;
      private bool m_fEnableMultipartEncrypt;
      private bool m_fEncodingBase64;
      /// <summary>
      /// Readonly list kept in insertion order. setHeaderFieldValue never adds a second entry for a
      /// name already present, so through these methods each name appears at most once, and
      /// HeadersCount counts those distinct names.
      /// </summary>
      private readonly List<KeyValuePair<String, String>> m_aHeaders = new List<KeyValuePair<String, String>>();
      private string getBodyText() { return m_sBodyText; }
      private void setBodyText(string sNewValue) { m_sBodyText = sNewValue; }
      private string getBoundary() { return m_sBoundary; }
      private void setBoundary(string sNewValue) { m_sBoundary = sNewValue; }
      private bool getEnableMultipartSigned() { return m_fEnableMultipartSigned; }
      private void setEnableMultipartSigned(bool fNewValue) { m_fEnableMultipartSigned = fNewValue; }
      private bool getEnableMultipartEncrypt() { return m_fEnableMultipartEncrypt; }
      private void setEnableMultipartEncrypt(bool fNewValue) { m_fEnableMultipartEncrypt = fNewValue; }
      private bool getEncodingBase64() { return m_fEncodingBase64; }
      private void setEncodingBase64(bool fNewValue) { m_fEncodingBase64 = fNewValue; }
      private Int32 getHeadersCount() { return m_aHeaders.Count; }
      /// <summary>
      /// Returns the index of the first entry whose key equals the name ignoring case, or -1.
      /// </summary>
      private Int32 findHeader(String strFieldName) { return m_aHeaders.FindIndex(xh => String.Equals(xh.Key, strFieldName, StringComparison.OrdinalIgnoreCase)); }
      /// <summary>
      /// A missing header gives "", while a header set to null reads back as null.
      /// </summary>
      private String getHeaderFieldValue(String strFieldName) { var i = findHeader(strFieldName); return i < 0 ? "" : m_aHeaders[i].Value; }
      /// <summary>
      /// Replacing an entry keeps the key's original spelling: after this["message-id"] is set,
      /// setting MessageID updates that entry and the key stays "message-id". New names are
      /// appended, so headers keep the order in which they were first set.
      /// </summary>
      private void setHeaderFieldValue(String strFieldName, String strNewValue) { var i = findHeader(strFieldName); if (i < 0) m_aHeaders.Add(new KeyValuePair<String, String>(strFieldName, strNewValue)); else m_aHeaders[i] = new KeyValuePair<String, String>(m_aHeaders[i].Key, strNewValue); }
      private String getContentType() { return getHeaderFieldValue("Content-Type"); }
      private void setContentType(String sNewValue) { setHeaderFieldValue("Content-Type", sNewValue); }
      private String getMessageID() { return getHeaderFieldValue("Message-ID"); }
      private void setMessageID(String sNewValue) { setHeaderFieldValue("Message-ID", sNewValue); }
      private String getAs2Version() { return getHeaderFieldValue("AS2-Version"); }
      private void setAs2Version(String sNewValue) { setHeaderFieldValue("AS2-Version", sNewValue); }
      private String getAs2From() { return getHeaderFieldValue("AS2-From"); }
      private void setAs2From(String sNewValue) { setHeaderFieldValue("AS2-From", sNewValue); }
      private String getAs2To() { return getHeaderFieldValue("AS2-To"); }
      private void setAs2To(String sNewValue) { setHeaderFieldValue("AS2-To", sNewValue); }
      // Only preparing (encoding, signing, encrypting) a message would produce these.
      private MailMessagePreparedTypeConstants getPreparedType() { return MailMessagePreparedTypeConstants.MailMsgPrepared_None; }
      /// <summary>
      /// Fixed empty results for MicValue and MicAlgorithm, matching the None prepared type.
      /// </summary>
      private string getMicValue() { return ""; }
      private string getMicAlgorithm() { return ""; }
      #endregion
      public mailMessage() : base()
      {
      }
      public static mailMessage Set(ref mailMessage pMessage, mailMessage pNewMessage)
      {
         mailMessage pDispMessage = pMessage;
         if (null != pDispMessage)
            pDispMessage.Dispose();

         pMessage = pNewMessage;
         return pNewMessage;
      }

      public Int32 HeadersCount
      {
         get
         {
            return this.getHeadersCount();
         }
      }
      public MailMessagePreparedTypeConstants PreparedType
      {
         get
         {
            return this.getPreparedType();
         }
      }
      public String MicValue
      {
         get
         {
            return this.getMicValue();
         }
      }
      public String MicAlgorithm
      {
         get
         {
            return this.getMicAlgorithm();
         }
      }
      public Boolean EnableMultipartSigned
      {
         get
         {
            return this.getEnableMultipartSigned();
         }
         set
         {
            this.setEnableMultipartSigned(value);
         }
      }
      public Boolean EnableMultipartEncrypt
      {
         get
         {
            return this.getEnableMultipartEncrypt();
         }
         set
         {
            this.setEnableMultipartEncrypt(value);
         }
      }
      public String BodyText
      {
         get
         {
            return this.getBodyText();
         }
         set
         {
            this.setBodyText(value);
         }
      }
      public String Boundary
      {
         get
         {
            return this.getBoundary();
         }
         set
         {
            this.setBoundary(value);
         }
      }
      /// <summary>
      /// IndexerName exposes this indexer as HeaderFieldValue to languages that call indexers by
      /// name.
      /// </summary>
      [System.Runtime.CompilerServices.IndexerName("HeaderFieldValue")]
      public String this[String strFieldName]
      {
         get
         {
            return this.getHeaderFieldValue(strFieldName);
         }
         set
         {
            this.setHeaderFieldValue(strFieldName, value);
         }
      }
      /// <summary>
      /// Shortcut for the "Content-Type" entry; the four properties that follow do the same for
      /// their own header names.
      /// </summary>
      public String ContentType
      {
         get
         {
            return this.getContentType();
         }
         set
         {
            this.setContentType(value);
         }
      }
      public String MessageID
      {
         get
         {
            return this.getMessageID();
         }
         set
         {
            this.setMessageID(value);
         }
      }
      public String As2Version
      {
         get
         {
            return this.getAs2Version();
         }
         set
         {
            this.setAs2Version(value);
         }
      }
      public String As2From
      {
         get
         {
            return this.getAs2From();
         }
         set
         {
            this.setAs2From(value);
         }
      }
      public String As2To
      {
         get
         {
            return this.getAs2To();
         }
         set
         {
            this.setAs2To(value);
         }
      }
      public Boolean EncodingBase64
      {
         get
         {
            return this.getEncodingBase64();
         }
         set
         {
            this.setEncodingBase64(value);
         }
      }
   }
}
