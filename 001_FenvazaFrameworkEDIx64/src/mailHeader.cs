using System;
using Fenvaza.FrameworkEDIx64;

namespace Fenvaza.FrameworkEDIx64
{
   public partial class mailHeader : CManagedStub
   {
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
