/*
 * Presents Last, High, Low, Average, Frequency and Description as read-only properties, each
 * forwarding to a private getter that returns a constant. Set replaces a held instance, disposing
 * the previous one.
 */
namespace Fenvaza.FrameworkEDIx64
{
    public partial class ediPerformanceCounter : CManagedStub
    {
        #region Handcrafted - Property Get/Set To Support This Classes Properties
        /// <summary>
        /// Each int getter here returns 0 and the description getter returns an empty string, so
        /// the readings never change over the object's life.
        /// </summary>
        private int getLast() { return 0; }
        private int getHigh() { return 0; }
        private int getLow() { return 0; }
        private int getAverage() { return 0; }
        private int getFrequency() { return 0; }
        private string getDescription() { return ""; }
        #endregion
        // Constructor, Destructor and Setter

        public ediPerformanceCounter()
        {
        }

        /// <summary>
        /// A null in the slot skips disposal. A null new value leaves the slot empty.
        /// </summary>
        public static ediPerformanceCounter Set(ref ediPerformanceCounter pPerformanceCounter, ediPerformanceCounter pNewPerformanceCounter)
        {
            ediPerformanceCounter pOldPerformanceCounter = pPerformanceCounter;

            if (null != pOldPerformanceCounter)
                pOldPerformanceCounter.Dispose();

            pPerformanceCounter = pNewPerformanceCounter;

            return pNewPerformanceCounter;
        }

        //  Methods and properties

        public int Last
        {
            get
            {
                return getLast();
            }
        }

        public int High
        {
            get
            {
                return getHigh();
            }
        }

        public int Low
        {
            get
            {
                return getLow();
            }
        }

        /// <summary>
        /// Average is not derived from Last, High and Low; even with all three at 0 it reports its
        /// own constant 0.
        /// </summary>
        public int Average
        {
            get
            {
                return getAverage();
            }
        }

        public int Frequency
        {
            get
            {
                return getFrequency();
            }
        }

        public string Description
        {
            get
            {
                return getDescription();
            }
        }

	}
}
