/*
 * Declares a semantic-rule collection whose Count is fixed at 0, and an object-variable stub whose
 * Count, Value and Location are also constants. Each type's Set disposes the instance in a slot,
 * if any, then stores and returns the new one.
 */
namespace Fenvaza.FrameworkEDIx64
{
    public partial class ediScmSemanticRules : CManagedStub
    {
        #region Handcrafted - Property Get/Set To Support This Classes Properties
        /// <summary>
        /// A constant 0, so the collection always reads as empty.
        /// </summary>
        private int getCount() { return 0; }
        #endregion
        // Constructor, Destructor and Setter

        public ediScmSemanticRules()
        {
        }

        public static ediScmSemanticRules Set(ref ediScmSemanticRules pScmSemanticRules, ediScmSemanticRules pNewScmSemanticRules)
        {
            ediScmSemanticRules pOldScmSemanticRules = pScmSemanticRules;

            if (null != pOldScmSemanticRules)
                pOldScmSemanticRules.Dispose();

            pScmSemanticRules = pNewScmSemanticRules;

            return pNewScmSemanticRules;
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
    public partial class ediScmObjectVariable : CManagedStub
    {
        #region Handcrafted - Property Get/Set To Support This Classes Properties
        /// <summary>
        /// Count is 0, and Value and Location are empty strings. All three are read-only, so
        /// callers cannot change them.
        /// </summary>
        private int getCount() { return 0; }
        private string getValue() { return ""; }
        private string getLocation() { return ""; }
        #endregion
        // Constructor, Destructor and Setter

        public ediScmObjectVariable()
        {
        }

        /// <summary>
        /// The old variable is disposed before the slot is overwritten, so a caller holding another
        /// reference to it sees a disposed object.
        /// </summary>
        public static ediScmObjectVariable Set(ref ediScmObjectVariable pScmObjectVariable, ediScmObjectVariable pNewScmObjectVariable)
        {
            ediScmObjectVariable pOldScmObjectVariable = pScmObjectVariable;

            if (null != pOldScmObjectVariable)
                pOldScmObjectVariable.Dispose();

            pScmObjectVariable = pNewScmObjectVariable;

            return pNewScmObjectVariable;
        }

	    //  Generic Collection type conformance (IGenericCollection)
	    public int Count
	    {
		    get
		    {
		        return getCount();
		    }
	    }

	    public string Value
	    {
		    get
		    {
		        return getValue();
		    }
	    }

	    public string Location
	    {
		    get
		    {
		        return getLocation();
		    }
	    }

    }
}
