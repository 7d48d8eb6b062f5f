/*
 * Holds the text of a mail body. Length counts its characters and treats a null Text as empty, and
 * Set disposes whatever object the variable held before storing the replacement.
 */
using System;
using Fenvaza.FrameworkEDIx64;

namespace Fenvaza.FrameworkEDIx64
{
   public partial class mailBody : CManagedStub
   {
      #region Handcrafted - Property Get/Set To Support This Classes Properties
      private string m_sText = "";
      private string getText() { return m_sText; }
      private void setText(string sNewValue) { m_sText = sNewValue; }
      /// <summary>
      /// Null-coalescing lets Length return 0 after Text is set to null, because setText stores
      /// null as given.
      /// </summary>
      private Int32 getLength() { return (m_sText ?? "").Length; }
      #endregion
      public mailBody() : base()
      {
      }
      /// <summary>
      /// Passing the same instance as both arguments disposes it before storing it back.
      /// </summary>
      public static mailBody Set(ref mailBody pBody, mailBody pNewBody)
      {
         mailBody pDispBody = pBody;
         if (null != pDispBody)
            pDispBody.Dispose();

         pBody = pNewBody;
         return pNewBody;
      }

      public String Text
      {
         get
         {
            return this.getText();
         }
         set
         {
            this.setText(value);
         }
      }
      public Int32 Length
      {
         get
         {
            return this.getLength();
         }
      }
   }
}
