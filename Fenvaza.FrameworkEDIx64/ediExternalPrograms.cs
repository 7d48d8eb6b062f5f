namespace Fenvaza.FrameworkEDIx64
{
    /// <summary>Provides access to the ExternalPrograms object, which is a container for external program objects.</summary>
    public partial class ediExternalPrograms : CManagedStub {
        #region Handcrafted - Property Get/Set To Support This Classes Properties
        /// <summary>
        /// Count is always zero because this class keeps no list of programs. Loops bounded by
        /// Count therefore never run.
        /// </summary>
        private int getCount() { return 0; }
        #endregion
        /// <summary>
        /// The constructor stores nothing, so a new collection and a long-used one both report a
        /// Count of zero.
        /// </summary>
        public ediExternalPrograms() { }
        /// <summary>Assigns the new value to the specified variable and disposes the old value of that variable.</summary>
        /// <param name="pExternalPrograms">Variable to store the new external programs in.</param>
        /// <param name="pNewExternalPrograms">New external programs object to assign.</param>
        /// <returns>New external programs reference.</returns>
        public static ediExternalPrograms Set(ref ediExternalPrograms pExternalPrograms, ediExternalPrograms pNewExternalPrograms) { var old = pExternalPrograms; if (old != null) old.Dispose(); pExternalPrograms = pNewExternalPrograms; return pNewExternalPrograms; }
        /// <summary>Gets the number of external programs in the collection.</summary>
        public int Count { get { return getCount(); } }
    }
}
