/*
 * Represents one transaction set whose identifier is assigned by the group or interchange that
 * creates it. MessageId returns the same value as TransactionSetId. The set holds no segments, so
 * Count is 0 and FirstDataSegment is null.
 */
using System;
namespace Fenvaza.FrameworkEDIx64{using System;using System.Collections.Generic;using System.Runtime.InteropServices; public partial class ediTransactionSet: CManagedStub {public ediTransactionSet(){} public int Count{get{return getCount();}} public int Handle{get{return getHandle();}} public string TransactionSetId{get{return getTransactionSetId();}} public string MessageId{get{return getMessageId();}} public ediDataSegment FirstDataSegment{get{return getFirstDataSegment();}} public static ediTransactionSet Set(ref ediTransactionSet pTransactionSet, ediTransactionSet pNewTransactionSet){ediTransactionSet p_=pTransactionSet;if (p_!=null){p_.Dispose();}pTransactionSet=pNewTransactionSet;return pNewTransactionSet;}}}

namespace Fenvaza.FrameworkEDIx64
{
    public partial class ediTransactionSet {
        #region Handcrafted - Property Get/Set To Support This Classes Properties
        /// <summary>
        /// This field is internal so the CreateTransactionSet methods in ediGroup and
        /// ediInterchange can set it in an object initializer. A set built with the default
        /// constructor keeps "".
        /// </summary>
        internal string m_sTransactionSetId = "";
        private int getCount() { return 0; }
        private int getHandle() { return m_iHandle; }
        private string getTransactionSetId() { return m_sTransactionSetId; }
        private string getMessageId() { return getTransactionSetId(); }
        private ediDataSegment getFirstDataSegment() { return null; }
        #endregion
    }
}
