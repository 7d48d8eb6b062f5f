/*
 * Exposes signer details as read-only properties, each of which returns an empty string from its
 * getter. Set swaps in a new instance after disposing the previous one.
 */
using System;
using Fenvaza.FrameworkEDIx64;

namespace Fenvaza.FrameworkEDIx64
{
   public partial class mailCmsSignerInfo : CManagedStub
   {
      #region Handcrafted - Property Get/Set To Support This Classes Properties
      /// <summary>
      /// Fixed empty results with no field behind them: Version, Issuer, SerialNumber,
      /// HashAlgorithm and HashEncryptionAlgorithm read as "" for every instance.
      /// </summary>
      private String getVersion() { return ""; }
      private String getIssuer() { return ""; }
      private String getSerialNumber() { return ""; }
      private String getHashAlgorithm() { return ""; }
      private String getHashEncryptionAlgorithm() { return ""; }
      #endregion
      public mailCmsSignerInfo() : base()
      {
      }
      /// <summary>
      /// Disposes the previous object only when it is non-null; a null pNewSignerInfo leaves the
      /// variable null.
      /// </summary>
      public static mailCmsSignerInfo Set(ref mailCmsSignerInfo pSignerInfo, mailCmsSignerInfo pNewSignerInfo)
      {
         mailCmsSignerInfo pDispSignerInfo = pSignerInfo;
         if (null != pDispSignerInfo)
            pDispSignerInfo.Dispose();

         pSignerInfo = pNewSignerInfo;
         return pNewSignerInfo;
      }

      public String Version
      {
         get
         {
            return this.getVersion();
         }
      }
      public String Issuer
      {
         get
         {
            return this.getIssuer();
         }
      }
      public String SerialNumber
      {
         get
         {
            return this.getSerialNumber();
         }
      }
      public String HashAlgorithm
      {
         get
         {
            return this.getHashAlgorithm();
         }
      }
      public String HashEncryptionAlgorithm
      {
         get
         {
            return this.getHashEncryptionAlgorithm();
         }
      }
   }
}
