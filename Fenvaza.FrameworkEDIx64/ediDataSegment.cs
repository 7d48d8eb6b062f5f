namespace Fenvaza.FrameworkEDIx64
{
    /// <summary>Provides access to the DataSegment object, a data segment of a transaction set.</summary>
    public partial class ediDataSegment : CManagedStub {
        /// <summary>
        /// Holds no state of its own beyond CManagedStub. Set disposes whatever the variable held
        /// before storing the new reference.
        /// </summary>
        public ediDataSegment() { }
        /// <summary>Assigns the new value to the specified variable and disposes the old value of that variable.</summary>
        /// <param name="pDataSegment">Variable to store the new data segment in.</param>
        /// <param name="pNewDataSegment">New data segment object to assign.</param>
        /// <returns>New data segment reference.</returns>
        public static ediDataSegment Set(ref ediDataSegment pDataSegment, ediDataSegment pNewDataSegment) { var old = pDataSegment; if (old != null) old.Dispose(); pDataSegment = pNewDataSegment; return pNewDataSegment; }
    }
}
