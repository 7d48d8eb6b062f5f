/*
 * Holds a single header value with a Name that reads as "" for every instance. Value is stored
 * exactly as given, null included, and Set disposes the previous object before storing the new
 * one.
 */
using System;
using Fenvaza.FrameworkEDIx64;

namespace Fenvaza.FrameworkEDIx64
{
   public partial class mailHeader : CManagedStub
   {
      #region Handcrafted - Property Get/Set To Support This Classes Properties
      private string m_sValue = "";
      private string getValue() { return m_sValue; }
      /// <summary>
      /// Unlike the header classes that map null to "", this keeps null, so Value can read back as
      /// null.
      /// </summary>
      private void setValue(string sNewValue) { m_sValue = sNewValue; }
      private string getName() { return ""; }
      #endregion
      public mailHeader() : base()
      {
      }
      public static mailHeader Set(ref mailHeader pHeader, mailHeader pNewHeader)
      {
         mailHeader pDispHeader = pHeader;
         if (null != pDispHeader)
            pDispHeader.Dispose();

         pHeader = pNewHeader;
         return pNewHeader;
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
