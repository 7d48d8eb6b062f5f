/*
 * Represents a set of messages with fixed results: Count is 0, Boundary is "", and
 * GetMessageContent returns null for any index, including negative ones or ones past the end,
 * rather than throwing.
 */
using System;
using Fenvaza.FrameworkEDIx64;

namespace Fenvaza.FrameworkEDIx64
{
   public partial class mailMessages : CManagedStub
   {
      #region Handcrafted - Property Get/Set To Support This Classes Properties
      // Only reading a multipart message would produce these.
      private Int32 getCount() { return 0; }
      private String getBoundary() { return ""; }
      /// <summary>
      /// Ignores the index.
      /// </summary>
      private mailMessage GetMessageByIndex(Int32 iMessageIndex) { return null; }
      #endregion
      public mailMessages() : base()
      {
      }
      public static mailMessages Set(ref mailMessages pMessages, mailMessages pNewMessages)
      {
         mailMessages pDispMessages = pMessages;
         if (null != pDispMessages)
            pDispMessages.Dispose();

         pMessages = pNewMessages;
         return pNewMessages;
      }

      public Int32 Count
      {
         get
         {
            return this.getCount();
         }
      }
      public String Boundary
      {
         get
         {
            return this.getBoundary();
         }
      }
      /// <summary>
      /// Public entry point that forwards to GetMessageByIndex; callers must handle a null result.
      /// </summary>
      public mailMessage GetMessageContent(Int32 iMessageIndex)
      {
         return GetMessageByIndex(iMessageIndex);
      }
   }
}
