/*
 * Keeps one passive-mode flag: EnablePassive reads and writes a private field through paired get
 * and set helpers. Set swaps a held instance after disposing the old one.
 */
namespace Fenvaza.FrameworkEDIx64
{
    public partial class ediFtpCfg : CManagedStub
    {
        #region Handcrafted - Property Get/Set To Support This Classes Properties
        /// <summary>
        /// False on a new instance until EnablePassive is assigned.
        /// </summary>
        private bool m_fEnablePassive;
        private bool getEnablePassive() { return m_fEnablePassive; }
        private void setEnablePassive(bool fNewValue) { m_fEnablePassive = fNewValue; }
        #endregion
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
