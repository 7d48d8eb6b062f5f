/*
 * Exposes Name, two counts and two indexed lookups, all backed by getters that return constants.
 * The counts are 0, Name is an empty string and every lookup returns null. Set swaps a held
 * instance after disposing the old one.
 */
namespace Fenvaza.FrameworkEDIx64
{
    public partial class ediScmValueList : CManagedStub
    {
        #region Handcrafted - Property Get/Set To Support This Classes Properties
        private int getValueCount() { return 0; }
        private int getRegExpCount() { return 0; }
        private string getName() { return ""; }
        /// <summary>
        /// Unlike Name, which yields an empty string, both indexed getters return null.
        /// </summary>
        private string getValue(int lIndex) { return null; }
        private string getRegularExpression(int lIndex) { return null; }
        #endregion
        // Constructor, Destructor and Setter

        public ediScmValueList()
        {
        }

        public static ediScmValueList Set(ref ediScmValueList pScmValueList, ediScmValueList pNewScmValueList)
        {
            ediScmValueList pOldScmValueList = pScmValueList;

            if (null != pOldScmValueList)
                pOldScmValueList.Dispose();

            pScmValueList = pNewScmValueList;

            return pNewScmValueList;
        }

        //  Configuration methods and properties

	    public int ValueCount
	    {
		    get
		    {
		        return getValueCount();
		    }
	    }

	    public int RegExpCount
	    {
		    get
		    {
		        return getRegExpCount();
		    }
	    }

	    public string Name
	    {
		    get
		    {
		        return getName();
		    }
	    }

	    /// <summary>
	    /// Any index, including a negative one or one past ValueCount, returns null; no range check
	    /// is made.
	    /// </summary>
	    public string get_Value(int lIndex)
	    {
		    return getValue(lIndex);
	    }

	    /// <summary>
	    /// IndexerName makes this indexer appear to other .NET languages as a property named
	    /// RegularExpression instead of Item.
	    /// </summary>
	    [System.Runtime.CompilerServices.IndexerName("RegularExpression")]
	    public string this[int lIndex]
	    {
		    get
		    {
		        return getRegularExpression(lIndex);
		    }
	    }

    }
}
