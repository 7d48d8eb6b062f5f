namespace Fenvaza.FrameworkEDIx64
{
    public partial class ediScmSemanticRule : CManagedStub
    {
        // Constructor, Destructor and Setter

        public ediScmSemanticRule()
        {
        }

        public static ediScmSemanticRule Set(ref ediScmSemanticRule pScmSemanticRule, ediScmSemanticRule pNewScmSemanticRule)
        {
            ediScmSemanticRule pOldScmSemanticRule = pScmSemanticRule;

            if (null != pOldScmSemanticRule)
                pOldScmSemanticRule.Dispose();

            pScmSemanticRule = pNewScmSemanticRule;

            return pNewScmSemanticRule;
        }

        //  Configuration methods and properties

	    public string Description
	    {
		    get
		    {
		        return getDescription();
		    }
	    }

    }
}
