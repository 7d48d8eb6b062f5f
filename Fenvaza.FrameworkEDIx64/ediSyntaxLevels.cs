namespace Fenvaza.FrameworkEDIx64
{
    /// <summary>Provides access to the SyntaxLevels object.</summary>            
    public partial class ediSyntaxLevels : CManagedStub {
        #region Handcrafted - Property Get/Set To Support This Classes Properties
        /// <summary>
        /// Count always returns 0, with no stored list behind it, so a loop bounded by Count runs
        /// no iterations.
        /// </summary>
        private int getCount() { return 0; }
        #endregion
        public ediSyntaxLevels() { }
        /// <summary>Assigns the new value to the specified variable and disposes the old value of that variable.</summary>
        /// <param name="pSyntaxLevels">Variable to store the new syntax level in.</param>
        /// <param name="pNewSyntaxLevels">New syntax level object to assign.</param>
        /// <returns>New syntax level reference.</returns>        
        public static ediSyntaxLevels Set(ref ediSyntaxLevels pSyntaxLevels, ediSyntaxLevels pNewSyntaxLevels) { var old = pSyntaxLevels; if (old != null) old.Dispose(); pSyntaxLevels = pNewSyntaxLevels; return pNewSyntaxLevels; }
        /// <summary>Gets the number of syntax levels.</summary>
        public int Count { get { return getCount(); } }
    }
}
