/*
 * Wraps a native syntax-level object and forwards two repertoire operations to it. Unlike the
 * other wrappers here, it casts m_pAccessibleObject straight to CInternalLevelType* with no
 * 96-byte adjustment. Both methods return 1 whether or not a native object is attached, and they
 * ignore any native result.
 */
using System;
using System.Runtime.CompilerServices;

using Fenvaza.FrameworkEDI;

namespace Fenvaza.FrameworkEDI
{
    public class ediSyntaxLevel : CManagedStub
    {
        public ediSyntaxLevel()
            : base()
        { }

        public override void Dispose()
        {
            Dispose(true, 1);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Disposes the previously held instance, if there is one, and replaces it with the new
        /// one, which is also returned.
        /// </summary>
        public static ediSyntaxLevel Set(ref ediSyntaxLevel pSyntaxLevel, ediSyntaxLevel pNewSyntaxLevel)
        {
            ediSyntaxLevel tmp = pSyntaxLevel;
            if (null != tmp)
                tmp.Dispose();
            pSyntaxLevel = pNewSyntaxLevel;
            return pNewSyntaxLevel;
        }

        #region Methods
        /// <summary>
        /// Clear's EDIFACT and X12 repertoires in syntax level object.
        /// </summary>        
        public unsafe int ClearRepertoires()
        {
            CTypeObjAccessible* pTypeObjAccessible = m_pAccessibleObject;
            if (null != pTypeObjAccessible)
            {                
                // Nothing from the native call is checked, so the 1 returned below says nothing
                // about whether the clear succeeded.
                internalEDIFrameworkEDI_INTERNAL_evtypes_SyntaxLevel__ClearRepertoires((CInternalLevelType*)pTypeObjAccessible);
            }
            return 1;
        }
        
        /// <summary>
        /// Set default (or original) data element (EDIFACT) / composite data element (X12) 
        /// and segment escape characters for current (active) repertoires. 
        /// </summary>
        public unsafe int ApplyDefaultServiceCharacters()
        {
            CTypeObjAccessible* pTypeObjAccessible = m_pAccessibleObject;
            if (null != pTypeObjAccessible)
            {                
                // This call is also unchecked, and a detached wrapper still returns 1.
                internalEDIFrameworkEDI_INTERNAL_evtypes_SyntaxLevel__ApplyDefaultServiceCharacters((CInternalLevelType*)pTypeObjAccessible);
            }
            return 1;
        }
        #endregion Methods 
    }
}
