using System;
using Fenvaza.FrameworkEDIx64;

namespace Fenvaza.FrameworkEDIx64
{
   public partial class mailTransferEncoding : CManagedStub
   {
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
