namespace Fenvaza.FrameworkEDIx64
{
    public partial class ediScmSemanticRules : CManagedStub
    {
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
        // Constructor, Destructor and Setter

        public ediScmObjectVariable()
        {
        }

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
