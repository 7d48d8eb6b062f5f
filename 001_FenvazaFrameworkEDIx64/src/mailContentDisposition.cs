using System;
using Fenvaza.FrameworkEDIx64;

namespace Fenvaza.FrameworkEDIx64
{
   public partial class mailContentDisposition : CManagedStub
   {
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
