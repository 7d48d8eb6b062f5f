namespace Fenvaza.FrameworkEDIx64
{
    /// <summary>Provides access to the ScmDataSegment object, which is a data segment with information from the standard-definition files.</summary>
    public partial class ediScmDataSegment : CManagedStub {
        #region Handcrafted - Property Get/Set To Support This Classes Properties
        /// <summary>
        /// These three start as empty strings, so their getters return "" rather than null until a
        /// caller assigns null.
        /// </summary>
        private string m_sDescription = "";
        private string m_sRequirement = "";
        private string m_sUserRequirement = "";
        /// <summary>
        /// Description, Requirement and UserRequirement are the only values this class stores, and
        /// assigning them changes none of the structural values below.
        /// </summary>
        private string getDescription() { return m_sDescription; }
        private void setDescription(string sNewValue) { m_sDescription = sNewValue; }
        private string getRequirement() { return m_sRequirement; }
        private void setRequirement(string sNewValue) { m_sRequirement = sNewValue; }
        private string getUserRequirement() { return m_sUserRequirement; }
        private void setUserRequirement(string sNewValue) { m_sUserRequirement = sNewValue; }
        // Only reading the standard-definition files would produce these.
        private int getCount() { return 0; }
        /// <summary>
        /// Every numeric getter returns 0 whatever has been assigned, so MaximumUse, Position and
        /// LoopLevel read 0 on every instance.
        /// </summary>
        private int getLoopLevel() { return 0; }
        private int getArea() { return 0; }
        private int getPosition() { return 0; }
        private int getSequence() { return 0; }
        private int getMaximumLoopRepeat() { return 0; }
        private int getOrdinalNumber() { return 0; }
        private int getMaximumUse() { return 0; }
        /// <summary>
        /// The string getters return "" rather than null, so ID and the loop names can be compared
        /// without a null check.
        /// </summary>
        private string getID() { return ""; }
        private string getLoopSection() { return ""; }
        private string getTransactionSetId() { return ""; }
        private string getMessageId() { return ""; }
        private string getLoopTag() { return ""; }
        private string getLoopId() { return ""; }
        private string getReference() { return ""; }
        #endregion
        #region Handcrafted - Property Set
        /// <summary>
        /// The assigned value is dropped and nothing is stored, so reading MaximumUse after setting
        /// it still returns 0.
        /// </summary>
        private void setMaximumUse(int nNewValue) {}
        #endregion
        /// <summary>
        /// Construction stores nothing beyond the field initialisers, so a new segment reads the
        /// same as one whose setters were never called.
        /// </summary>
        public ediScmDataSegment() { }
        /// <summary>Assigns the new value to the specified variable and disposes the old value of that variable.</summary>
        /// <param name="pScmDataSegment">Variable to store the new SCM data segment in.</param>
        /// <param name="pNewScmDataSegment">New SCM data segment object to assign.</param>
        /// <returns>New SCM data segment reference.</returns>        
        public static ediScmDataSegment Set(ref ediScmDataSegment pScmDataSegment, ediScmDataSegment pNewScmDataSegment) { var old = pScmDataSegment; if (old != null) old.Dispose(); pScmDataSegment = pNewScmDataSegment; return pNewScmDataSegment; }
        /// <summary>Gets the number of child data elements in the data segment.</summary>
        public int Count { get { return getCount(); } }
        /// <summary>Gets the data segment identifier (i.e. BSN, NM1, etc).</summary>
        public string ID { get { return getID(); } }
        /// <summary>Gets the nesting level of the data segment.</summary>
        public int LoopLevel { get { return getLoopLevel(); } }
        /// <summary>Gets the area of the data segment within the transaction set.</summary>
        public int Area { get { return getArea(); } }
        /// <summary>Gets the loop section of the data segment.</summary>
        public string LoopSection { get { return getLoopSection(); } }
        /// <summary>Gets the position of the data segment in the transaction set.</summary>
        public int Position { get { return getPosition(); } }
        /// <summary>Gets the sequence of the data segment.</summary>
        public int Sequence { get { return getSequence(); } }
        /// <summary>Gets the maximum number of loop repeats of the data segment.</summary>
        public int MaximumLoopRepeat { get { return getMaximumLoopRepeat(); } }
        /// <summary>Gets the transaction set identifier of the parent transaction set.</summary>
        public string TransactionSetId { get { return getTransactionSetId(); } }
        /// <summary>Gets the message identifier.</summary>
        public string MessageId { get { return getMessageId(); } }
        /// <summary>Gets the loop tag of the data segment.</summary>
        public string LoopTag { get { return getLoopTag(); } }
        /// <summary>Gets the loop identifier of the data segment.</summary>
        public string LoopId { get { return getLoopId(); } }
        /// <summary>Gets the ordinal number of the data segment.</summary>
        public int OrdinalNumber { get { return getOrdinalNumber(); } }
        /// <summary>Gets the reference of the data segment.</summary>
        public string Reference { get { return getReference(); } }
        /// <summary>Gets/sets the description of the data segment.</summary>
        public string Description { get { return getDescription(); } set { setDescription(value); } }
        /// <summary>Gets/sets the requirement of the data segment.</summary>
        public string Requirement { get { return getRequirement(); } set { setRequirement(value); } }
        /// <summary>Gets the maximum number of times that the data segment may appear. Assigning it has no effect.</summary>
        public int MaximumUse { get { return getMaximumUse(); } set { setMaximumUse(value); } }
        /// <summary>Gets/sets the user requirement of the data segment.</summary>
        public string UserRequirement { get { return getUserRequirement(); } set { setUserRequirement(value); } }
    }
}
