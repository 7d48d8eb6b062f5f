namespace Fenvaza.FrameworkEDIx64
{
    /// <summary>Provides access to the Performance object.</summary>
    public partial class ediPerformance : CManagedStub {
        #region Handcrafted - Property Get/Set To Support This Classes Properties
        /// <summary>
        /// Count is fixed at zero because this object holds no counters.
        /// </summary>
        private int getCount() { return 0; }
        #endregion
        public ediPerformance() { }
        /// <summary>Assigns the new value to the specified variable and disposes the old value of that variable.</summary>
        /// <param name="pPerformance">Variable to store the new performance in.</param>
        /// <param name="pNewPerformance">New performance object to assign.</param>
        /// <returns>New performance reference.</returns>
        public static ediPerformance Set(ref ediPerformance pPerformance, ediPerformance pNewPerformance) { var old = pPerformance; if (old != null) old.Dispose(); pPerformance = pNewPerformance; return pNewPerformance; }
        /// <summary>
        /// Count stays zero for every instance, so loops over performance counters never execute.
        /// </summary>
        public int Count { get { return getCount(); } }
    }
}
