namespace Fenvaza.FrameworkEDIx64
{
    public partial class ediHttpCfg : CManagedStub
    {
        // Constructor, Destructor and Setter

        public ediHttpCfg()
        {
        }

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
            get
            {
                return getHttpVersion();
            }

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
        // Constructor, Destructor and Setter

        public ediHttpHeaders()
        {
        }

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
            get
            {
                return getCount();
            }
        }


    }

    public partial class ediHttpHeader : CManagedStub
    {
        // Constructor, Destructor and Setter

        public ediHttpHeader()
        {
        }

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
