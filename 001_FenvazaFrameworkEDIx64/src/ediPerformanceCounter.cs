namespace Fenvaza.FrameworkEDIx64
{
    public partial class ediPerformanceCounter : CManagedStub
    {
        // Constructor, Destructor and Setter

        public ediPerformanceCounter()
        {
        }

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
