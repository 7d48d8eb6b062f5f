/*
 * Holds a Content-Transfer-Encoding header value. MechanismName and Value are two names for the
 * same stored text, so setting either changes both, while Name is fixed to the header name.
 */
using System;
using Fenvaza.FrameworkEDIx64;

namespace Fenvaza.FrameworkEDIx64
{
   public partial class mailTransferEncoding : CManagedStub
   {
      #region Handcrafted - Property Get/Set To Support This Classes Properties
      private string m_sValue = "";
      private string getValue() { return m_sValue; }
      /// <summary>
      /// Stored as given, null included, unlike mailContentType and mailDate, which turn null into
      /// "".
      /// </summary>
      private void setValue(string sNewValue) { m_sValue = sNewValue; }
      private String getName() { return "Content-Transfer-Encoding"; }
      /// <summary>
      /// Goes through getValue and setValue so the two properties cannot diverge.
      /// </summary>
      private String getMechanismName() { return getValue(); }
      private void setMechanismName(String sNewValue) { setValue(sNewValue); }
      #endregion
      public mailTransferEncoding() : base()
      {
      }
      public static mailTransferEncoding Set(ref mailTransferEncoding pTransferEncoding, mailTransferEncoding pNewTransferEncoding)
      {
         mailTransferEncoding pDispTransferEncoding = pTransferEncoding;
         if (null != pDispTransferEncoding)
            pDispTransferEncoding.Dispose();

         pTransferEncoding = pNewTransferEncoding;
         return pNewTransferEncoding;
      }

      public String MechanismName
      {
         get
         {
            return this.getMechanismName();
         }
         set
         {
            this.setMechanismName(value);
         }
      }
      public String Name
      {
         get
         {
            return this.getName();
         }
      }
      public String Value
      {
         get
         {
            return this.getValue();
         }
         set
         {
            this.setValue(value);
         }
      }
   }
}
