/*
 * A parameter collection whose Count reads as 0 for every instance. Set disposes the object the
 * variable held and stores the new one.
 */
using System;
using Fenvaza.FrameworkEDIx64;

namespace Fenvaza.FrameworkEDIx64
{
   public partial class mailParameters : CManagedStub
   {
      #region Handcrafted - Property Get/Set To Support This Classes Properties
      /// <summary>
      /// Fixed at 0, so callers looping up to Count do no iterations.
      /// </summary>
      private Int32 getCount() { return 0; }
      #endregion
      public mailParameters() : base()
      {
      }
      public static mailParameters Set(ref mailParameters pParameters, mailParameters pNewParameters)
      {
         mailParameters pDispParameters = pParameters;
         if (null != pDispParameters)
            pDispParameters.Dispose();

         pParameters = pNewParameters;
         return pNewParameters;
      }

      public Int32 Count
      {
         get
         {
            return this.getCount();
         }
      }
   }
}
