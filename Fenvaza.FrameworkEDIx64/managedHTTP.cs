/*
 * Holds HTTP settings in ediHttpCfg, plus a header collection and a single-header stub. ediHttpCfg
 * keeps each send, receive, Isapi and ActiveX setting in its own private field behind a get/set
 * property, storing values exactly as assigned. Only HeadersBuffer is read-only, and it is always
 * empty. ediHttpHeaders reports a Count of 0, and ediHttpHeader stores a Value but reports an
 * empty Name. Each class has a Set that disposes the instance in a slot before storing the new
 * one.
 */
namespace Fenvaza.FrameworkEDIx64
{
    public partial class ediHttpCfg : CManagedStub
    {
        #region Handcrafted - Property Get/Set To Support This Classes Properties
        /// <summary>
        /// String settings start as empty strings. The setters store null or any other text as
        /// given, so a getter can return null after an assignment.
        /// </summary>
        private string m_sHttpVersion = "";
        private string m_sSendVerb = "";
        private string m_sSendAcceptTypes = "";
        private string m_sSendReferrer = "";
        /// <summary>
        /// Flag words are plain ints that start at 0; no bit meanings are defined or checked here.
        /// </summary>
        private int m_iSendFlags;
        private string m_sReceiveVerb = "";
        private string m_sReceiveAcceptTypes = "";
        private string m_sReceiveReferrer = "";
        private int m_iReceiveFlags;
        private string m_sIsapiExtension = "";
        private string m_sIsapiActiveXProgID = "";
        private string m_sActiveXRunProc = "";
        private string m_sActiveXRetProc = "";
        private string m_sActiveXFinalProc = "";
        private string m_sActiveXParam = "";
        /// <summary>
        /// False on a new instance until EnableProcessResponse is set.
        /// </summary>
        private bool m_fEnableProcessResponse;
        private string m_sResponseOutput = "";
        private string getHttpVersion() { return m_sHttpVersion; }
        private void setHttpVersion(string sNewValue) { m_sHttpVersion = sNewValue; }
        private string getSendVerb() { return m_sSendVerb; }
        private void setSendVerb(string sNewValue) { m_sSendVerb = sNewValue; }
        private string getSendAcceptTypes() { return m_sSendAcceptTypes; }
        private void setSendAcceptTypes(string sNewValue) { m_sSendAcceptTypes = sNewValue; }
        private string getSendReferrer() { return m_sSendReferrer; }
        private void setSendReferrer(string sNewValue) { m_sSendReferrer = sNewValue; }
        private int getSendFlags() { return m_iSendFlags; }
        private void setSendFlags(int nNewValue) { m_iSendFlags = nNewValue; }
        private string getReceiveVerb() { return m_sReceiveVerb; }
        private void setReceiveVerb(string sNewValue) { m_sReceiveVerb = sNewValue; }
        private string getReceiveAcceptTypes() { return m_sReceiveAcceptTypes; }
        private void setReceiveAcceptTypes(string sNewValue) { m_sReceiveAcceptTypes = sNewValue; }
        private string getReceiveReferrer() { return m_sReceiveReferrer; }
        private void setReceiveReferrer(string sNewValue) { m_sReceiveReferrer = sNewValue; }
        private int getReceiveFlags() { return m_iReceiveFlags; }
        private void setReceiveFlags(int nNewValue) { m_iReceiveFlags = nNewValue; }
        private string getIsapiExtension() { return m_sIsapiExtension; }
        private void setIsapiExtension(string sNewValue) { m_sIsapiExtension = sNewValue; }
        private string getIsapiActiveXProgID() { return m_sIsapiActiveXProgID; }
        private void setIsapiActiveXProgID(string sNewValue) { m_sIsapiActiveXProgID = sNewValue; }
        private string getActiveXRunProc() { return m_sActiveXRunProc; }
        private void setActiveXRunProc(string sNewValue) { m_sActiveXRunProc = sNewValue; }
        private string getActiveXRetProc() { return m_sActiveXRetProc; }
        private void setActiveXRetProc(string sNewValue) { m_sActiveXRetProc = sNewValue; }
        private string getActiveXFinalProc() { return m_sActiveXFinalProc; }
        private void setActiveXFinalProc(string sNewValue) { m_sActiveXFinalProc = sNewValue; }
        private string getActiveXParam() { return m_sActiveXParam; }
        private void setActiveXParam(string sNewValue) { m_sActiveXParam = sNewValue; }
        private bool getEnableProcessResponse() { return m_fEnableProcessResponse; }
        private void setEnableProcessResponse(bool fNewValue) { m_fEnableProcessResponse = fNewValue; }
        private string getResponseOutput() { return m_sResponseOutput; }
        private void setResponseOutput(string sNewValue) { m_sResponseOutput = sNewValue; }
        /// <summary>
        /// Not backed by a field: HeadersBuffer has no setter, and this getter always returns an
        /// empty string.
        /// </summary>
        private string getHeadersBuffer() { return ""; }
        #endregion
        // Constructor, Destructor and Setter

        public ediHttpCfg()
        {
        }

        /// <summary>
        /// A null slot skips disposal. The method returns pNewHttpCfg so the caller can use it at
        /// once.
        /// </summary>
        public static ediHttpCfg Set(ref ediHttpCfg pHttpCfg, ediHttpCfg pNewHttpCfg)
        {
            ediHttpCfg pOldHttpCfg = pHttpCfg;

            if (null != pOldHttpCfg)
                pOldHttpCfg.Dispose();

            pHttpCfg = pNewHttpCfg;

            return pNewHttpCfg;
        }

        //  Configuration methods and properties

        public string HttpVersion
        {
            // Reads the field directly; the result is an empty string until HttpVersion is
            // assigned.
            get
            {
                return getHttpVersion();
            }

            // Stores the text as given; no version format is checked.
            set
            {
                setHttpVersion(value);
            }
        }

        public string SendVerb
        {
            get
            {
                return getSendVerb();
            }

            // Any text is accepted as a verb. The send and receive verbs are stored separately, so
            // changing one leaves the other as it was.
            set
            {
                setSendVerb(value);
            }
        }

        public string SendAcceptTypes
        {
            get
            {
                return getSendAcceptTypes();
            }

            // Kept as one string; nothing here splits or validates the list of types.
            set
            {
                setSendAcceptTypes(value);
            }
        }

        public string SendReferrer
        {
            get
            {
                return getSendReferrer();
            }

            // Stored as is; an empty string is what a new instance reports.
            set
            {
                setSendReferrer(value);
            }
        }

        public int SendFlags
        {
            get
            {
                return getSendFlags();
            }

            // Any int, negative included, is stored; no mask is applied.
            set
            {
                setSendFlags(value);
            }
        }

        public string ReceiveVerb
        {
            get
            {
                return getReceiveVerb();
            }

            // Independent of SendVerb; a new instance reports an empty string for both.
            set
            {
                setReceiveVerb(value);
            }
        }

        public string ReceiveAcceptTypes
        {
            get
            {
                return getReceiveAcceptTypes();
            }

            // Held apart from SendAcceptTypes; setting one never copies into the other.
            set
            {
                setReceiveAcceptTypes(value);
            }
        }

        public string ReceiveReferrer
        {
            get
            {
                return getReceiveReferrer();
            }

            // Stored unchanged, null included.
            set
            {
                setReceiveReferrer(value);
            }
        }

        public int ReceiveFlags
        {
            get
            {
                return getReceiveFlags();
            }

            // Separate from SendFlags; both start at 0 and accept any int.
            set
            {
                setReceiveFlags(value);
            }
        }

        public string IsapiExtension
        {
            get
            {
                return getIsapiExtension();
            }

            // Stored as given; nothing here checks that the extension exists.
            set
            {
                setIsapiExtension(value);
            }
        }

        public string IsapiActiveXProgID
        {
            get
            {
                return getIsapiActiveXProgID();
            }

            // Stored as text only; this setter creates no object from it.
            set
            {
                setIsapiActiveXProgID(value);
            }
        }

        public string ActiveXRunProc
        {
            get
            {
                return getActiveXRunProc();
            }

            // The run, return and final procedure names are three independent fields, so setting
            // one leaves the others untouched.
            set
            {
                setActiveXRunProc(value);
            }
        }

        public string ActiveXRetProc
        {
            get
            {
                return getActiveXRetProc();
            }

            set
            {
                setActiveXRetProc(value);
            }
        }

        public string ActiveXFinalProc
        {
            get
            {
                return getActiveXFinalProc();
            }

            set
            {
                setActiveXFinalProc(value);
            }
        }

        public string ActiveXParam
        {
            get
            {
                return getActiveXParam();
            }

            // A single string, stored as given and returned unchanged.
            set
            {
                setActiveXParam(value);
            }
        }

        public bool EnableProcessResponse
        {
            get
            {
                return getEnableProcessResponse();
            }

            // Changing this flag does not touch ResponseOutput.
            set
            {
                setEnableProcessResponse(value);
            }
        }

        public string ResponseOutput
        {
            get
            {
                return getResponseOutput();
            }

            // Writable by callers; the getter returns the stored text, which is empty until set.
            set
            {
                setResponseOutput(value);
            }
        }

        public string HeadersBuffer
        {
            get
            {
                return getHeadersBuffer();
            }
        }

    }

    public partial class ediHttpHeaders : CManagedStub
    {
        #region Handcrafted - Property Get/Set To Support This Classes Properties
        private int getCount() { return 0; }
        #endregion
        // Constructor, Destructor and Setter

        public ediHttpHeaders()
        {
        }

        /// <summary>
        /// Disposes the collection held in the slot, if any, before storing and returning the new
        /// one.
        /// </summary>
        public static ediHttpHeaders Set(ref ediHttpHeaders pHttpHeaders, ediHttpHeaders pNewHttpHeaders)
        {
            ediHttpHeaders pOldHttpHeaders = pHttpHeaders;

            if (null != pOldHttpHeaders)
                pOldHttpHeaders.Dispose();

            pHttpHeaders = pNewHttpHeaders;

            return pNewHttpHeaders;
        }

        //  Generic Collection type conformance (IGenericCollection)
        public int Count
        {
            // Always 0 because getCount returns a constant, so a loop from 0 to Count - 1 never
            // runs.
            get
            {
                return getCount();
            }
        }


    }

    public partial class ediHttpHeader : CManagedStub
    {
        #region Handcrafted - Property Get/Set To Support This Classes Properties
        /// <summary>
        /// Value starts empty and keeps what was assigned. Name comes from a getter that always
        /// returns an empty string, so setting Value never gives the header a name.
        /// </summary>
        private string m_sValue = "";
        private string getValue() { return m_sValue; }
        private void setValue(string sNewValue) { m_sValue = sNewValue; }
        private string getName() { return ""; }
        #endregion
        // Constructor, Destructor and Setter

        public ediHttpHeader()
        {
        }

        /// <summary>
        /// A null new header leaves the slot empty after the old one is disposed.
        /// </summary>
        public static ediHttpHeader Set(ref ediHttpHeader pHttpHeader, ediHttpHeader pNewHttpHeader)
        {
            ediHttpHeader pOldHttpHeader = pHttpHeader;

            if (null != pOldHttpHeader)
                pOldHttpHeader.Dispose();

            pHttpHeader = pNewHttpHeader;

            return pNewHttpHeader;
        }

        //  Configuration methods and properties

        public string Name
        {
            get
            {
                return getName();
            }
        }

        public string Value
        {
            get
            {
                return getValue();
            }

            set
            {
                setValue(value);
            }
        }

    }
}
