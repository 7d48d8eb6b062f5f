/*
 * Stores an interchange's six delimiter and notation strings as plain settable fields and keeps
 * its transaction sets in a list in creation order. The properties forward to private getters and
 * setters that read and write those fields as they are given. CreateMessage and
 * CreateTransactionSet both append a new set, and the count and first-set members read that list.
 * getFirstMessage is public here, so callers reach the same set directly or through FirstMessage.
 * Set disposes the instance a ref variable held before it stores the new one.
 */
using System;
namespace Fenvaza.FrameworkEDIx64{using System;using System.Collections.Generic;using System.Runtime.InteropServices; public partial class ediInterchange: CManagedStub {public ediTransactionSet getFirstMessage(){return getFirstTransactionSet();} public ediInterchange(){} public int GroupCount{get{return getGroupCount();}} public int TransactionsetCount{get{return getTransactionsetCount();}} public int Handle{get{return getHandle();}} public int MessageCount{get{return getMessageCount();}} public string ReleaseIndicator{get{return getReleaseIndicator();}set{setReleaseIndicator(value);}} public string SegmentTerminator{get{return getSegmentTerminator();}set{setSegmentTerminator(value);}} public string ElementTerminator{get{return getElementTerminator();}set{setElementTerminator(value);}} public string CompositeTerminator{get{return getCompositeTerminator();}set{setCompositeTerminator(value);}} public string DecimalNotation{get{return getDecimalNotation();}set{setDecimalNotation(value);}} public string RepeatSeparator{get{return getRepeatSeparator();}set{setRepeatSeparator(value);}} public ediTransactionSet FirstTransactionSet{get{return getFirstTransactionSet();}} public ediTransactionSet FirstMessage{get{return getFirstMessage();}} public ediGroup FirstGroup{get{return getFirstGroup();}} public static ediInterchange Set(ref ediInterchange pInterchange, ediInterchange pNewInterchange){ediInterchange p_=pInterchange;if (p_!=null){p_.Dispose();}pInterchange=pNewInterchange;return pNewInterchange;} public ediTransactionSet  CreateMessage(System.String strMessageId){return CreateTransactionSet(strMessageId);}}}

namespace Fenvaza.FrameworkEDIx64
{
    using System.Collections.Generic;
    public partial class ediInterchange {
        #region Handcrafted - Property Get/Set To Support This Classes Properties
        /// <summary>
        /// Each separator starts as the empty string, not null, so a getter read before any
        /// assignment returns "".
        /// </summary>
        private string m_sReleaseIndicator = "";
        private string m_sSegmentTerminator = "";
        private string m_sElementTerminator = "";
        private string m_sCompositeTerminator = "";
        private string m_sDecimalNotation = "";
        private string m_sRepeatSeparator = "";
        /// <summary>
        /// This list is separate from any ediGroup's list. Sets created here are not counted by a
        /// group, and GroupCount stays 0 whatever this list holds.
        /// </summary>
        private readonly List<ediTransactionSet> m_aTransactionSets = new List<ediTransactionSet>();
        private string getReleaseIndicator() { return m_sReleaseIndicator; }
        /// <summary>
        /// Setters store the value exactly as given. Null, multi-character strings, or a value
        /// equal to another separator are all accepted without checks.
        /// </summary>
        private void setReleaseIndicator(string sNewValue) { m_sReleaseIndicator = sNewValue; }
        private string getSegmentTerminator() { return m_sSegmentTerminator; }
        private void setSegmentTerminator(string sNewValue) { m_sSegmentTerminator = sNewValue; }
        private string getElementTerminator() { return m_sElementTerminator; }
        private void setElementTerminator(string sNewValue) { m_sElementTerminator = sNewValue; }
        private string getCompositeTerminator() { return m_sCompositeTerminator; }
        private void setCompositeTerminator(string sNewValue) { m_sCompositeTerminator = sNewValue; }
        private string getDecimalNotation() { return m_sDecimalNotation; }
        private void setDecimalNotation(string sNewValue) { m_sDecimalNotation = sNewValue; }
        private string getRepeatSeparator() { return m_sRepeatSeparator; }
        private void setRepeatSeparator(string sNewValue) { m_sRepeatSeparator = sNewValue; }
        /// <summary>Creates a transaction set (message) with the given identifier in the interchange.</summary>
        public ediTransactionSet CreateTransactionSet(string strTransactionSetId) { var xr = new ediTransactionSet { m_sTransactionSetId = strTransactionSetId }; m_aTransactionSets.Add(xr); return xr; }
        private int getHandle() { return m_iHandle; }
        private int getTransactionsetCount() { return m_aTransactionSets.Count; }
        private int getMessageCount() { return getTransactionsetCount(); }
        /// <summary>
        /// Returns null when the list is empty and the earliest-created set otherwise. MessageCount
        /// and TransactionsetCount both read this list's size.
        /// </summary>
        private ediTransactionSet getFirstTransactionSet() { return m_aTransactionSets.Count > 0 ? m_aTransactionSets[0] : null; }
        // Nothing in this library creates groups.
        private int getGroupCount() { return 0; }
        /// <summary>
        /// FirstGroup is always null, so callers must check it before use.
        /// </summary>
        private ediGroup getFirstGroup() { return null; }
        #endregion
    }
}
