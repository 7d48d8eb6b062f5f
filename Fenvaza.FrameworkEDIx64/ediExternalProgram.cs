namespace Fenvaza.FrameworkEDIx64
{
    /// <summary>Provides access to the ExternalProgram object.</summary>
    public partial class ediExternalProgram : CManagedStub {   
        #region Handcrafted - Property Get/Set To Support This Classes Properties
        /// <summary>
        /// ProgramID is always the empty string, never null. No member of this class stores an
        /// identifier, so callers cannot use ProgramID to tell two programs apart.
        /// </summary>
        private string getProgramID() { return ""; }
        #endregion
        /// <summary>
        /// The constructor stores nothing, so every instance reports the same ProgramID.
        /// </summary>
        public ediExternalProgram() { }
        /// <summary>Assigns the new value to the specified variable and disposes the old value of that variable.</summary>
        /// <param name="pExternalProgram">Variable to store the new external program in.</param>
        /// <param name="pNewExternalProgram">New external program object to assign.</param>
        /// <returns>New external program reference.</returns>
        public static ediExternalProgram Set(ref ediExternalProgram pExternalProgram, ediExternalProgram pNewExternalProgram) { var old = pExternalProgram; if (old != null) old.Dispose(); pExternalProgram = pNewExternalProgram; return pNewExternalProgram; }
        /// <summary>Gets the ID for the external program.</summary>
        public string ProgramID { get { return getProgramID(); } }
    }
}
