/*
 * Wraps a native collection of mail messages. Count reads its size from the attached native
 * object, GetMessageContent returns one message by index, and Set disposes the old collection
 * before storing the new one.
 */
using System;
using System.Runtime.CompilerServices;
namespace Fenvaza.FrameworkEDI
{
	public partial class mailMessages : CManagedStub
	{
		public mailMessages()
		{
		}
		public override void Dispose()
		{
			base.Dispose(true, 1);
			GC.SuppressFinalize(this);
		}
		public static mailMessages Set(ref mailMessages pMessages, mailMessages pNewMessages)
		{
			mailMessages mailMessages = pMessages;
			if (null != mailMessages)
			{
				mailMessages.Dispose();
			}
			pMessages = pNewMessages;
			return pNewMessages;
		}
		public unsafe int Count
		{
			get
			{
				int result = 0;
				CTypeObjAccessible* pAccessibleObject = this.m_pAccessibleObject;
				if (null != pAccessibleObject)
				{
					// Returns 0 when no native object is attached.
					result = (int)NativeModule.GetLinkedCount((CTypeLinker*)((byte*)pAccessibleObject - 96 + 500));
				}
				return result;
			}
		}
		public mailMessage GetMessageContent(int iMessageIndex)
		{
			return this.GetMessageByIndex(iMessageIndex);
		}
		~mailMessages()
		{
			GC.SuppressFinalize(this);
		}
	}
}
