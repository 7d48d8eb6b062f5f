/*
 * Holds one parameter value with a Name that reads as "" for every instance. Set disposes the
 * previous object and stores the new one.
 */
using System;
using Fenvaza.FrameworkEDIx64;

namespace Fenvaza.FrameworkEDIx64
{
   public partial class mailParameter : CManagedStub
   {
      #region Handcrafted - Property Get/Set To Support This Classes Properties
      private string m_sValue = "";
      private string getValue() { return m_sValue; }
      /// <summary>
      /// Stores the value as given, so null reads back as null rather than as "", unlike the header
      /// classes that coalesce null.
      /// </summary>
      private void setValue(string sNewValue) { m_sValue = sNewValue; }
      private string getName() { return ""; }
      #endregion
      public mailParameter() : base()
      {
      }
      public static mailParameter Set(ref mailParameter pParameter, mailParameter pNewParameter)
      {
         mailParameter pDispParameter = pParameter;
         if (null != pDispParameter)
            pDispParameter.Dispose();

         pParameter = pNewParameter;
         return pNewParameter;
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
