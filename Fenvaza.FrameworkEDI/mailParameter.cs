/*
 * Holds a mail parameter as a managed stub; Set swaps the object stored in a caller's variable,
 * disposing the earlier non-null value before assigning and returning the new one.
 */
using System;
using System.Runtime.CompilerServices;
namespace Fenvaza.FrameworkEDI
{
	public class mailParameter : CManagedStub
	{
		public mailParameter()
		{
		}
		public override void Dispose()
		{
			base.Dispose(true, 1);
			GC.SuppressFinalize(this);
		}
		public static mailParameter Set(ref mailParameter pParameter, mailParameter pNewParameter)
		{
			mailParameter mailParameter = pParameter;
			if (null != mailParameter)
			{
				mailParameter.Dispose();
			}
			pParameter = pNewParameter;
			return pNewParameter;
		}
		~mailParameter()
		{
			GC.SuppressFinalize(this);
		}
	}
}
