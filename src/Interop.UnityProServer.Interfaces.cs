/*
 * Declares managed views of a COM automation server's object model, so .NET code can drive it
 * through runtime-callable wrappers. IApplication is the entry point: GetCurrentProject hands out
 * an IProject, and that same IProject reference is what the application's target, connection and
 * command methods take back as pProject. The hardware tree is walked by IConfNode.ChildrenList,
 * which returns an IConfNodes collection whose Item, AddChild, ReplaceChild and enumerator yield
 * IConfNode again. Bus, Buses, Application and Rack are coclass-style interfaces that share a Guid
 * with the interface they extend. No state is held on the managed side; every call goes straight
 * into the server.
 */
namespace UnityProServer
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// A dual interface: early-bound calls go through the vtable in declaration order, and
    /// late-bound IDispatch calls go by DispId. Inserting, removing or reordering a member shifts
    /// every later vtable slot, so calls would reach the wrong native method. Changing a DispId
    /// only breaks late-bound callers. No member sets PreserveSig, so a failing HRESULT from the
    /// server is thrown as an exception instead of being returned.
    /// </summary>
    [ComImport, Guid("06BEE8EC-42B8-11d4-A1E9-000629A2F326"), InterfaceType(ComInterfaceType.InterfaceIsDual), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IProject
    {
        /// <summary>
        /// One call returns the version string plus four integers through out parameters.
        /// PutVersion takes the same four integers in the same order, so values read here can be
        /// edited and written back without reshuffling.
        /// </summary>
        [DispId(10), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetVersion(out int plVersionAutoIncrementset, out int plBuildVersion, out int plMajorVersion, out int plMinorVersion);
        [DispId(0x15), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void PutVersion([In] int lVersionAutoIncrementset, [In] int lBuildVersion, [In] int lMajorVersion, [In] int lMinorVersion);
        /// <summary>
        /// Build, BuildAll and Analyze take no arguments and return nothing. Success or failure is
        /// known only from whether the call throws.
        /// </summary>
        [DispId(0x16), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Build();
        [DispId(0x17), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void BuildAll();
        [DispId(0x18), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Analyze();
        /// <summary>
        /// UnmanagedType.Struct marshals each argument and the result as a VARIANT. Callers pass
        /// boxed values and must check and cast the returned object themselves.
        /// </summary>
        [DispId(0x19), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object ListDeletedById([In, MarshalAs(UnmanagedType.Struct)] object SignatureBegin, [In, MarshalAs(UnmanagedType.Struct)] object SignatureEnd, [In, MarshalAs(UnmanagedType.Struct)] object Filter);
        /// <summary>
        /// The result stays a raw 16-bit integer and is not converted to bool, so callers test it
        /// against zero themselves.
        /// </summary>
        [DispId(0x1a), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        short IsModified();
        [DispId(0x1b), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void TransferAllPCtoPLC();
        [DispId(0x1c), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Save();
        [DispId(0x1d), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SaveAs([In, MarshalAs(UnmanagedType.BStr)] string FileName);
        /// <summary>
        /// Type and both outputs travel as VARIANTs, while Name is a plain BSTR. The caller must
        /// test the runtime type of pSearchResult and pTypesFound before using them.
        /// </summary>
        [DispId(30), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Search([In, MarshalAs(UnmanagedType.Struct)] object Type, [In, MarshalAs(UnmanagedType.BStr)] string Name, [MarshalAs(UnmanagedType.Struct)] out object pSearchResult, [MarshalAs(UnmanagedType.Struct)] out object pTypesFound);
        /// <summary>
        /// ExportOption is optional with a default of 0, so Export(path) sends 0 as the second
        /// argument.
        /// </summary>
        [DispId(0x21), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Export([In, MarshalAs(UnmanagedType.BStr)] string FileNameToExport, [In, Optional, DefaultParameterValue(0)] int ExportOption);
        /// <summary>
        /// get_PrivateInfo and set_PrivateInfo share DispId 0x23 because they are the get and put
        /// halves of one property that takes FileName as its key. C# cannot declare a named
        /// property with parameters, so the pair appears as two methods. IDispatch callers tell
        /// them apart by invoke kind.
        /// </summary>
        [DispId(0x23), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_PrivateInfo([In, MarshalAs(UnmanagedType.BStr)] string FileName);
        /// <summary>
        /// The key comes first and the new value last, matching the argument order of a property
        /// put.
        /// </summary>
        [DispId(0x23), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_PrivateInfo([In, MarshalAs(UnmanagedType.BStr)] string FileName, [In, MarshalAs(UnmanagedType.BStr)] string pVal);
        /// <summary>
        /// The parameter array goes in as a VARIANT, and a second VARIANT comes back through the
        /// out parameter. Both need casting on the managed side.
        /// </summary>
        [DispId(0x24), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SaveDataFromPLC([In, MarshalAs(UnmanagedType.BStr)] string FileName, [In, MarshalAs(UnmanagedType.Struct)] object varSaveParametersArray, [Optional, DefaultParameterValue(0), MarshalAs(UnmanagedType.Struct)] out object pvarSaveParametersArrayUsed);
        [DispId(0x25), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RestoreDataToPLC([In, MarshalAs(UnmanagedType.BStr)] string FileName);
        [DispId(0x26), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SaveArchive([In, MarshalAs(UnmanagedType.BStr)] string bsArchiveFilename);
        [DispId(0x27), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void PutPrivateFile([In, MarshalAs(UnmanagedType.BStr)] string bstrFullPathWithName);
        /// <summary>
        /// Besides the VARIANT result, the server reports a separate file count through pNbFiles,
        /// so callers can read the count without unpacking the VARIANT first.
        /// </summary>
        [DispId(40), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetPrivateFiles([In, MarshalAs(UnmanagedType.BStr)] string bsFilter, out int pNbFiles);
        [DispId(0x29), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetTmpPath();
        /// <summary>
        /// The setting value comes back through an out VARIANT rather than as the return value. Its
        /// runtime type depends on the setting asked for.
        /// </summary>
        [DispId(0x2a), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetProjectSettingValue([In, MarshalAs(UnmanagedType.BStr)] string bsSettingIdent, [MarshalAs(UnmanagedType.Struct)] out object varSettingValue);
    }

    /// <summary>
    /// Every IProject member is declared again here with the same DispIds and in the same order.
    /// COM interop does not place inherited members into a derived ComImport interface's vtable, so
    /// a derived interface has to repeat the base members first. This interface adds nothing after
    /// them, so its layout matches IProject slot for slot. Any edit to IProject must be mirrored
    /// here in the same position.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("EFEBB186-AEAE-4e74-BEDC-51F40DAA26B4"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IProject2 : IProject
    {
        /// <summary>
        /// These declarations hide the inherited ones. A call through an IProject2 reference binds
        /// to these slots, not to IProject's.
        /// </summary>
        [DispId(10), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetVersion(out int plVersionAutoIncrementset, out int plBuildVersion, out int plMajorVersion, out int plMinorVersion);
        [DispId(0x15), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void PutVersion([In] int lVersionAutoIncrementset, [In] int lBuildVersion, [In] int lMajorVersion, [In] int lMinorVersion);
        [DispId(0x16), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Build();
        [DispId(0x17), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void BuildAll();
        [DispId(0x18), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Analyze();
        [DispId(0x19), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object ListDeletedById([In, MarshalAs(UnmanagedType.Struct)] object SignatureBegin, [In, MarshalAs(UnmanagedType.Struct)] object SignatureEnd, [In, MarshalAs(UnmanagedType.Struct)] object Filter);
        [DispId(0x1a), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        short IsModified();
        [DispId(0x1b), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void TransferAllPCtoPLC();
        [DispId(0x1c), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Save();
        [DispId(0x1d), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SaveAs([In, MarshalAs(UnmanagedType.BStr)] string FileName);
        [DispId(30), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Search([In, MarshalAs(UnmanagedType.Struct)] object Type, [In, MarshalAs(UnmanagedType.BStr)] string Name, [MarshalAs(UnmanagedType.Struct)] out object pSearchResult, [MarshalAs(UnmanagedType.Struct)] out object pTypesFound);
        [DispId(0x21), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Export([In, MarshalAs(UnmanagedType.BStr)] string FileNameToExport, [In, Optional, DefaultParameterValue(0)] int ExportOption);
        [DispId(0x23), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_PrivateInfo([In, MarshalAs(UnmanagedType.BStr)] string FileName);
        [DispId(0x23), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_PrivateInfo([In, MarshalAs(UnmanagedType.BStr)] string FileName, [In, MarshalAs(UnmanagedType.BStr)] string pVal);
        [DispId(0x24), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SaveDataFromPLC([In, MarshalAs(UnmanagedType.BStr)] string FileName, [In, MarshalAs(UnmanagedType.Struct)] object varSaveParametersArray, [Optional, DefaultParameterValue(0), MarshalAs(UnmanagedType.Struct)] out object pvarSaveParametersArrayUsed);
        [DispId(0x25), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RestoreDataToPLC([In, MarshalAs(UnmanagedType.BStr)] string FileName);
        [DispId(0x26), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SaveArchive([In, MarshalAs(UnmanagedType.BStr)] string bsArchiveFilename);
        [DispId(0x27), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void PutPrivateFile([In, MarshalAs(UnmanagedType.BStr)] string bstrFullPathWithName);
        [DispId(40), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetPrivateFiles([In, MarshalAs(UnmanagedType.BStr)] string bsFilter, out int pNbFiles);
        [DispId(0x29), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetTmpPath();
        [DispId(0x2a), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetProjectSettingValue([In, MarshalAs(UnmanagedType.BStr)] string bsSettingIdent, [MarshalAs(UnmanagedType.Struct)] out object varSettingValue);
    }

    /// <summary>
    /// IsExtended here has DispId 2 and IsMain DispId 7, whereas IBus and IConfNode use 7 and 8 for
    /// the same pair. Code that dispatches by DispId therefore cannot share ids between racks and
    /// buses.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsDual), Guid("952F5893-8F98-49E2-BFBD-A5F787D2BF7D"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), DefaultMember("Name")]
    public interface IRack
    {
        /// <summary>
        /// IsExtended and IsMain return a raw int, not a bool, so callers compare with zero.
        /// </summary>
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int IsExtended();
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int IsMain();
        [DispId(8), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void DisplayEditor();
        [DispId(9), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CloseEditor();
        [DispId(10), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Export([In, MarshalAs(UnmanagedType.BStr)] string bstrFileName);
    }

    /// <summary>
    /// Because this interface extends IEnumerable, foreach works on the collection. The enumeration
    /// itself goes through the GetEnumerator declared with DispId -4.
    /// </summary>
    [ComImport, Guid("D262E9A3-12F7-4a64-9B05-DD19513028E2"), InterfaceType(ComInterfaceType.InterfaceIsDual), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IRacks : IEnumerable
    {
        /// <summary>
        /// All four lookup keys are required in C#, so callers must supply every one, even the keys
        /// they do not use. Which key the server honours is decided on its side.
        /// </summary>
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Rack Item([In] int lTopoNumber, [In] int lExtendedNumber, [In] int Id, [In, MarshalAs(UnmanagedType.Struct)] object IndexNameKey);
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ImportChild([In, MarshalAs(UnmanagedType.BStr)] string bsFileName);
        /// <summary>
        /// The new child's position is given by a topo number and an extended number, and its kind
        /// by part number and version strings. The created child comes back as a Rack.
        /// </summary>
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Rack AddChild([In] int lTopoNumber, [In] int lExtendedNumber, [In, MarshalAs(UnmanagedType.BStr)] string bsPartNumber, [In, MarshalAs(UnmanagedType.BStr)] string bsVersion);
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void DeleteChild([In] int lTopoNumber, [In] int lExtendedNumber);
        /// <summary>
        /// The destination is one topo/extended pair. The source is five pairs, one per level in
        /// the order bus, drop, rack, module, channel, each a topo number and an aux-rack flag, for
        /// twelve integers in all. Swapping any two silently moves a different object.
        /// </summary>
        [DispId(8), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void MoveChild([In] int lDestTopoNumber, [In] int lDestExtendedNumber, [In] int lFromBUSTopoNumber, [In] int lFromBUSIsAuxRack, [In] int lFromDROPTopoNumber, [In] int lFromDROPIsAuxRack, [In] int lFromRACKTopoNumber, [In] int lFromRACKIsAuxRack, [In] int lFromMODULETopoNumber, [In] int lFromMODULEIsAuxRack, [In] int lFromCHANNELTopoNumber, [In] int lFromCHANNELIsAuxRack);
        /// <summary>
        /// ReplaceChild takes the current part number and version first, then the new pair.
        /// Swapping the two pairs asks for the reverse replacement.
        /// </summary>
        [DispId(9), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Rack ReplaceChild([In] int lTopoNumber, [In] int lExtendedNumber, [In, MarshalAs(UnmanagedType.BStr)] string bsActualPartNumber, [In, MarshalAs(UnmanagedType.BStr)] string bsActualVersion, [In, MarshalAs(UnmanagedType.BStr)] string bsNewPartNumber, [In, MarshalAs(UnmanagedType.BStr)] string bsNewVersion);
        /// <summary>
        /// DispId -4 is the standard IDispatch id for a new enumerator. The custom marshaler wraps
        /// the server's IEnumVARIANT as a managed IEnumerator, which is how foreach reaches the
        /// server.
        /// </summary>
        [DispId(-4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalCookie="", MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        IEnumerator GetEnumerator();
    }

    /// <summary>
    /// Step ids are looked up by variable name and returned as int. AnalyzeSFCStepIDs takes the
    /// requested steps as a VARIANT and returns both the checked steps and error strings as out
    /// VARIANTs.
    /// </summary>
    [ComImport, Guid("A0DD7B67-9206-4ef0-BBA2-CE33225569A1"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ISFCSection
    {
        [DispId(0x101), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int GetStepIdFromVariableName([In, MarshalAs(UnmanagedType.BStr)] string stepName);
        [DispId(0x102), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void AnalyzeSFCStepIDs([In, MarshalAs(UnmanagedType.Struct)] object varPEOStepsWish, [MarshalAs(UnmanagedType.Struct)] out object pvarPEOStepsChecked, [MarshalAs(UnmanagedType.Struct)] out object pvarSourceErrListStrings);
    }

    /// <summary>
    /// The vtable order follows the declaration order here, not the DispId values, so members must
    /// stay in place even where their ids are not consecutive.
    /// </summary>
    [ComImport, Guid("7AFD0FF5-CCE7-11d4-A254-0006290515BB"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ISection
    {
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Delete();
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void DisplayEditor();
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CloseEditor();
        /// <summary>
        /// ExportOption defaults to 0 when omitted, as in IProject.Export.
        /// </summary>
        [DispId(8), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Export([In, MarshalAs(UnmanagedType.BStr)] string FileNameToExport, [In, Optional, DefaultParameterValue(0)] int ExportOption);
        /// <summary>
        /// NewTask is required. NewBrother is marked Optional with no default, so omitting it
        /// passes Type.Missing, which interop sends as a VARIANT meaning "parameter not found".
        /// lAfter defaults to 0.
        /// </summary>
        [DispId(9), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void MoveToTask([In, MarshalAs(UnmanagedType.Struct)] object NewTask, [In, Optional, MarshalAs(UnmanagedType.Struct)] object NewBrother, [In, Optional, DefaultParameterValue(0)] int lAfter);
        /// <summary>
        /// Attaching takes the function module's integer id, while detaching takes no argument, so
        /// the detach needs no id from the caller.
        /// </summary>
        [DispId(10), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void AttachSectionToFctModule([In] int IdOfFctModule);
        [DispId(11), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void DetachSectionToFctModule();
        /// <summary>
        /// The string has no [In] attribute, but a by-value string parameter marshals in only
        /// anyway.
        /// </summary>
        [DispId(12), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void DisplayEditorControl([MarshalAs(UnmanagedType.BStr)] string bstrHMIRWPasswrd);
        [DispId(13), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CloseEditorControl([MarshalAs(UnmanagedType.BStr)] string bstrHMIRWPasswrd);
        /// <summary>
        /// Three values come back, yet SetActivationCondition accepts only the name and logic. The
        /// lock state can be read through this interface but not written.
        /// </summary>
        [DispId(14), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetActivationCondition([MarshalAs(UnmanagedType.BStr)] out string pbsVarName, out int pusLogic, out int pusLockSate);
        [DispId(15), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetActivationCondition([In, MarshalAs(UnmanagedType.BStr)] string bsVarName, [In] int usLogic);
        /// <summary>
        /// Both arguments are unsigned 16-bit values, so callers holding int values must cast them
        /// and keep them within 0 to 65535.
        /// </summary>
        [DispId(0x12), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetSelectedRemoteIO([In] ushort usReadIO, [In] ushort usWiteIO);
    }

    /// <summary>
    /// Holds the application-level calls: profile, display window, project lifecycle, PLC and
    /// simulator connection, and archive handling. Methods that end in an IProject parameter act on
    /// the project obtained from GetCurrentProject.
    /// </summary>
    [ComImport, Guid("83A0CF74-8835-46F2-BCB1-F8A1E0FAE25D"), InterfaceType(ComInterfaceType.InterfaceIsDual), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IApplication
    {
        /// <summary>
        /// Both profile values return as out VARIANTs. PutProfile, by contrast, takes plain
        /// strings.
        /// </summary>
        [DispId(28), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetProfile([Out, MarshalAs(UnmanagedType.Struct)] out object vProfilName, [Out, MarshalAs(UnmanagedType.Struct)] out object vUserName);
        /// <summary>
        /// SetDisplayPosition takes four ints and an enum, but GetDisplayPosition returns all five
        /// as object. A position read back must be unboxed, for example (int)plLeft, and the state
        /// cast to epsrShowState before it can be passed in again.
        /// </summary>
        [DispId(25), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetDisplayPosition([In] int lLeft, [In] int lTop, [In] int lRight, [In] int lBottom, [In, ComAliasName("UnityProServer.epsrShowState")] epsrShowState eShowState);
        [DispId(26), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetDisplayPosition([Out, MarshalAs(UnmanagedType.Struct)] out object plLeft, [Out, MarshalAs(UnmanagedType.Struct)] out object plTop, [Out, MarshalAs(UnmanagedType.Struct)] out object plRight, [Out, MarshalAs(UnmanagedType.Struct)] out object plBottom, [Out, MarshalAs(UnmanagedType.Struct)] out object peShowState);
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void DisplayStart([ComAliasName("UnityProServer.epsrHmiOptions")] epsrHmiOptions OptionReadWrite, [MarshalAs(UnmanagedType.BStr)] string comandLine);
        /// <summary>
        /// The project arrives through an out parameter, not as the return value. Callers keep this
        /// reference to pass as pProject to the connection and command methods below.
        /// </summary>
        [DispId(50), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetCurrentProject([In] int lWriteAccessToken, [In] int lCurrentInstance, [In, MarshalAs(UnmanagedType.BStr)] string bstrPassWord, [Out, MarshalAs(UnmanagedType.Interface)] out IProject ppProject);
        [DispId(17), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void NewProject([MarshalAs(UnmanagedType.BStr)] string bstrProjectName, [MarshalAs(UnmanagedType.BStr)] string bstrPartNumber, [MarshalAs(UnmanagedType.BStr)] string bstrVersion);
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void TransferAllPLCToPC();
        [DispId(33), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ImportProject([MarshalAs(UnmanagedType.BStr)] string sourceFilename);
        [DispId(24), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ProjectClose();
        /// <summary>
        /// pProject defaults to null, so omitting it sends a null interface pointer. How the server
        /// treats that is decided on its side.
        /// </summary>
        [DispId(38), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetSelectTarget([In, ComAliasName("UnityProServer.epsrTargetConnection")] epsrTargetConnection eTarget, [In, MarshalAs(UnmanagedType.Interface)] IProject pProject = null);
        [DispId(39), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetPlcConnectionAddress([In, MarshalAs(UnmanagedType.BStr)] string NewConnectionAddress, [In, MarshalAs(UnmanagedType.Interface)] IProject pProject = null);
        [DispId(40), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetPlcConnectionDriver([In, MarshalAs(UnmanagedType.BStr)] string CurrentConnectionDriver, [In, MarshalAs(UnmanagedType.Interface)] IProject pProject = null);
        [DispId(41), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetSimulatorConnectionAddress([In, MarshalAs(UnmanagedType.BStr)] string NewSimulatorAddress, [In, MarshalAs(UnmanagedType.Interface)] IProject pProject = null);
        [DispId(42), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetSimulatorConnectionDriver([In, MarshalAs(UnmanagedType.BStr)] string NewSimulatorDriver, [In, MarshalAs(UnmanagedType.Interface)] IProject pProject = null);
        /// <summary>
        /// Unlike the Set* methods above, pProject has no default here, so every open, close and
        /// send-command call must name a project.
        /// </summary>
        [DispId(14), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void TargetConnectionOpen([In, ComAliasName("UnityProServer.epsrTargetConnection")] epsrTargetConnection target, [In, MarshalAs(UnmanagedType.BStr)] string BstrNameReservation, [In, ComAliasName("UnityProServer.epsrConnectionMode")] epsrConnectionMode ConnectionMode, [In, MarshalAs(UnmanagedType.Interface)] IProject pProject);
        [DispId(8), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void TargetConnectionClose([In, MarshalAs(UnmanagedType.Interface)] IProject pProject);
        [DispId(19), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void TargetSendCommand([In, ComAliasName("UnityProServer.epsrPlcCommand")] epsrPlcCommand newPlcCommand, [In, MarshalAs(UnmanagedType.Interface)] IProject pProject);
        /// <summary>
        /// This is the getter of a property keyed by a file name, declared as a method because it
        /// takes a parameter. The signature comes back as a VARIANT.
        /// </summary>
        [DispId(20), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_FileSignature([In, MarshalAs(UnmanagedType.BStr)] string bstrFileName);
        [DispId(44), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void DisplayStartControl([MarshalAs(UnmanagedType.BStr)] string bstrServicePsswd, [MarshalAs(UnmanagedType.BStr)] string bstrHMIRWPasswrd, [ComAliasName("UnityProServer.epsrHmiOptions")] epsrHmiOptions OptionReadWrite, [MarshalAs(UnmanagedType.BStr)] string comandLine);
        [DispId(45), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void PutProfile([In, MarshalAs(UnmanagedType.BStr)] string UserName, [In, MarshalAs(UnmanagedType.BStr)] string Password);
        /// <summary>
        /// lDisplayPopupWarning defaults to 1 when omitted.
        /// </summary>
        [DispId(48), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void DisplayStartForMultiWriter([In, MarshalAs(UnmanagedType.BStr)] string bstrComandLine, [In] int lDisplayPopupWarning = 1);
        [DispId(49), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OpenArchive([In, MarshalAs(UnmanagedType.BStr)] string bsArchiveFilename, [In, MarshalAs(UnmanagedType.BStr)] string bsSafetyPwd = "0");
        /// <summary>
        /// OpenAPX takes two VARIANTs, and GetAPX returns two out VARIANTs in the same order.
        /// </summary>
        [DispId(51), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OpenAPX([In, MarshalAs(UnmanagedType.Struct)] object VariantApx, [In, MarshalAs(UnmanagedType.Struct)] object VariantApd);
        [DispId(52), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetAPX([Out, MarshalAs(UnmanagedType.Struct)] out object VariantApx, [Out, MarshalAs(UnmanagedType.Struct)] out object VariantApd);
        [DispId(53), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetProjectSettingsTemplate([In, MarshalAs(UnmanagedType.BStr)] string bsTemplateFilename);
        /// <summary>
        /// lSwitchOffline defaults to 0 when omitted.
        /// </summary>
        [DispId(55), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void AllowSwitchOfflineOnModification([In] int lSwitchOffline = 0);
    }

    /// <summary>
    /// The coclass interface: `new Application()` creates an ApplicationClass through CoClass.
    /// </summary>
    [ComImport, Guid("83A0CF74-8835-46F2-BCB1-F8A1E0FAE25D"), CoClass(typeof(ApplicationClass))]
    public interface Application : IApplication, DIApplicationEvents_Event
    {
    }

    /// <summary>
    /// The source interface named by ApplicationClass's ComSourceInterfaces; no event is declared.
    /// </summary>
    [ComImport, Guid("33C2EB68-D57A-45C8-9053-C4DA4E8AF1EB"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface DIApplicationEvents
    {
    }

    /// <summary>
    /// Marked ComVisible(false) and given no Guid, so it exists only on the managed side. It
    /// declares no events, so Application gains no members from it.
    /// </summary>
    [ComVisible(false)]
    public interface DIApplicationEvents_Event
    {
    }

    /// <summary>
    /// Same method names as IRack, but IsMain and IsExtended use DispIds 7 and 8 in that order, and
    /// every later member is shifted by one.
    /// </summary>
    [ComImport, Guid("846790C5-B7B2-4A71-99C8-DDD2CE260C9C"), InterfaceType(ComInterfaceType.InterfaceIsDual), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IBus
    {
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int IsMain();
        [DispId(8), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int IsExtended();
        [DispId(9), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void DisplayEditor();
        [DispId(10), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CloseEditor();
        [DispId(11), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Export([In, MarshalAs(UnmanagedType.BStr)] string bstrFileName);
    }

    /// <summary>
    /// Shares IBus's Guid, so a cast to Bus resolves to the same server interface. The CoClass
    /// attribute lets `new Bus()` create a BusClass instance.
    /// </summary>
    [ComImport, Guid("846790C5-B7B2-4A71-99C8-DDD2CE260C9C"), CoClass(typeof(BusClass))]
    public interface Bus : IBus
    {
    }

    /// <summary>
    /// Name is the default member, as BusClass's DefaultMember("Name") says, so it takes DispId 0.
    /// </summary>
    [ComImport, Guid("62C58EAE-618B-433B-B7D0-63413B9C77D8"), InterfaceType(ComInterfaceType.InterfaceIsDual), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IConfNode
    {
        [DispId(0)]
        string Name { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        /// <summary>
        /// TopoNumber, Id, TopoAddress, Version and PartNumber are get-only here. Changing a node's
        /// part number or version goes through ReplaceChild on its parent collection instead.
        /// </summary>
        [DispId(1)]
        int TopoNumber { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        [DispId(2)]
        int Id { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        [DispId(3)]
        string TopoAddress { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        [DispId(4)]
        string Version { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        [DispId(5)]
        string PartNumber { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        /// <summary>
        /// IsMain and IsExtended return raw ints at DispIds 7 and 8, the same ids as IBus and
        /// different from IRack.
        /// </summary>
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int IsMain();
        [DispId(8), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int IsExtended();
        [DispId(9), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void DisplayEditor();
        [DispId(10), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CloseEditor();
        [DispId(11), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Export([In, MarshalAs(UnmanagedType.BStr)] string bstrFileName);
        /// <summary>
        /// DispId 6 lies between the property ids, but this method is declared last and so occupies
        /// the last vtable slot. Moving it up would shift IsMain through Export. It returns the
        /// node's children as IConfNodes, which yield IConfNode again, so a tree walk alternates
        /// between the two interfaces.
        /// </summary>
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IConfNodes ChildrenList();
    }

    [ComImport, Guid("AC5D9B38-5D34-4B71-AA75-C2D8936F4FEA"), InterfaceType(ComInterfaceType.InterfaceIsDual), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IBuses : IEnumerable
    {
        /// <summary>
        /// The return type is the Bus coclass interface with no MarshalAs, so default interface
        /// marshaling applies. The four lookup keys are all required, as in IRacks.Item.
        /// </summary>
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        Bus Item([In] int lTopoNumber, [In] int lExtendedNumber, [In] int Id, [In, MarshalAs(UnmanagedType.Struct)] object IndexNameKey);
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ImportChild([In, MarshalAs(UnmanagedType.BStr)] string bsFileName);
        /// <summary>
        /// Same arguments as IRacks.AddChild, but returns a Bus.
        /// </summary>
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        Bus AddChild([In] int lTopoNumber, [In] int lExtendedNumber, [In, MarshalAs(UnmanagedType.BStr)] string bsPartNumber, [In, MarshalAs(UnmanagedType.BStr)] string bsVersion);
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void DeleteChild([In] int lTopoNumber, [In] int lExtendedNumber);
        [DispId(8), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void MoveChild([In] int lDestTopoNumber, [In] int lDestExtendedNumber, [In] int lFromBUSTopoNumber, [In] int lFromBUSIsAuxRack, [In] int lFromDROPTopoNumber, [In] int lFromDROPIsAuxRack, [In] int lFromRACKTopoNumber, [In] int lFromRACKIsAuxRack, [In] int lFromMODULETopoNumber, [In] int lFromMODULEIsAuxRack, [In] int lFromCHANNELTopoNumber, [In] int lFromCHANNELIsAuxRack);
        [DispId(9), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        Bus ReplaceChild([In] int lTopoNumber, [In] int lExtendedNumber, [In, MarshalAs(UnmanagedType.BStr)] string bsActualPartNumber, [In, MarshalAs(UnmanagedType.BStr)] string bsActualVersion, [In, MarshalAs(UnmanagedType.BStr)] string bsNewPartNumber, [In, MarshalAs(UnmanagedType.BStr)] string bsNewVersion);
        [DispId(-4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        IEnumerator GetEnumerator();
    }

    /// <summary>
    /// Shares IBuses's Guid. The CoClass attribute lets `new Buses()` create a BusesClass instance.
    /// </summary>
    [ComImport, Guid("AC5D9B38-5D34-4B71-AA75-C2D8936F4FEA"), CoClass(typeof(BusesClass))]
    public interface Buses : IBuses
    {
    }

    /// <summary>
    /// The indexer is named apart from Item, which is a method of this interface.
    /// </summary>
    [ComImport, Guid("9FAEC3BC-1B33-4C36-BFDF-21096694C987"), InterfaceType(ComInterfaceType.InterfaceIsDual), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IConfNodes : IEnumerable
    {
        /// <summary>
        /// Read-only count of the collection, at DispId 1.
        /// </summary>
        [DispId(1)]
        int Count { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        /// <summary>
        /// Returns the generic IConfNode for any child kind, unlike IRacks and IBuses, which return
        /// typed children.
        /// </summary>
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        IConfNode Item([In] int lTopoNumber, [In] int lExtendedNumber, [In] int Id, [In, MarshalAs(UnmanagedType.Struct)] object IndexNameKey);
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ImportChild([In, MarshalAs(UnmanagedType.BStr)] string bsFileName);
        [DispId(4), IndexerName("Items")]
        object this[[In, MarshalAs(UnmanagedType.Struct)] object SignatureBegin, [In, MarshalAs(UnmanagedType.Struct)] object SignatureEnd] { [return: MarshalAs(UnmanagedType.Struct)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        /// <summary>
        /// A read-only property returning a single IConfNode rather than a collection.
        /// </summary>
        [DispId(5)]
        IConfNode LocalChild { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        /// <summary>
        /// Same argument layout as AddChild on IRacks and IBuses, with an IConfNode as the result.
        /// </summary>
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        IConfNode AddChild([In] int lTopoNumber, [In] int lExtendedNumber, [In, MarshalAs(UnmanagedType.BStr)] string bsPartNumber, [In, MarshalAs(UnmanagedType.BStr)] string bsVersion);
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void DeleteChild([In] int lTopoNumber, [In] int lExtendedNumber);
        /// <summary>
        /// Uses the same twelve-integer layout as IRacks.MoveChild: a destination pair, then bus,
        /// drop, rack, module and channel source pairs.
        /// </summary>
        [DispId(8), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void MoveChild([In] int lDestTopoNumber, [In] int lDestExtendedNumber, [In] int lFromBUSTopoNumber, [In] int lFromBUSIsAuxRack, [In] int lFromDROPTopoNumber, [In] int lFromDROPIsAuxRack, [In] int lFromRACKTopoNumber, [In] int lFromRACKIsAuxRack, [In] int lFromMODULETopoNumber, [In] int lFromMODULEIsAuxRack, [In] int lFromCHANNELTopoNumber, [In] int lFromCHANNELIsAuxRack);
        [DispId(9), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        IConfNode ReplaceChild([In] int lTopoNumber, [In] int lExtendedNumber, [In, MarshalAs(UnmanagedType.BStr)] string bsActualPartNumber, [In, MarshalAs(UnmanagedType.BStr)] string bsActualVersion, [In, MarshalAs(UnmanagedType.BStr)] string bsNewPartNumber, [In, MarshalAs(UnmanagedType.BStr)] string bsNewVersion);
        /// <summary>
        /// As in IRacks, DispId -4 with the enumerator marshaler is what lets foreach run over the
        /// children.
        /// </summary>
        [DispId(-4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        IEnumerator GetEnumerator();
    }

    /// <summary>
    /// IRack's coclass interface. No RackClass exists, so it names no CoClass.
    /// </summary>
    [ComImport, Guid("952F5893-8F98-49E2-BFBD-A5F787D2BF7D")]
    public interface Rack : IRack
    {
    }
}
