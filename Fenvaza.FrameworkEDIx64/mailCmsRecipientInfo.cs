using Fenvaza.FrameworkEDIx64;

namespace Fenvaza.FrameworkEDIx64
{
   public class mailCmsRecipientInfo : CManagedStub
   {
      public mailCmsRecipientInfo() : base()
      {
      }
      public static mailCmsRecipientInfo Set(ref mailCmsRecipientInfo pBody, mailCmsRecipientInfo pNewBody)
      {
         mailCmsRecipientInfo pDispBody = pBody;
         if (null != pDispBody)
            pDispBody.Dispose();

         pBody = pNewBody;
         return pNewBody;
      }
   }
}
