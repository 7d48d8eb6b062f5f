/*
 * Wraps native EDI objects for managed callers and defines the argument types carried by its
 * notifications. The schema, interconnect-mailbag and segment classes get their values in one of
 * two ways: by calling a FrameworkEDIMarshalCppToCs function, or by reading an int straight from
 * memory. Both start from m_pAccessibleObject moved back 24 ints. When m_pAccessibleObject is
 * null, every getter returns 0 or false and never touches native memory. Each of these classes has
 * a static Set that disposes the old reference before storing the new one. The five EventArgs
 * classes are read-only holders whose fields are filled only by their constructors.
 */
namespace Fenvaza.FrameworkEDI
{
    /// <summary>
    /// Managed view of a native schema object, reached through the pointer kept in the CManagedStub
    /// base.
    /// </summary>
    public class ediSchema : CManagedStub
    {
        public ediSchema()
        {
        }

        /// <summary>
        /// Calls the base cleanup first, then tells the garbage collector not to run a finalizer
        /// for this instance.
        /// </summary>
        public override void Dispose()
        {
            base.Dispose(true, 1);
            System.GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Replaces the object held in pSchema, disposing the previous one if there was one, and
        /// returns the new one. If the same instance is passed as both arguments, it is disposed
        /// before being stored back. pNewSchema may be null, which just clears the reference.
        /// </summary>
        public static ediSchema Set(ref ediSchema pSchema, ediSchema pNewSchema)
        {
            ediSchema oldSchema = pSchema;

            if (null != oldSchema)
            {
                oldSchema.Dispose();
            }

            pSchema = pNewSchema;
            return pNewSchema;
        }

        /// <summary>
        /// Count comes from a native call rather than a direct memory read.
        /// </summary>
        unsafe public int Count
        {
            get
            {
                int lCount = 0;

                if (null != (int*)m_pAccessibleObject)
                {
                    // Subtracting 24 from an int pointer moves it back 24 ints, which is 96 bytes.
                    // That address is then passed to the native function as the internal schema
                    // pointer.
                    lCount = (int)FrameworkEDIMarshalCppToCs.EDI_get_SchemaCount((CInternalSchema*)((int*)m_pAccessibleObject - 24));
                }

                return lCount;
            }
        }

        unsafe public int SchemaType
        {
            get
            {
                int lSchemaType = 0;

                if (null != (int*)m_pAccessibleObject)
                {
                    // The read is at base + 54 ints, where base is m_pAccessibleObject minus 24.
                    // That puts it 30 ints, or 120 bytes, past m_pAccessibleObject.
                    lSchemaType = *(((int*)m_pAccessibleObject - 24) + 54);
                }

                return lSchemaType;
            }
        }

        unsafe public int Agency
        {
            get
            {
                int lAgency = 0;

                if (null != (int*)m_pAccessibleObject)
                {
                    // The net offset is -24 + 55 = 31 ints past m_pAccessibleObject, the slot
                    // right after SchemaType.
                    lAgency = *(((int*)m_pAccessibleObject - 24) + 55);
                }

                return lAgency;
            }
        }

        unsafe public int Handle
        {
            get
            {
                int lHandle = 0;

                if (null != (int*)m_pAccessibleObject)
                {
                    // Reads the int 19 ints (-24 + 43), or 76 bytes, past m_pAccessibleObject, so
                    // this handle is read from memory without a native call.
                    lHandle = *(((int*)m_pAccessibleObject - 24) + 43);
                }

                return lHandle;
            }
        }

        /// <summary>
        /// Returns 1 when the native import reports a result of zero or more. Returns 0 without
        /// calling native code when there is no pointer. On a negative result it calls
        /// ThrowLastError, and if that call returns, the result stays 0.
        /// </summary>
        unsafe public int Import()
        {
            int lResult = 0;

            if (null != (int*)m_pAccessibleObject)
            {
                if (FrameworkEDIMarshalCppToCs.EDI_Import_Schema((CInternalSchema*)((int*)m_pAccessibleObject - 24)) >= 0)
                {
                    lResult = 1;
                }
                else
                {
                    ThrowLastError();
                }
            }

            return lResult;
        }
    }

    /// <summary>
    /// Managed view of a native interconnect mailbag. Unlike ediSchema, both of its values are
    /// fetched through native calls.
    /// </summary>
    public class ediInterconnectMailbag : CManagedStub
    {
        public ediInterconnectMailbag()
        {
        }

        public override void Dispose()
        {
            base.Dispose(true, 1);
            System.GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Works the same way as ediSchema.Set: the old mailbag is disposed before the new one is
        /// assigned and returned.
        /// </summary>
        public static ediInterconnectMailbag Set(ref ediInterconnectMailbag pInterconnectMailbag, ediInterconnectMailbag pNewInterconnectMailbag)
        {
            ediInterconnectMailbag oldInterconnectMailbag = pInterconnectMailbag;

            if (null != oldInterconnectMailbag)
            {
                oldInterconnectMailbag.Dispose();
            }

            pInterconnectMailbag = pNewInterconnectMailbag;
            return pNewInterconnectMailbag;
        }

        unsafe public int Count
        {
            get
            {
                int lCount = 0;

                if (null != (int*)m_pAccessibleObject)
                {
                    lCount = (int)FrameworkEDIMarshalCppToCs.EDI_get_ICMailbagCount((CInternalInterconnectMailbag*)((int*)m_pAccessibleObject - 24));
                }

                return lCount;
            }
        }

        unsafe public int Handle
        {
            get
            {
                int lHandle = 0;

                if (null != (int*)m_pAccessibleObject)
                {
                    // The native result is cast to int, and the same base pointer
                    // (m_pAccessibleObject minus 24 ints) is passed in.
                    lHandle = (int)FrameworkEDIMarshalCppToCs.EDI_get_ICMailbagHandle((CInternalInterconnectMailbag*)((int*)m_pAccessibleObject - 24));
                }

                return lHandle;
            }
        }
    }

    /// <summary>
    /// Managed view of a native segment definition. Most of its properties are plain int reads at
    /// fixed offsets from the shifted base.
    /// </summary>
    public class ediScmDataSegment : CManagedStub
    {
        public ediScmDataSegment()
        {
        }

        public override void Dispose()
        {
            base.Dispose(true, 1);
            System.GC.SuppressFinalize(this);
        }

        public static ediScmDataSegment Set(ref ediScmDataSegment pScmDataSegment, ediScmDataSegment pNewScmDataSegment)
        {
            ediScmDataSegment oldScmDataSegment = pScmDataSegment;

            if (null != oldScmDataSegment)
            {
                oldScmDataSegment.Dispose();
            }

            pScmDataSegment = pNewScmDataSegment;
            return pNewScmDataSegment;
        }

        unsafe public int LoopLevel
        {
            get
            {
                int lLoopLevel = 0;

                if (null != (int*)m_pAccessibleObject)
                {
                    // The net offset is -24 + 67 = 43 ints past m_pAccessibleObject. The other
                    // properties below follow the same pattern with their own indexes.
                    lLoopLevel = *(((int*)m_pAccessibleObject - 24) + 67);
                }

                return lLoopLevel;
            }
        }

        unsafe public int Area
        {
            get
            {
                int lArea = 0;

                if (null != (int*)m_pAccessibleObject)
                {
                    lArea = *(((int*)m_pAccessibleObject - 24) + 69);
                }

                return lArea;
            }
        }

        unsafe public int MaximumUse
        {
            get
            {
                int lMaximumUse = 0;

                if (null != (int*)m_pAccessibleObject)
                {
                    // Reads index 71, which is 47 ints past m_pAccessibleObject.
                    lMaximumUse = *(((int*)m_pAccessibleObject - 24) + 71);
                }

                return lMaximumUse;
            }

            set
            {
            }
        }

        unsafe public int OrdinalNumber
        {
            get
            {
                int lOrdinalNumber = 0;

                if (null != (int*)m_pAccessibleObject)
                {
                    lOrdinalNumber = *(((int*)m_pAccessibleObject - 24) + 72);
                }

                return lOrdinalNumber;
            }
        }

        unsafe public int Position
        {
            get
            {
                int lPosition = 0;

                if (null != (int*)m_pAccessibleObject)
                {
                    // Position and Sequence are at indexes 77 and 78, which are 53 and 54 ints
                    // past m_pAccessibleObject.
                    lPosition = *(((int*)m_pAccessibleObject - 24) + 77);
                }

                return lPosition;
            }
        }

        unsafe public int Sequence
        {
            get
            {
                int lSequence = 0;

                if (null != (int*)m_pAccessibleObject)
                {
                    lSequence = *(((int*)m_pAccessibleObject - 24) + 78);
                }

                return lSequence;
            }
        }

        unsafe public int MaximumLoopRepeat
        {
            get
            {
                int lMaximumLoopRepeat = 0;

                if (null != (int*)m_pAccessibleObject)
                {
                    lMaximumLoopRepeat = *(((int*)m_pAccessibleObject - 24) + 79);
                }

                return lMaximumLoopRepeat;
            }
        }

        unsafe public int Count
        {
            get
            {
                int lCount = 0;

                if (null != (int*)m_pAccessibleObject)
                {
                    // The count of inner segments is fetched natively, with the shifted pointer
                    // passed as the internal definition-segment type.
                    lCount = (int)FrameworkEDIMarshalCppToCs.EDI_get_InnerSegmentCount((CInternalDefSegment*)((int*)m_pAccessibleObject - 24));
                }

                return lCount;
            }
        }

        /// <summary>
        /// Any nonzero int at index 88, which is 64 ints past m_pAccessibleObject, gives true. A
        /// null pointer gives false.
        /// </summary>
        unsafe public bool IsApplied()
        {
            bool lApplied = false;

            if (null != (int*)m_pAccessibleObject)
            {
                if (0 != *(((int*)m_pAccessibleObject - 24) + 88))
                {
                    lApplied = true;
                }
                else
                {
                    lApplied = false;
                }
            }

            return lApplied;
        }
    }

    /// <summary>
    /// Event data for a notification that has a severity, a numeric code and a text description.
    /// The values are fixed once the object is built.
    /// </summary>
    public class ediEventNotify : System.EventArgs
    {
        public ediEventNotify(EventIDConstants Severity, int lErrorCode, string sErrorDescription)
        {
            m_Severity = Severity;
            m_lErrorCode = lErrorCode;
            m_sErrorDescription = sErrorDescription;
        }

        public EventIDConstants Severity
        {
            get
            {
                return m_Severity;
            }
        }

        public int ErrorCode
        {
            get
            {
                return m_lErrorCode;
            }
        }

        public string ErrorDescription
        {
            get
            {
                return m_sErrorDescription;
            }
        }

        private EventIDConstants m_Severity;
        private int m_lErrorCode;
        private string m_sErrorDescription;
    }

    /// <summary>
    /// Event data that pairs an info type with one numeric value and one string value. All three
    /// are set only in the constructor.
    /// </summary>
    public class ediEventNotifyInfo : System.EventArgs
    {
        public ediEventNotifyInfo(EventIDConstants eventInfoType, int lNumericInfo, string sStringInfo)
        {
            m_EventInfoType = eventInfoType;
            m_lNumericInfo = lNumericInfo;
            m_sStringInfo = sStringInfo;
        }

        public EventIDConstants EventInfoType
        {
            get
            {
                return m_EventInfoType;
            }
        }

        public int NumericInfo
        {
            get
            {
                return m_lNumericInfo;
            }
        }

        public string StringInfo
        {
            get
            {
                return m_sStringInfo;
            }
        }

        private EventIDConstants m_EventInfoType;
        private int m_lNumericInfo;
        private string m_sStringInfo;
    }

    /// <summary>
    /// Event data for progress reports: the kind of progress, its state and a percent value, stored
    /// exactly as passed.
    /// </summary>
    public class ediProgressNotify : System.EventArgs
    {
        public ediProgressNotify(ProgressTypeConstants ProgressType, ProgressStateConstants ProgressState, int lPercent)
        {
            m_ProgressType = ProgressType;
            m_ProgressState = ProgressState;
            m_lPercent = lPercent;
        }

        public ProgressTypeConstants ProgressType
        {
            get
            {
                return m_ProgressType;
            }
        }

        public ProgressStateConstants ProgressState
        {
            get
            {
                return m_ProgressState;
            }
        }

        public int Percent
        {
            get
            {
                return m_lPercent;
            }
        }

        private ProgressTypeConstants m_ProgressType;
        private ProgressStateConstants m_ProgressState;
        private int m_lPercent;
    }

    /// <summary>
    /// Event data naming a DLL file, together with a handle and one string parameter and one
    /// numeric parameter. Each property returns the matching constructor argument unchanged.
    /// </summary>
    public class ediDllNotifyInfo : System.EventArgs
    {
        public ediDllNotifyInfo(string sDllFileName, int lHandle, string sParameter, int lParameter)
        {
            m_sDllFileName = sDllFileName;
            m_lHandle = lHandle;
            m_sParameter = sParameter;
            m_lParameter = lParameter;
        }

        public string DllFileName
        {
            get
            {
                return m_sDllFileName;
            }
        }

        public int Handle
        {
            get
            {
                return m_lHandle;
            }
        }

        public string StringParam
        {
            get
            {
                return m_sParameter;
            }
        }

        public int NumParam
        {
            get
            {
                return m_lParameter;
            }
        }

        private string m_sDllFileName;
        private string m_sParameter;
        private int m_lHandle;
        private int m_lParameter;
    }

    /// <summary>
    /// Event data describing a change in a directory: the change type, the affected path and a
    /// description, all read-only after construction.
    /// </summary>
    public class ediDirChangeNotify : System.EventArgs
    {
        public ediDirChangeNotify(DirChangeIDConstants DirChangeType, string sFilePathName, string sDescription)
        {
            m_DirChangeType = DirChangeType;
            m_sFilePathName = sFilePathName;
            m_sDescription = sDescription;
        }

        public DirChangeIDConstants DirChangeType
        {
            get
            {
                return m_DirChangeType;
            }
        }

        public string FilePathName
        {
            get
            {
                return m_sFilePathName;
            }
        }

        public string Description
        {
            get
            {
                return m_sDescription;
            }
        }

        private DirChangeIDConstants m_DirChangeType;
        private string m_sFilePathName;
        private string m_sDescription;
    }
}
