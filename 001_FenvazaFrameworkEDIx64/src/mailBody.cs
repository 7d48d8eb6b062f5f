using System;
using Fenvaza.FrameworkEDIx64;

namespace Fenvaza.FrameworkEDIx64
{
   public partial class mailBody : CManagedStub
   {
      public mailBody() : base()
      {
      }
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
