namespace Fenvaza.FrameworkEDIx64
{
    public partial class ediFtpCfg : CManagedStub
    {
        // Constructor, Destructor and Setter

        public ediFtpCfg()
        {
        }

        public static ediFtpCfg Set(ref ediFtpCfg pFtpCfg, ediFtpCfg pNewFtpCfg)
        {
            ediFtpCfg pOldFtpCfg = pFtpCfg;

            if (null != pOldFtpCfg)
                pOldFtpCfg.Dispose();

            pFtpCfg = pNewFtpCfg;

            return pNewFtpCfg;
        }

        //  Configuration methods and properties

        public bool EnablePassive
        {
            get
            {
                return getEnablePassive();
            }

            set
            {
                setEnablePassive(value);
            }
        }
    }
}
