/*
 * Keeps the transaction sets created in a group in creation order and reports counts and the first
 * set from that list. Count, TransactionsetCount and MessageCount all return the list's size.
 * FirstMessage and CreateMessage only forward to the transaction-set members. Set swaps a ref
 * variable and disposes the old instance first.
 */
using System;
namespace Fenvaza.FrameworkEDIx64{using System;using System.Collections.Generic;using System.Runtime.InteropServices; public partial class ediGroup: CManagedStub {private ediTransactionSet getFirstMessage(){return getFirstTransactionSet();} public ediGroup(){} public int Count{get{return getCount();}} public int Handle{get{return getHandle();}} public int TransactionsetCount{get{return getTransactionsetCount();}} public int MessageCount{get{return getMessageCount();}} public ediTransactionSet FirstTransactionSet{get{return getFirstTransactionSet();}} public ediTransactionSet FirstMessage{get{return getFirstMessage();}} public static ediGroup Set(ref ediGroup pGroup, ediGroup pNewGroup){ediGroup p_=pGroup;if (p_!=null){p_.Dispose();}pGroup=pNewGroup;return pNewGroup;} public ediTransactionSet  CreateMessage(System.String strMessageId){return CreateTransactionSet(strMessageId);}}}

namespace Fenvaza.FrameworkEDIx64
{
    using System.Collections.Generic;
    public partial class ediGroup {
        #region Handcrafted - Property Get/Set To Support This Classes Properties
        /// <summary>
        /// This list is filled only by CreateTransactionSet, and no member removes entries, so the
        /// counts only grow.
        /// </summary>
        private readonly List<ediTransactionSet> m_aTransactionSets = new List<ediTransactionSet>();
        /// <summary>Creates a transaction set (message) with the given identifier in the group.</summary>
        public ediTransactionSet CreateTransactionSet(string strTransactionSetId) { var xr = new ediTransactionSet { m_sTransactionSetId = strTransactionSetId }; m_aTransactionSets.Add(xr); return xr; }
        /// <summary>
        /// Count is the number of transaction sets created. For example, it is 2 after two
        /// CreateMessage calls.
        /// </summary>
        private int getCount() { return getTransactionsetCount(); }
        private int getHandle() { return m_iHandle; }
        private int getTransactionsetCount() { return m_aTransactionSets.Count; }
        private int getMessageCount() { return getTransactionsetCount(); }
        /// <summary>
        /// Returns null instead of throwing when no set has been created yet. After
        /// CreateTransactionSet("A") and then CreateTransactionSet("B"), it returns the "A" set.
        /// </summary>
        private ediTransactionSet getFirstTransactionSet() { return m_aTransactionSets.Count > 0 ? m_aTransactionSets[0] : null; }
        #endregion
    }
}
