using System;
using Fenvaza.FrameworkEDIx64;

namespace Fenvaza.FrameworkEDIx64
{
   public partial class mailMessage : CManagedStub
   {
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
