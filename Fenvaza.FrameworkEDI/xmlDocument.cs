/*
 * Managed wrapper for an XML document that offers only disposal and the Set helper for replacing a
 * caller-held reference.
 */
using System;
using System.Security.Permissions;

namespace Fenvaza.FrameworkEDI
{
    //--------------------------------------------------------------------
    // COM type CTypeDocXml
    //--------------------------------------------------------------------
    public class xmlDocument : CManagedStub
    {
        //----------------------------------------------------------------
        // COM Constructor: Library::property_Document
        //----------------------------------------------------------------
        //None
        public override void Dispose()
        {
            Dispose(true, 1);
            GC.SuppressFinalize(this);
        }
        //----------------------------------------------------------------
        public static xmlDocument Set(ref xmlDocument pXmlDocument, xmlDocument pNewXmlDocument)
        {
            // Disposes any non-null wrapper already held, then stores and returns the new one; a
            // null new value clears the variable.
            xmlDocument pTemp = pXmlDocument;
            if (null != pTemp)
            {
                pTemp.Dispose();
            }
            pXmlDocument=pNewXmlDocument;
            return pNewXmlDocument;
        }
    }
}
