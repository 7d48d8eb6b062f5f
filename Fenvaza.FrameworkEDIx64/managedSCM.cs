/*
 * Declares three stubs: a transaction set and two collections. Each has a Count that always
 * reports 0 and a Set that disposes the instance in a slot before storing the new one. The
 * transaction set's TransactionSetId is an empty string, and MessageId is taken from it.
 */
namespace Fenvaza.FrameworkEDIx64
{
    public partial class ediScmTransactionSet : CManagedStub
    {
        #region Handcrafted - Property Get/Set To Support This Classes Properties
        private int getCount() { return 0; }
        private string getTransactionSetId() { return ""; }
        /// <summary>
        /// MessageId has no value of its own. It calls the transaction-set getter, so the two
        /// properties always match, both empty strings.
        /// </summary>
        private string getMessageId() { return getTransactionSetId(); }
        #endregion
        // Constructor, Destructor and Setter

        public ediScmTransactionSet()
        {
        }

        /// <summary>
        /// If the slot is already null, nothing is disposed. The new value, null or not, is stored
        /// and returned.
        /// </summary>
        public static ediScmTransactionSet Set(ref ediScmTransactionSet pScmTransactionSet, ediScmTransactionSet pNewScmTransactionSet)
        {
            ediScmTransactionSet pOldScmTransactionSet = pScmTransactionSet;

            if (null != pOldScmTransactionSet)
                pOldScmTransactionSet.Dispose();

            pScmTransactionSet = pNewScmTransactionSet;

            return pNewScmTransactionSet;
        }

        //  Generic Collection type conformance (IGenericCollection)
        public int Count
        {
            get
            {
                return getCount();
            }
        }

	    public string TransactionSetId
	    {
		    get
		    {
		        return getTransactionSetId();
		    }
	    }

	    public string MessageId
	    {
		    get
		    {
		        return getMessageId();
		    }
	    }

    }

    public partial class ediScmObjectVariables : CManagedStub
    {
        #region Handcrafted - Property Get/Set To Support This Classes Properties
        /// <summary>
        /// This collection's count is fixed at 0, so callers see it as empty.
        /// </summary>
        private int getCount() { return 0; }
        #endregion
        // Constructor, Destructor and Setter

        public ediScmObjectVariables()
        {
        }

        /// <summary>
        /// The old collection is disposed before the slot is overwritten, so the old reference must
        /// not be used after this call.
        /// </summary>
        public static ediScmObjectVariables Set(ref ediScmObjectVariables pScmObjectVariables, ediScmObjectVariables pNewScmObjectVariables)
        {
            ediScmObjectVariables pOldScmObjectVariables = pScmObjectVariables;

            if (null != pOldScmObjectVariables)
                pOldScmObjectVariables.Dispose();

            pScmObjectVariables = pNewScmObjectVariables;

            return pNewScmObjectVariables;
        }

	    //  Generic Collection type conformance (IGenericCollection)
	    public int Count
	    {
		    get
		    {
		        return getCount();
		    }
	    }


    }

    public partial class ediScmValueLists : CManagedStub
    {
        #region Handcrafted - Property Get/Set To Support This Classes Properties
        /// <summary>
        /// A constant 0, so any loop bounded by Count does no work.
        /// </summary>
        private int getCount() { return 0; }
        #endregion
        // Constructor, Destructor and Setter

        public ediScmValueLists()
        {
        }

        /// <summary>
        /// Returns pNewScmValueLists, the same object now stored in the slot.
        /// </summary>
        public static ediScmValueLists Set(ref ediScmValueLists pScmValueLists, ediScmValueLists pNewScmValueLists)
        {
            ediScmValueLists pOldScmValueLists = pScmValueLists;

            if (null != pOldScmValueLists)
                pOldScmValueLists.Dispose();

            pScmValueLists = pNewScmValueLists;

            return pNewScmValueLists;
        }

        //  Generic Collection type conformance (IGenericCollection)
        public int Count
        {
            get
            {
                return getCount();
            }
        }


    }
}
