/*
 * Defines a stub with no state of its own. Its only method besides the constructor, Set, disposes
 * the instance in the given slot, if any, then stores and returns the new one.
 */
namespace Fenvaza.FrameworkEDIx64
{
    public class ediMapiCfg : CManagedStub
    {
        // Constructor, Destructor and Setter

        public ediMapiCfg()
        {
        }

        public static ediMapiCfg Set(ref ediMapiCfg pMapiCfg, ediMapiCfg pNewMapiCfg)
        {
            ediMapiCfg pOldMapiCfg = pMapiCfg;

            if (null != pOldMapiCfg)
                pOldMapiCfg.Dispose();

            pMapiCfg = pNewMapiCfg;

            return pNewMapiCfg;
        }
    }
}
