/*
 * Offers a read-only Description that always yields an empty string. Set disposes the instance
 * already in a slot before storing and returning the new one.
 */
namespace Fenvaza.FrameworkEDIx64
{
    public partial class ediScmSemanticRule : CManagedStub
    {
        #region Handcrafted - Property Get/Set To Support This Classes Properties
        private string getDescription() { return ""; }
        #endregion
        // Constructor, Destructor and Setter

        public ediScmSemanticRule()
        {
        }

        /// <summary>
        /// Returns the same object it stores, so a caller can assign it and use it in one
        /// expression.
        /// </summary>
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
