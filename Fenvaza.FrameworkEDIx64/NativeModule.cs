internal partial class NativeModule
{
    /// <summary>
    /// Forwards the target, the number 1, the code 8 and the pointer unchanged to
    /// SetDispatchProperty, and returns nothing. The first number in every setter here matches the
    /// digit at the end of the method name, and every sbyte* setter pairs it with code 8. This
    /// method does not check, read or copy the pointer, so a null pointer reaches
    /// SetDispatchProperty as is, and the caller must keep the memory it points to valid until the
    /// call returns.
    /// </summary>
    internal static unsafe void SetCodeItem1(global::IsefCode target, sbyte* value)
    {
        SetDispatchProperty(target, 1, 8, value);
    }

    /// <summary>
    /// The int setters for IsefCode differ only in the number they send (4, 5 or 6); all use code
    /// 3. For example, SetCodeItem5(t, 42) becomes SetDispatchProperty(t, 5, 3, 42). The methods
    /// are static and keep no state, so separate setters can be called in any order.
    /// </summary>
    internal static unsafe void SetCodeItem4(global::IsefCode target, int value)
    {
        SetDispatchProperty(target, 4, 3, value);
    }

    internal static unsafe void SetCodeItem5(global::IsefCode target, int value)
    {
        SetDispatchProperty(target, 5, 3, value);
    }

    internal static unsafe void SetCodeItem6(global::IsefCode target, int value)
    {
        SetDispatchProperty(target, 6, 3, value);
    }

    /// <summary>
    /// IsefCodeImplement follows the usual split. Numbers 1 and 2 take a pointer and send code 8.
    /// Numbers 3, 6 and 7 take an int and send code 3.
    /// </summary>
    internal static unsafe void SetCodeImplementation1(global::IsefCodeImplement target, sbyte* value)
    {
        SetDispatchProperty(target, 1, 8, value);
    }

    internal static unsafe void SetCodeImplementation2(global::IsefCodeImplement target, sbyte* value)
    {
        SetDispatchProperty(target, 2, 8, value);
    }

    /// <summary>
    /// The C# parameter type decides which code the wrapper sends: int here, so code 3. Passing the
    /// same value through SetCodeImplementation1 is not possible, because that method only accepts
    /// a pointer.
    /// </summary>
    internal static unsafe void SetCodeImplementation3(global::IsefCodeImplement target, int value)
    {
        SetDispatchProperty(target, 3, 3, value);
    }

    internal static unsafe void SetCodeImplementation6(global::IsefCodeImplement target, int value)
    {
        SetDispatchProperty(target, 6, 3, value);
    }

    internal static unsafe void SetCodeImplementation7(global::IsefCodeImplement target, int value)
    {
        SetDispatchProperty(target, 7, 3, value);
    }

    /// <summary>
    /// IsefCodePart has a pointer setter for number 1, sent with code 8, and int setters for
    /// numbers 2 and 4, sent with code 3.
    /// </summary>
    internal static unsafe void SetCodePart1(global::IsefCodePart target, sbyte* value)
    {
        SetDispatchProperty(target, 1, 8, value);
    }

    internal static unsafe void SetCodePart2(global::IsefCodePart target, int value)
    {
        SetDispatchProperty(target, 2, 3, value);
    }

    internal static unsafe void SetCodePart4(global::IsefCodePart target, int value)
    {
        SetDispatchProperty(target, 4, 3, value);
    }

    /// <summary>
    /// IsefCodeValue mixes both kinds. Numbers 1, 4 and 10 forward pointers with code 8. Numbers 2,
    /// 3, 5 and 8 forward ints with code 3.
    /// </summary>
    internal static unsafe void SetCodeValue1(global::IsefCodeValue target, sbyte* value)
    {
        SetDispatchProperty(target, 1, 8, value);
    }

    internal static unsafe void SetCodeValue2(global::IsefCodeValue target, int value)
    {
        SetDispatchProperty(target, 2, 3, value);
    }

    internal static unsafe void SetCodeValue3(global::IsefCodeValue target, int value)
    {
        SetDispatchProperty(target, 3, 3, value);
    }

    internal static unsafe void SetCodeValue4(global::IsefCodeValue target, sbyte* value)
    {
        SetDispatchProperty(target, 4, 8, value);
    }

    internal static unsafe void SetCodeValue5(global::IsefCodeValue target, int value)
    {
        SetDispatchProperty(target, 5, 3, value);
    }

    /// <summary>
    /// This is the one IsefCodeValue int setter that sends code 11 instead of 3. SetCodeValue6(t,
    /// 1) sends (t, 6, 11, 1), while SetCodeValue5(t, 1) sends (t, 5, 3, 1). Both signatures take a
    /// plain int, so the code inside the wrapper is the only thing that separates them. A new
    /// setter copied from a neighbour must keep the code of the number it targets.
    /// </summary>
    internal static unsafe void SetCodeValue6(global::IsefCodeValue target, int value)
    {
        SetDispatchProperty(target, 6, 11, value);
    }

    internal static unsafe void SetCodeValue8(global::IsefCodeValue target, int value)
    {
        SetDispatchProperty(target, 8, 3, value);
    }

    /// <summary>
    /// Number 10 is the highest number used for IsefCodeValue; like numbers 1 and 4, it forwards a
    /// pointer with code 8.
    /// </summary>
    internal static unsafe void SetCodeValue10(global::IsefCodeValue target, sbyte* value)
    {
        SetDispatchProperty(target, 10, 8, value);
    }

    /// <summary>
    /// All five IsefCodeImpUse setters, numbers 1 to 5, take a pointer and send code 8; none takes
    /// an int.
    /// </summary>
    internal static unsafe void SetCodeImplementationUse1(global::IsefCodeImpUse target, sbyte* value)
    {
        SetDispatchProperty(target, 1, 8, value);
    }

    internal static unsafe void SetCodeImplementationUse2(global::IsefCodeImpUse target, sbyte* value)
    {
        SetDispatchProperty(target, 2, 8, value);
    }

    internal static unsafe void SetCodeImplementationUse3(global::IsefCodeImpUse target, sbyte* value)
    {
        SetDispatchProperty(target, 3, 8, value);
    }

    internal static unsafe void SetCodeImplementationUse4(global::IsefCodeImpUse target, sbyte* value)
    {
        SetDispatchProperty(target, 4, 8, value);
    }

    internal static unsafe void SetCodeImplementationUse5(global::IsefCodeImpUse target, sbyte* value)
    {
        SetDispatchProperty(target, 5, 8, value);
    }

    /// <summary>
    /// Each table type has exactly one setter, for number 1, taking an int with code 3. The same
    /// shape repeats for the transaction-set, code, value-reference, value-list, object-variable,
    /// semantic-reference, text and composite tables, and for SetSegmentRelations1.
    /// </summary>
    internal static unsafe void SetElementTable1(global::IsefElementTable target, int value)
    {
        SetDispatchProperty(target, 1, 3, value);
    }

    internal static unsafe void SetTransactionSetTable1(global::IsefTransactionsetTable target, int value)
    {
        SetDispatchProperty(target, 1, 3, value);
    }

    internal static unsafe void SetCodeTable1(global::IsefCodeTable target, int value)
    {
        SetDispatchProperty(target, 1, 3, value);
    }

    /// <summary>
    /// IsefSegMask numbers 1 through 7 take pointers with code 8. Numbers 8 through 11 take ints
    /// with code 3, so the parameter type switches between SetSegmentMask7 and SetSegmentMask8.
    /// </summary>
    internal static unsafe void SetSegmentMask1(global::IsefSegMask target, sbyte* value)
    {
        SetDispatchProperty(target, 1, 8, value);
    }

    internal static unsafe void SetSegmentMask2(global::IsefSegMask target, sbyte* value)
    {
        SetDispatchProperty(target, 2, 8, value);
    }

    internal static unsafe void SetSegmentMask3(global::IsefSegMask target, sbyte* value)
    {
        SetDispatchProperty(target, 3, 8, value);
    }

    internal static unsafe void SetSegmentMask4(global::IsefSegMask target, sbyte* value)
    {
        SetDispatchProperty(target, 4, 8, value);
    }

    internal static unsafe void SetSegmentMask5(global::IsefSegMask target, sbyte* value)
    {
        SetDispatchProperty(target, 5, 8, value);
    }

    internal static unsafe void SetSegmentMask6(global::IsefSegMask target, sbyte* value)
    {
        SetDispatchProperty(target, 6, 8, value);
    }

    internal static unsafe void SetSegmentMask7(global::IsefSegMask target, sbyte* value)
    {
        SetDispatchProperty(target, 7, 8, value);
    }

    /// <summary>
    /// SetSegmentMask8 is the first int setter for IsefSegMask. SetSegmentMask8(t, 0) sends (t, 8,
    /// 3, 0), and zero is forwarded like any other int, without a check here.
    /// </summary>
    internal static unsafe void SetSegmentMask8(global::IsefSegMask target, int value)
    {
        SetDispatchProperty(target, 8, 3, value);
    }

    internal static unsafe void SetSegmentMask9(global::IsefSegMask target, int value)
    {
        SetDispatchProperty(target, 9, 3, value);
    }

    internal static unsafe void SetSegmentMask10(global::IsefSegMask target, int value)
    {
        SetDispatchProperty(target, 10, 3, value);
    }

    internal static unsafe void SetSegmentMask11(global::IsefSegMask target, int value)
    {
        SetDispatchProperty(target, 11, 3, value);
    }

    /// <summary>
    /// IsefSegMasks uses pointers for numbers 1 and 2 (code 8) and ints for numbers 3 and 5 (code
    /// 3).
    /// </summary>
    internal static unsafe void SetSegmentMasks1(global::IsefSegMasks target, sbyte* value)
    {
        SetDispatchProperty(target, 1, 8, value);
    }

    internal static unsafe void SetSegmentMasks2(global::IsefSegMasks target, sbyte* value)
    {
        SetDispatchProperty(target, 2, 8, value);
    }

    internal static unsafe void SetSegmentMasks3(global::IsefSegMasks target, int value)
    {
        SetDispatchProperty(target, 3, 3, value);
    }

    internal static unsafe void SetSegmentMasks5(global::IsefSegMasks target, int value)
    {
        SetDispatchProperty(target, 5, 3, value);
    }

    /// <summary>
    /// Both IsefValRef setters, numbers 1 and 2, take pointers and send code 8.
    /// </summary>
    internal static unsafe void SetValueReference1(global::IsefValRef target, sbyte* value)
    {
        SetDispatchProperty(target, 1, 8, value);
    }

    internal static unsafe void SetValueReference2(global::IsefValRef target, sbyte* value)
    {
        SetDispatchProperty(target, 2, 8, value);
    }

    /// <summary>
    /// IsefValList has pointer setters for numbers 1 and 2 and an int setter for number 3, which
    /// sends code 3.
    /// </summary>
    internal static unsafe void SetValueList1(global::IsefValList target, sbyte* value)
    {
        SetDispatchProperty(target, 1, 8, value);
    }

    internal static unsafe void SetValueList2(global::IsefValList target, sbyte* value)
    {
        SetDispatchProperty(target, 2, 8, value);
    }

    internal static unsafe void SetValueList3(global::IsefValList target, int value)
    {
        SetDispatchProperty(target, 3, 3, value);
    }

    /// <summary>
    /// IsefObjVar numbers 1 to 3 are all pointer setters with code 8.
    /// </summary>
    internal static unsafe void SetObjectVariable1(global::IsefObjVar target, sbyte* value)
    {
        SetDispatchProperty(target, 1, 8, value);
    }

    internal static unsafe void SetObjectVariable2(global::IsefObjVar target, sbyte* value)
    {
        SetDispatchProperty(target, 2, 8, value);
    }

    internal static unsafe void SetObjectVariable3(global::IsefObjVar target, sbyte* value)
    {
        SetDispatchProperty(target, 3, 8, value);
    }

    /// <summary>
    /// IsefSemRef uses a pointer for number 1, an int with code 3 for number 2, and a pointer again
    /// for number 7.
    /// </summary>
    internal static unsafe void SetSemanticReference1(global::IsefSemRef target, sbyte* value)
    {
        SetDispatchProperty(target, 1, 8, value);
    }

    internal static unsafe void SetSemanticReference2(global::IsefSemRef target, int value)
    {
        SetDispatchProperty(target, 2, 3, value);
    }

    internal static unsafe void SetSemanticReference7(global::IsefSemRef target, sbyte* value)
    {
        SetDispatchProperty(target, 7, 8, value);
    }

    internal static unsafe void SetValueReferencesTable1(global::IsefValRefsTable target, int value)
    {
        SetDispatchProperty(target, 1, 3, value);
    }

    internal static unsafe void SetValueListsTable1(global::IsefValListsTable target, int value)
    {
        SetDispatchProperty(target, 1, 3, value);
    }

    internal static unsafe void SetObjectVariablesTable1(global::IsefObjVarsTable target, int value)
    {
        SetDispatchProperty(target, 1, 3, value);
    }

    internal static unsafe void SetSemanticReferencesTable1(global::IsefSemRefsTable target, int value)
    {
        SetDispatchProperty(target, 1, 3, value);
    }

    /// <summary>
    /// IsefTextSets uses pointers with code 8 for numbers 1, 2 and 10. Every int setter on this
    /// type, numbers 3 to 9, sends code 11, never 3.
    /// </summary>
    internal static unsafe void SetTextSets1(global::IsefTextSets target, sbyte* value)
    {
        SetDispatchProperty(target, 1, 8, value);
    }

    internal static unsafe void SetTextSets2(global::IsefTextSets target, sbyte* value)
    {
        SetDispatchProperty(target, 2, 8, value);
    }

    /// <summary>
    /// SetTextSets3(t, 0) sends (t, 3, 11, 0). A caller switching from an IsefSegMask int setter to
    /// one of these still passes a plain int, but the code sent becomes 11 instead of 3.
    /// </summary>
    internal static unsafe void SetTextSets3(global::IsefTextSets target, int value)
    {
        SetDispatchProperty(target, 3, 11, value);
    }

    internal static unsafe void SetTextSets4(global::IsefTextSets target, int value)
    {
        SetDispatchProperty(target, 4, 11, value);
    }

    internal static unsafe void SetTextSets5(global::IsefTextSets target, int value)
    {
        SetDispatchProperty(target, 5, 11, value);
    }

    internal static unsafe void SetTextSets6(global::IsefTextSets target, int value)
    {
        SetDispatchProperty(target, 6, 11, value);
    }

    internal static unsafe void SetTextSets7(global::IsefTextSets target, int value)
    {
        SetDispatchProperty(target, 7, 11, value);
    }

    internal static unsafe void SetTextSets8(global::IsefTextSets target, int value)
    {
        SetDispatchProperty(target, 8, 11, value);
    }

    internal static unsafe void SetTextSets9(global::IsefTextSets target, int value)
    {
        SetDispatchProperty(target, 9, 11, value);
    }

    /// <summary>
    /// Number 10 returns to a pointer with code 8 after the run of code-11 int setters from 3 to 9.
    /// </summary>
    internal static unsafe void SetTextSets10(global::IsefTextSets target, sbyte* value)
    {
        SetDispatchProperty(target, 10, 8, value);
    }

    /// <summary>
    /// IsefTextSegs mirrors IsefTextSets with one fewer slot. Numbers 1, 2 and 9 take pointers, and
    /// numbers 3 to 8 take ints sent with code 11.
    /// </summary>
    internal static unsafe void SetTextSegments1(global::IsefTextSegs target, sbyte* value)
    {
        SetDispatchProperty(target, 1, 8, value);
    }

    internal static unsafe void SetTextSegments2(global::IsefTextSegs target, sbyte* value)
    {
        SetDispatchProperty(target, 2, 8, value);
    }

    internal static unsafe void SetTextSegments3(global::IsefTextSegs target, int value)
    {
        SetDispatchProperty(target, 3, 11, value);
    }

    internal static unsafe void SetTextSegments4(global::IsefTextSegs target, int value)
    {
        SetDispatchProperty(target, 4, 11, value);
    }

    internal static unsafe void SetTextSegments5(global::IsefTextSegs target, int value)
    {
        SetDispatchProperty(target, 5, 11, value);
    }

    internal static unsafe void SetTextSegments6(global::IsefTextSegs target, int value)
    {
        SetDispatchProperty(target, 6, 11, value);
    }

    internal static unsafe void SetTextSegments7(global::IsefTextSegs target, int value)
    {
        SetDispatchProperty(target, 7, 11, value);
    }

    internal static unsafe void SetTextSegments8(global::IsefTextSegs target, int value)
    {
        SetDispatchProperty(target, 8, 11, value);
    }

    /// <summary>
    /// Number 9 is the last IsefTextSegs setter and the only pointer setter for this type above
    /// number 2.
    /// </summary>
    internal static unsafe void SetTextSegments9(global::IsefTextSegs target, sbyte* value)
    {
        SetDispatchProperty(target, 9, 8, value);
    }

    /// <summary>
    /// IsefTextComs uses pointers for numbers 1, 2 and 6 and ints with code 11 for numbers 3 to 5.
    /// </summary>
    internal static unsafe void SetTextComments1(global::IsefTextComs target, sbyte* value)
    {
        SetDispatchProperty(target, 1, 8, value);
    }

    internal static unsafe void SetTextComments2(global::IsefTextComs target, sbyte* value)
    {
        SetDispatchProperty(target, 2, 8, value);
    }

    internal static unsafe void SetTextComments3(global::IsefTextComs target, int value)
    {
        SetDispatchProperty(target, 3, 11, value);
    }

    internal static unsafe void SetTextComments4(global::IsefTextComs target, int value)
    {
        SetDispatchProperty(target, 4, 11, value);
    }

    internal static unsafe void SetTextComments5(global::IsefTextComs target, int value)
    {
        SetDispatchProperty(target, 5, 11, value);
    }

    internal static unsafe void SetTextComments6(global::IsefTextComs target, sbyte* value)
    {
        SetDispatchProperty(target, 6, 8, value);
    }

    /// <summary>
    /// IsefTextElms uses pointers for numbers 1, 2 and 5 and ints with code 11 for numbers 3 and 4.
    /// </summary>
    internal static unsafe void SetTextElements1(global::IsefTextElms target, sbyte* value)
    {
        SetDispatchProperty(target, 1, 8, value);
    }

    internal static unsafe void SetTextElements2(global::IsefTextElms target, sbyte* value)
    {
        SetDispatchProperty(target, 2, 8, value);
    }

    internal static unsafe void SetTextElements3(global::IsefTextElms target, int value)
    {
        SetDispatchProperty(target, 3, 11, value);
    }

    internal static unsafe void SetTextElements4(global::IsefTextElms target, int value)
    {
        SetDispatchProperty(target, 4, 11, value);
    }

    internal static unsafe void SetTextElements5(global::IsefTextElms target, sbyte* value)
    {
        SetDispatchProperty(target, 5, 8, value);
    }

    /// <summary>
    /// The four text table types send their int with code 3, not with the code 11 used by the int
    /// setters of IsefTextSets, IsefTextSegs, IsefTextComs and IsefTextElms. The code therefore
    /// depends on the specific property, not on the family of types.
    /// </summary>
    internal static unsafe void SetTextSetsTable1(global::IsefTextSetsTable target, int value)
    {
        SetDispatchProperty(target, 1, 3, value);
    }

    internal static unsafe void SetTextSegmentsTable1(global::IsefTextSegsTable target, int value)
    {
        SetDispatchProperty(target, 1, 3, value);
    }

    internal static unsafe void SetTextCommentsTable1(global::IsefTextComsTable target, int value)
    {
        SetDispatchProperty(target, 1, 3, value);
    }

    internal static unsafe void SetTextElementsTable1(global::IsefTextElmsTable target, int value)
    {
        SetDispatchProperty(target, 1, 3, value);
    }

    /// <summary>
    /// IsefSemanticRule numbers 1 to 9 are all pointer setters with code 8. Each one passes its own
    /// pointer on unchanged, so setting several fields means one call per field.
    /// </summary>
    internal static unsafe void SetSemanticRule1(global::IsefSemanticRule target, sbyte* value)
    {
        SetDispatchProperty(target, 1, 8, value);
    }

    internal static unsafe void SetSemanticRule2(global::IsefSemanticRule target, sbyte* value)
    {
        SetDispatchProperty(target, 2, 8, value);
    }

    internal static unsafe void SetSemanticRule3(global::IsefSemanticRule target, sbyte* value)
    {
        SetDispatchProperty(target, 3, 8, value);
    }

    internal static unsafe void SetSemanticRule4(global::IsefSemanticRule target, sbyte* value)
    {
        SetDispatchProperty(target, 4, 8, value);
    }

    internal static unsafe void SetSemanticRule5(global::IsefSemanticRule target, sbyte* value)
    {
        SetDispatchProperty(target, 5, 8, value);
    }

    internal static unsafe void SetSemanticRule6(global::IsefSemanticRule target, sbyte* value)
    {
        SetDispatchProperty(target, 6, 8, value);
    }

    internal static unsafe void SetSemanticRule7(global::IsefSemanticRule target, sbyte* value)
    {
        SetDispatchProperty(target, 7, 8, value);
    }

    internal static unsafe void SetSemanticRule8(global::IsefSemanticRule target, sbyte* value)
    {
        SetDispatchProperty(target, 8, 8, value);
    }

    internal static unsafe void SetSemanticRule9(global::IsefSemanticRule target, sbyte* value)
    {
        SetDispatchProperty(target, 9, 8, value);
    }

    /// <summary>
    /// IsefSetsSegElement forwards pointers with code 8 for numbers 1, 2, 5, 6, 11, 12, 17 and 18.
    /// It forwards ints with code 3 for numbers 3, 4, 7, 9, 13 and 16.
    /// </summary>
    internal static unsafe void SetSetsSegmentElement1(global::IsefSetsSegElement target, sbyte* value)
    {
        SetDispatchProperty(target, 1, 8, value);
    }

    internal static unsafe void SetSetsSegmentElement2(global::IsefSetsSegElement target, sbyte* value)
    {
        SetDispatchProperty(target, 2, 8, value);
    }

    internal static unsafe void SetSetsSegmentElement3(global::IsefSetsSegElement target, int value)
    {
        SetDispatchProperty(target, 3, 3, value);
    }

    internal static unsafe void SetSetsSegmentElement4(global::IsefSetsSegElement target, int value)
    {
        SetDispatchProperty(target, 4, 3, value);
    }

    internal static unsafe void SetSetsSegmentElement5(global::IsefSetsSegElement target, sbyte* value)
    {
        SetDispatchProperty(target, 5, 8, value);
    }

    internal static unsafe void SetSetsSegmentElement6(global::IsefSetsSegElement target, sbyte* value)
    {
        SetDispatchProperty(target, 6, 8, value);
    }

    internal static unsafe void SetSetsSegmentElement7(global::IsefSetsSegElement target, int value)
    {
        SetDispatchProperty(target, 7, 3, value);
    }

    internal static unsafe void SetSetsSegmentElement9(global::IsefSetsSegElement target, int value)
    {
        SetDispatchProperty(target, 9, 3, value);
    }

    /// <summary>
    /// The pointer and int setters on IsefSetsSegElement are not split into ranges. For example, 9
    /// is an int while 11 and 12 are pointers, so the wrapper must be chosen by number rather than
    /// by position.
    /// </summary>
    internal static unsafe void SetSetsSegmentElement11(global::IsefSetsSegElement target, sbyte* value)
    {
        SetDispatchProperty(target, 11, 8, value);
    }

    internal static unsafe void SetSetsSegmentElement12(global::IsefSetsSegElement target, sbyte* value)
    {
        SetDispatchProperty(target, 12, 8, value);
    }

    internal static unsafe void SetSetsSegmentElement13(global::IsefSetsSegElement target, int value)
    {
        SetDispatchProperty(target, 13, 3, value);
    }

    internal static unsafe void SetSetsSegmentElement16(global::IsefSetsSegElement target, int value)
    {
        SetDispatchProperty(target, 16, 3, value);
    }

    internal static unsafe void SetSetsSegmentElement17(global::IsefSetsSegElement target, sbyte* value)
    {
        SetDispatchProperty(target, 17, 8, value);
    }

    internal static unsafe void SetSetsSegmentElement18(global::IsefSetsSegElement target, sbyte* value)
    {
        SetDispatchProperty(target, 18, 8, value);
    }

    /// <summary>
    /// IsefSetsCode has the two-member shape shared with IsefSegCode and IsefComCode: a pointer for
    /// number 1 with code 8, and an int for number 2 with code 3.
    /// </summary>
    internal static unsafe void SetSetsCode1(global::IsefSetsCode target, sbyte* value)
    {
        SetDispatchProperty(target, 1, 8, value);
    }

    internal static unsafe void SetSetsCode2(global::IsefSetsCode target, int value)
    {
        SetDispatchProperty(target, 2, 3, value);
    }

    /// <summary>
    /// Same layout as IsefSetsCode: number 1 forwards a pointer with code 8, and number 2 forwards
    /// an int with code 3.
    /// </summary>
    internal static unsafe void SetSegmentCode1(global::IsefSegCode target, sbyte* value)
    {
        SetDispatchProperty(target, 1, 8, value);
    }

    internal static unsafe void SetSegmentCode2(global::IsefSegCode target, int value)
    {
        SetDispatchProperty(target, 2, 3, value);
    }

    /// <summary>
    /// IsefComposite uses pointers for numbers 1, 6 and 16 and ints with code 3 for numbers 2, 3,
    /// 8, 10 and 11.
    /// </summary>
    internal static unsafe void SetComposite1(global::IsefComposite target, sbyte* value)
    {
        SetDispatchProperty(target, 1, 8, value);
    }

    internal static unsafe void SetComposite2(global::IsefComposite target, int value)
    {
        SetDispatchProperty(target, 2, 3, value);
    }

    internal static unsafe void SetComposite3(global::IsefComposite target, int value)
    {
        SetDispatchProperty(target, 3, 3, value);
    }

    internal static unsafe void SetComposite6(global::IsefComposite target, sbyte* value)
    {
        SetDispatchProperty(target, 6, 8, value);
    }

    internal static unsafe void SetComposite8(global::IsefComposite target, int value)
    {
        SetDispatchProperty(target, 8, 3, value);
    }

    internal static unsafe void SetComposite10(global::IsefComposite target, int value)
    {
        SetDispatchProperty(target, 10, 3, value);
    }

    internal static unsafe void SetComposite11(global::IsefComposite target, int value)
    {
        SetDispatchProperty(target, 11, 3, value);
    }

    internal static unsafe void SetComposite16(global::IsefComposite target, sbyte* value)
    {
        SetDispatchProperty(target, 16, 8, value);
    }

    internal static unsafe void SetCompositeTable1(global::IsefCompositeTable target, int value)
    {
        SetDispatchProperty(target, 1, 3, value);
    }

    /// <summary>
    /// IsefSetsComposite forwards pointers with code 8 for numbers 1, 2, 5, 6, 10, 14 and 15. It
    /// forwards ints with code 3 for numbers 3, 4, 7, 9 and 16.
    /// </summary>
    internal static unsafe void SetSetsComposite1(global::IsefSetsComposite target, sbyte* value)
    {
        SetDispatchProperty(target, 1, 8, value);
    }

    internal static unsafe void SetSetsComposite2(global::IsefSetsComposite target, sbyte* value)
    {
        SetDispatchProperty(target, 2, 8, value);
    }

    internal static unsafe void SetSetsComposite3(global::IsefSetsComposite target, int value)
    {
        SetDispatchProperty(target, 3, 3, value);
    }

    internal static unsafe void SetSetsComposite4(global::IsefSetsComposite target, int value)
    {
        SetDispatchProperty(target, 4, 3, value);
    }

    internal static unsafe void SetSetsComposite5(global::IsefSetsComposite target, sbyte* value)
    {
        SetDispatchProperty(target, 5, 8, value);
    }

    internal static unsafe void SetSetsComposite6(global::IsefSetsComposite target, sbyte* value)
    {
        SetDispatchProperty(target, 6, 8, value);
    }

    internal static unsafe void SetSetsComposite7(global::IsefSetsComposite target, int value)
    {
        SetDispatchProperty(target, 7, 3, value);
    }

    internal static unsafe void SetSetsComposite9(global::IsefSetsComposite target, int value)
    {
        SetDispatchProperty(target, 9, 3, value);
    }

    internal static unsafe void SetSetsComposite10(global::IsefSetsComposite target, sbyte* value)
    {
        SetDispatchProperty(target, 10, 8, value);
    }

    internal static unsafe void SetSetsComposite14(global::IsefSetsComposite target, sbyte* value)
    {
        SetDispatchProperty(target, 14, 8, value);
    }

    internal static unsafe void SetSetsComposite15(global::IsefSetsComposite target, sbyte* value)
    {
        SetDispatchProperty(target, 15, 8, value);
    }

    /// <summary>
    /// Number 16 is an int setter here, while IsefComposite's number 16 takes a pointer. The same
    /// number can carry a different type on a different target type.
    /// </summary>
    internal static unsafe void SetSetsComposite16(global::IsefSetsComposite target, int value)
    {
        SetDispatchProperty(target, 16, 3, value);
    }

    /// <summary>
    /// IsefSegComposite has the most varied setters in this class. Numbers 1 to 6, 8, 9 and 12 take
    /// pointers with code 8, and numbers 7, 10, 11, 13, 16 and 20 take ints with code 3. Numbers 15
    /// and 19 take an IDispatch.
    /// </summary>
    internal static unsafe void SetSegmentComposite1(global::IsefSegComposite target, sbyte* value)
    {
        SetDispatchProperty(target, 1, 8, value);
    }

    internal static unsafe void SetSegmentComposite2(global::IsefSegComposite target, sbyte* value)
    {
        SetDispatchProperty(target, 2, 8, value);
    }

    internal static unsafe void SetSegmentComposite3(global::IsefSegComposite target, sbyte* value)
    {
        SetDispatchProperty(target, 3, 8, value);
    }

    internal static unsafe void SetSegmentComposite4(global::IsefSegComposite target, sbyte* value)
    {
        SetDispatchProperty(target, 4, 8, value);
    }

    internal static unsafe void SetSegmentComposite5(global::IsefSegComposite target, sbyte* value)
    {
        SetDispatchProperty(target, 5, 8, value);
    }

    internal static unsafe void SetSegmentComposite6(global::IsefSegComposite target, sbyte* value)
    {
        SetDispatchProperty(target, 6, 8, value);
    }

    /// <summary>
    /// Number 7 is the only int setter among IsefSegComposite's first nine numbers; the others in
    /// that range all forward pointers.
    /// </summary>
    internal static unsafe void SetSegmentComposite7(global::IsefSegComposite target, int value)
    {
        SetDispatchProperty(target, 7, 3, value);
    }

    internal static unsafe void SetSegmentComposite8(global::IsefSegComposite target, sbyte* value)
    {
        SetDispatchProperty(target, 8, 8, value);
    }

    internal static unsafe void SetSegmentComposite9(global::IsefSegComposite target, sbyte* value)
    {
        SetDispatchProperty(target, 9, 8, value);
    }

    internal static unsafe void SetSegmentComposite10(global::IsefSegComposite target, int value)
    {
        SetDispatchProperty(target, 10, 3, value);
    }

    internal static unsafe void SetSegmentComposite11(global::IsefSegComposite target, int value)
    {
        SetDispatchProperty(target, 11, 3, value);
    }

    internal static unsafe void SetSegmentComposite12(global::IsefSegComposite target, sbyte* value)
    {
        SetDispatchProperty(target, 12, 8, value);
    }

    internal static unsafe void SetSegmentComposite13(global::IsefSegComposite target, int value)
    {
        SetDispatchProperty(target, 13, 3, value);
    }

    /// <summary>
    /// This and SetSegmentComposite19 are the only setters here that take an IDispatch, and both
    /// send code 9. The object reference passes through untouched, with no null check, so whatever
    /// SetDispatchProperty does with it decides how a null or released object is handled.
    /// </summary>
    internal static unsafe void SetSegmentComposite15(global::IsefSegComposite target, global::IDispatch value)
    {
        SetDispatchProperty(target, 15, 9, value);
    }

    internal static unsafe void SetSegmentComposite16(global::IsefSegComposite target, int value)
    {
        SetDispatchProperty(target, 16, 3, value);
    }

    /// <summary>
    /// Like number 15, number 19 forwards an IDispatch with code 9. SetSegmentComposite19(t, obj)
    /// becomes SetDispatchProperty(t, 19, 9, obj).
    /// </summary>
    internal static unsafe void SetSegmentComposite19(global::IsefSegComposite target, global::IDispatch value)
    {
        SetDispatchProperty(target, 19, 9, value);
    }

    internal static unsafe void SetSegmentComposite20(global::IsefSegComposite target, int value)
    {
        SetDispatchProperty(target, 20, 3, value);
    }

    /// <summary>
    /// IsefSegCodeValue forwards pointers with code 8 for numbers 1 and 4 and ints with code 3 for
    /// numbers 2, 3, 5 and 6. This matches IsefCodeValue for numbers 1 to 6, except that
    /// IsefCodeValue's number 6 sends code 11.
    /// </summary>
    internal static unsafe void SetSegmentCodeValue1(global::IsefSegCodeValue target, sbyte* value)
    {
        SetDispatchProperty(target, 1, 8, value);
    }

    internal static unsafe void SetSegmentCodeValue2(global::IsefSegCodeValue target, int value)
    {
        SetDispatchProperty(target, 2, 3, value);
    }

    internal static unsafe void SetSegmentCodeValue3(global::IsefSegCodeValue target, int value)
    {
        SetDispatchProperty(target, 3, 3, value);
    }

    internal static unsafe void SetSegmentCodeValue4(global::IsefSegCodeValue target, sbyte* value)
    {
        SetDispatchProperty(target, 4, 8, value);
    }

    internal static unsafe void SetSegmentCodeValue5(global::IsefSegCodeValue target, int value)
    {
        SetDispatchProperty(target, 5, 3, value);
    }

    /// <summary>
    /// This number 6 sends code 3, so SetSegmentCodeValue6(t, 1) sends (t, 6, 3, 1), while
    /// SetCodeValue6(t, 1) sends (t, 6, 11, 1).
    /// </summary>
    internal static unsafe void SetSegmentCodeValue6(global::IsefSegCodeValue target, int value)
    {
        SetDispatchProperty(target, 6, 3, value);
    }

    internal static unsafe void SetSegmentRelations1(global::IsefSegRelations target, int value)
    {
        SetDispatchProperty(target, 1, 3, value);
    }

    /// <summary>
    /// IsefSegRelation alternates pointer and int setters: numbers 1 and 3 forward pointers with
    /// code 8, and numbers 2 and 4 forward ints with code 3.
    /// </summary>
    internal static unsafe void SetSegmentRelation1(global::IsefSegRelation target, sbyte* value)
    {
        SetDispatchProperty(target, 1, 8, value);
    }

    internal static unsafe void SetSegmentRelation2(global::IsefSegRelation target, int value)
    {
        SetDispatchProperty(target, 2, 3, value);
    }

    internal static unsafe void SetSegmentRelation3(global::IsefSegRelation target, sbyte* value)
    {
        SetDispatchProperty(target, 3, 8, value);
    }

    internal static unsafe void SetSegmentRelation4(global::IsefSegRelation target, int value)
    {
        SetDispatchProperty(target, 4, 3, value);
    }

    /// <summary>
    /// IsefSetsCodeValue has the same six-number layout as IsefSegCodeValue: pointers for numbers 1
    /// and 4, and ints with code 3 for numbers 2, 3, 5 and 6.
    /// </summary>
    internal static unsafe void SetSetsCodeValue1(global::IsefSetsCodeValue target, sbyte* value)
    {
        SetDispatchProperty(target, 1, 8, value);
    }

    internal static unsafe void SetSetsCodeValue2(global::IsefSetsCodeValue target, int value)
    {
        SetDispatchProperty(target, 2, 3, value);
    }

    internal static unsafe void SetSetsCodeValue3(global::IsefSetsCodeValue target, int value)
    {
        SetDispatchProperty(target, 3, 3, value);
    }

    internal static unsafe void SetSetsCodeValue4(global::IsefSetsCodeValue target, sbyte* value)
    {
        SetDispatchProperty(target, 4, 8, value);
    }

    internal static unsafe void SetSetsCodeValue5(global::IsefSetsCodeValue target, int value)
    {
        SetDispatchProperty(target, 5, 3, value);
    }

    internal static unsafe void SetSetsCodeValue6(global::IsefSetsCodeValue target, int value)
    {
        SetDispatchProperty(target, 6, 3, value);
    }

    /// <summary>
    /// IsefINI numbers 1 to 5 are all pointer setters with code 8.
    /// </summary>
    internal static unsafe void SetIniSettings1(global::IsefINI target, sbyte* value)
    {
        SetDispatchProperty(target, 1, 8, value);
    }

    internal static unsafe void SetIniSettings2(global::IsefINI target, sbyte* value)
    {
        SetDispatchProperty(target, 2, 8, value);
    }

    internal static unsafe void SetIniSettings3(global::IsefINI target, sbyte* value)
    {
        SetDispatchProperty(target, 3, 8, value);
    }

    internal static unsafe void SetIniSettings4(global::IsefINI target, sbyte* value)
    {
        SetDispatchProperty(target, 4, 8, value);
    }

    internal static unsafe void SetIniSettings5(global::IsefINI target, sbyte* value)
    {
        SetDispatchProperty(target, 5, 8, value);
    }

    /// <summary>
    /// IsefSTD numbers 1 to 3 are all int setters with code 3.
    /// </summary>
    internal static unsafe void SetStandardSettings1(global::IsefSTD target, int value)
    {
        SetDispatchProperty(target, 1, 3, value);
    }

    internal static unsafe void SetStandardSettings2(global::IsefSTD target, int value)
    {
        SetDispatchProperty(target, 2, 3, value);
    }

    internal static unsafe void SetStandardSettings3(global::IsefSTD target, int value)
    {
        SetDispatchProperty(target, 3, 3, value);
    }

    /// <summary>
    /// IsefVER has a single setter: number 1, a pointer sent with code 8.
    /// </summary>
    internal static unsafe void SetVersionInfo1(global::IsefVER target, sbyte* value)
    {
        SetDispatchProperty(target, 1, 8, value);
    }

    /// <summary>
    /// IsefPrivate has an int setter with code 3 for number 1 and a pointer setter with code 8 for
    /// number 6.
    /// </summary>
    internal static unsafe void SetPrivateData1(global::IsefPrivate target, int value)
    {
        SetDispatchProperty(target, 1, 3, value);
    }

    internal static unsafe void SetPrivateData6(global::IsefPrivate target, sbyte* value)
    {
        SetDispatchProperty(target, 6, 8, value);
    }

    /// <summary>
    /// IsefComCode follows the two-member shape: a pointer for number 1 and an int for number 2.
    /// </summary>
    internal static unsafe void SetComCode1(global::IsefComCode target, sbyte* value)
    {
        SetDispatchProperty(target, 1, 8, value);
    }

    internal static unsafe void SetComCode2(global::IsefComCode target, int value)
    {
        SetDispatchProperty(target, 2, 3, value);
    }

    /// <summary>
    /// IsefComCodeValue forwards pointers for numbers 1 and 2 and an int with code 3 for number 3.
    /// </summary>
    internal static unsafe void SetComCodeValue1(global::IsefComCodeValue target, sbyte* value)
    {
        SetDispatchProperty(target, 1, 8, value);
    }

    internal static unsafe void SetComCodeValue2(global::IsefComCodeValue target, sbyte* value)
    {
        SetDispatchProperty(target, 2, 8, value);
    }

    internal static unsafe void SetComCodeValue3(global::IsefComCodeValue target, int value)
    {
        SetDispatchProperty(target, 3, 3, value);
    }

    /// <summary>
    /// IsefComElement numbers 1 to 6, 8 and 9 take pointers with code 8. Number 7 is its only int
    /// setter.
    /// </summary>
    internal static unsafe void SetComElement1(global::IsefComElement target, sbyte* value)
    {
        SetDispatchProperty(target, 1, 8, value);
    }

    internal static unsafe void SetComElement2(global::IsefComElement target, sbyte* value)
    {
        SetDispatchProperty(target, 2, 8, value);
    }

    internal static unsafe void SetComElement3(global::IsefComElement target, sbyte* value)
    {
        SetDispatchProperty(target, 3, 8, value);
    }

    internal static unsafe void SetComElement4(global::IsefComElement target, sbyte* value)
    {
        SetDispatchProperty(target, 4, 8, value);
    }

    internal static unsafe void SetComElement5(global::IsefComElement target, sbyte* value)
    {
        SetDispatchProperty(target, 5, 8, value);
    }

    internal static unsafe void SetComElement6(global::IsefComElement target, sbyte* value)
    {
        SetDispatchProperty(target, 6, 8, value);
    }

    /// <summary>
    /// Number 7 sends code 3, so SetComElement7(t, 5) becomes SetDispatchProperty(t, 7, 3, 5). The
    /// pointer setters on each side of it send code 8.
    /// </summary>
    internal static unsafe void SetComElement7(global::IsefComElement target, int value)
    {
        SetDispatchProperty(target, 7, 3, value);
    }

    internal static unsafe void SetComElement8(global::IsefComElement target, sbyte* value)
    {
        SetDispatchProperty(target, 8, 8, value);
    }

    internal static unsafe void SetComElement9(global::IsefComElement target, sbyte* value)
    {
        SetDispatchProperty(target, 9, 8, value);
    }
}
