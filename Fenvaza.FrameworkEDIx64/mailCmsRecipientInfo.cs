/*
 * Carries no state of its own. Set disposes the object a variable held, stores the new one, and
 * returns it so the call can be used inside an expression.
 */
using Fenvaza.FrameworkEDIx64;

namespace Fenvaza.FrameworkEDIx64
{
   public class mailCmsRecipientInfo : CManagedStub
   {
      public mailCmsRecipientInfo() : base()
      {
      }
      public static mailCmsRecipientInfo Set(ref mailCmsRecipientInfo pRecipientInfo, mailCmsRecipientInfo pNewRecipientInfo)
      {
         mailCmsRecipientInfo pDispRecipientInfo = pRecipientInfo;
         if (null != pDispRecipientInfo)
            pDispRecipientInfo.Dispose();

         pRecipientInfo = pNewRecipientInfo;
         return pNewRecipientInfo;
      }
   }
}
