/*
 * Holds a Content-Disposition header value and reads or replaces its leading type, keeping any
 * parameters after the first semicolon.
 */
using System;
using Fenvaza.FrameworkEDIx64;

namespace Fenvaza.FrameworkEDIx64
{
   public partial class mailContentDisposition : CManagedStub
   {
      #region Handcrafted - Property Get/Set To Support This Classes Properties
      /// <summary>
      /// Never null, because setValue turns null into ""; the Split calls in getType and setType
      /// rely on this.
      /// </summary>
      private String m_sValue = "";
      private String getName() { return "Content-Disposition"; }
      private String getValue() { return m_sValue; }
      private void setValue(String sNewValue) { m_sValue = sNewValue ?? ""; }
      /// <summary>
      /// The type is the text before the first ';', trimmed. For example, "attachment;
      /// filename=a.txt" gives "attachment", and an empty Value gives "".
      /// </summary>
      private String getType() { return m_sValue.Split(';')[0].Trim(); }
      /// <summary>
      /// Replaces only the first segment and rejoins with ';', so setting "inline" on "attachment;
      /// filename=a.txt" yields "inline; filename=a.txt". The new text is stored untrimmed.
      /// </summary>
      private void setType(String sNewValue) { var xa = m_sValue.Split(';'); xa[0] = sNewValue; m_sValue = String.Join(";", xa); }
      #endregion
      public mailContentDisposition() : base()
      {
      }
      public static mailContentDisposition Set(ref mailContentDisposition pContentDisposition, mailContentDisposition pNewContentDisposition)
      {
         mailContentDisposition pDispContentDisposition = pContentDisposition;
         if (null != pDispContentDisposition)
            pDispContentDisposition.Dispose();

         pContentDisposition = pNewContentDisposition;
         return pNewContentDisposition;
      }

      public String Name
      {
         get
         {
            return this.getName();
         }
      }
      public String Type
      {
         get
         {
            return this.getType();
         }
         set
         {
            this.setType(value);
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
