/*
 * Declares COM interop wrappers that let .NET code drive an external UnityProServer COM server: an
 * application object, a single bus node and a collection of buses. Each method is `extern`, so the
 * runtime forwards every call to the COM object, and `DispId` gives the member ID used for
 * late-bound dispatch. `ApplicationClass` can hand out an `IProject` through `GetCurrentProject`,
 * and its connection and command methods take one back. `BusClass` and `BusesClass` form a
 * configuration tree: a bus lists its children through `ChildrenList`, and a collection looks up,
 * adds, replaces, moves or enumerates its nodes. Both node classes also implement the generic
 * `IConfNode`/`IConfNodes` interfaces, so one object can be handled through either the typed or
 * the generic view.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Reflection;

namespace UnityProServer
{
    /// <summary>
    /// The event source list is a NUL-separated string ending in a double NUL, so only
    /// `DIApplicationEvents` is exposed here; handlers are attached through
    /// `DIApplicationEvents_Event`. `ClassInterfaceType.None` means callers reach members through
    /// the implemented interfaces, and the type-library flags mark this as a creatable, predeclared
    /// application object.
    /// </summary>
    [ComSourceInterfaces("UnityProServer.DIApplicationEvents\0\0")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FAppObject | TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FPreDeclId)]
    [Guid("F9876C44-FF2C-11D3-A1D0-000629A2F326")]
    [ComImport()]
    public class ApplicationClass : IApplication, Application, DIApplicationEvents_Event
    {
        // Methods
        [DispId(28)]
        extern public virtual void GetProfile([Out, MarshalAs(UnmanagedType.Struct)] out object vProfilName, [Out, MarshalAs(UnmanagedType.Struct)] out object vUserName);
        /// <summary>
        /// The four edge coordinates and the show state are set together in one call;
        /// `GetDisplayPosition` returns the same five values.
        /// </summary>
        [DispId(25)]
        extern public virtual void SetDisplayPosition([In] int lLeft, [In] int lTop, [In] int lRight, [In] int lBottom, [In, ComAliasName("UnityProServer.epsrShowState")] epsrShowState eShowState);
        /// <summary>
        /// Each output arrives as a VARIANT boxed in `object`, so the caller must unbox or convert
        /// all five values, including the show state, before using them.
        /// </summary>
        [DispId(26)]
        extern public virtual void GetDisplayPosition([Out, MarshalAs(UnmanagedType.Struct)] out object plLeft, [Out, MarshalAs(UnmanagedType.Struct)] out object plTop, [Out, MarshalAs(UnmanagedType.Struct)] out object plRight, [Out, MarshalAs(UnmanagedType.Struct)] out object plBottom, [Out, MarshalAs(UnmanagedType.Struct)] out object peShowState);
        [DispId(4)]
        extern public virtual void DisplayStart([ComAliasName("UnityProServer.epsrHmiOptions")] epsrHmiOptions OptionReadWrite, [MarshalAs(UnmanagedType.BStr)] string comandLine);
        /// <summary>
        /// The project comes back through an out parameter, not a return value; that `IProject` is
        /// what the `pProject` arguments of the connection and command methods below accept.
        /// </summary>
        [DispId(50)]
        extern public virtual void GetCurrentProject([In] int lWriteAccessToken, [In] int lCurrentInstance, [In, MarshalAs(UnmanagedType.BStr)] string bstrPassWord, [Out, MarshalAs(UnmanagedType.Interface)] out IProject ppProject);
        [DispId(17)]
        extern public virtual void NewProject([MarshalAs(UnmanagedType.BStr)] string bstrProjectName, [MarshalAs(UnmanagedType.BStr)] string bstrPartNumber, [MarshalAs(UnmanagedType.BStr)] string bstrVersion);
        [DispId(7)]
        extern public virtual void TransferAllPLCToPC();
        [DispId(33)]
        extern public virtual void ImportProject([MarshalAs(UnmanagedType.BStr)] string sourceFilename);
        [DispId(24)]
        extern public virtual void ProjectClose();
        /// <summary>
        /// When `pProject` is omitted, the method sends `null`; the four connection address and
        /// driver setters that follow use the same default.
        /// </summary>
        [DispId(38)]
        extern public virtual void SetSelectTarget([In, ComAliasName("UnityProServer.epsrTargetConnection")] epsrTargetConnection eTarget, [In, MarshalAs(UnmanagedType.Interface)] IProject pProject = null);
        [DispId(39)]
        extern public virtual void SetPlcConnectionAddress([In, MarshalAs(UnmanagedType.BStr)] string NewConnectionAddress, [In, MarshalAs(UnmanagedType.Interface)] IProject pProject = null);
        [DispId(40)]
        extern public virtual void SetPlcConnectionDriver([In, MarshalAs(UnmanagedType.BStr)] string CurrentConnectionDriver, [In, MarshalAs(UnmanagedType.Interface)] IProject pProject = null);
        [DispId(41)]
        extern public virtual void SetSimulatorConnectionAddress([In, MarshalAs(UnmanagedType.BStr)] string NewSimulatorAddress, [In, MarshalAs(UnmanagedType.Interface)] IProject pProject = null);
        [DispId(42)]
        extern public virtual void SetSimulatorConnectionDriver([In, MarshalAs(UnmanagedType.BStr)] string NewSimulatorDriver, [In, MarshalAs(UnmanagedType.Interface)] IProject pProject = null);
        /// <summary>
        /// Unlike the setters above, `pProject` has no default here or in `TargetConnectionClose`
        /// and `TargetSendCommand`, so a project reference must always be given.
        /// </summary>
        [DispId(14)]
        extern public virtual void TargetConnectionOpen([In, ComAliasName("UnityProServer.epsrTargetConnection")] epsrTargetConnection target, [In, MarshalAs(UnmanagedType.BStr)] string BstrNameReservation, [In, ComAliasName("UnityProServer.epsrConnectionMode")] epsrConnectionMode ConnectionMode, [In, MarshalAs(UnmanagedType.Interface)] IProject pProject);
        [DispId(8)]
        extern public virtual void TargetConnectionClose([In, MarshalAs(UnmanagedType.Interface)] IProject pProject);
        [DispId(19)]
        extern public virtual void TargetSendCommand([In, ComAliasName("UnityProServer.epsrPlcCommand")] epsrPlcCommand newPlcCommand, [In, MarshalAs(UnmanagedType.Interface)] IProject pProject);
        /// <summary>
        /// This is a property getter exposed as a method that takes a file name; the signature
        /// comes back as an untyped VARIANT.
        /// </summary>
        [DispId(20)]
        [return: MarshalAs(UnmanagedType.Struct)]
        extern public virtual object get_FileSignature([In, MarshalAs(UnmanagedType.BStr)] string bstrFileName);
        [DispId(44)]
        extern public virtual void DisplayStartControl([MarshalAs(UnmanagedType.BStr)] string bstrServicePsswd, [MarshalAs(UnmanagedType.BStr)] string bstrHMIRWPasswrd, [ComAliasName("UnityProServer.epsrHmiOptions")] epsrHmiOptions OptionReadWrite, [MarshalAs(UnmanagedType.BStr)] string comandLine);
        [DispId(45)]
        extern public virtual void PutProfile([In, MarshalAs(UnmanagedType.BStr)] string UserName, [In, MarshalAs(UnmanagedType.BStr)] string Password);
        /// <summary>
        /// If the warning flag is omitted, the method passes the integer 1.
        /// </summary>
        [DispId(48)]
        extern public virtual void DisplayStartForMultiWriter([In, MarshalAs(UnmanagedType.BStr)] string bstrComandLine, [In] int lDisplayPopupWarning = 1);
        /// <summary>
        /// The default safety password is the string "0", not an empty string or null, so leaving
        /// it out still sends a value.
        /// </summary>
        [DispId(49)]
        extern public virtual void OpenArchive([In, MarshalAs(UnmanagedType.BStr)] string bsArchiveFilename, [In, MarshalAs(UnmanagedType.BStr)] string bsSafetyPwd = "0");
        /// <summary>
        /// Both arguments are passed as VARIANTs; `GetAPX` returns the same pair through out
        /// parameters, in the same order.
        /// </summary>
        [DispId(51)]
        extern public virtual void OpenAPX([In, MarshalAs(UnmanagedType.Struct)] object VariantApx, [In, MarshalAs(UnmanagedType.Struct)] object VariantApd);
        [DispId(52)]
        extern public virtual void GetAPX([Out, MarshalAs(UnmanagedType.Struct)] out object VariantApx, [Out, MarshalAs(UnmanagedType.Struct)] out object VariantApd);
        [DispId(53)]
        extern public virtual void SetProjectSettingsTemplate([In, MarshalAs(UnmanagedType.BStr)] string bsTemplateFilename);
        /// <summary>
        /// If the argument is omitted, the method passes 0; the value is an integer, not a bool.
        /// </summary>
        [DispId(55)]
        extern public virtual void AllowSwitchOfflineOnModification([In] int lSwitchOffline = 0);
    }
    /// <summary>
    /// `DefaultMember("Name")` marks `Name` as the default member for late-bound callers. In C#,
    /// `Name` is reachable only by casting to `IConfNode`, because it is implemented explicitly.
    /// </summary>
    [Guid("1D9E571F-B176-42BE-893B-CE976A2D7113")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [DefaultMember("Name")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    public class BusClass : IBus, Bus, IConfNode
    {
        // Methods
        [DispId(7)]
        extern public virtual int IsMain();
        /// <summary>
        /// `IsMain` and `IsExtended` return `int` rather than `bool`, so callers must interpret the
        /// raw value.
        /// </summary>
        [DispId(8)]
        extern public virtual int IsExtended();
        [DispId(9)]
        extern public virtual void DisplayEditor();
        [DispId(10)]
        extern public virtual void CloseEditor();
        [DispId(11)]
        extern public virtual void Export([In, MarshalAs(UnmanagedType.BStr)] string bstrFileName);
        /// <summary>
        /// The explicit `IConfNode` members route generic tree code to the same COM object, and a
        /// C# caller reaches them only after casting to `IConfNode`.
        /// </summary>
        extern string IConfNode.Name { [return: MarshalAs(UnmanagedType.BStr)] get; }
        extern int IConfNode.TopoNumber { get; }
        extern int IConfNode.Id { get; }
        extern string IConfNode.TopoAddress { [return: MarshalAs(UnmanagedType.BStr)] get; }
        extern string IConfNode.Version { [return: MarshalAs(UnmanagedType.BStr)] get; }
        extern string IConfNode.PartNumber { [return: MarshalAs(UnmanagedType.BStr)] get; }
        extern int IConfNode.IsMain();
        extern int IConfNode.IsExtended();
        extern void IConfNode.DisplayEditor();
        extern void IConfNode.CloseEditor();
        extern void IConfNode.Export([In, MarshalAs(UnmanagedType.BStr)] string bstrFileName);
        /// <summary>
        /// This descends one level in the configuration tree; the result can be walked with the
        /// collection members shown in `BusesClass`.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        extern public virtual IConfNodes ChildrenList();
    }
    /// <summary>
    /// Implementing `IEnumerable` lets callers walk the buses with `foreach`, and the typed methods
    /// return `Bus` where the `IConfNodes` versions return `IConfNode`.
    /// </summary>
    [Guid("C42440B9-AA5F-4D32-B28F-2DF889B1371F")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    public class BusesClass : IBuses, Buses, IConfNodes, IEnumerable
    {
        // Methods
        [DispId(2)]
        extern public virtual Bus Item([In] int lTopoNumber, [In] int lExtendedNumber, [In] int Id, [In, MarshalAs(UnmanagedType.Struct)] object IndexNameKey);
        /// <summary>
        /// The child is created from the named file instead of from a part number and version.
        /// </summary>
        [DispId(3)]
        extern public virtual void ImportChild([In, MarshalAs(UnmanagedType.BStr)] string bsFileName);
        /// <summary>
        /// A child is placed by topological number plus extended number, the same pair that
        /// `DeleteChild` uses to remove it.
        /// </summary>
        [DispId(6)]
        extern public virtual Bus AddChild([In] int lTopoNumber, [In] int lExtendedNumber, [In, MarshalAs(UnmanagedType.BStr)] string bsPartNumber, [In, MarshalAs(UnmanagedType.BStr)] string bsVersion);
        [DispId(7)]
        extern public virtual void DeleteChild([In] int lTopoNumber, [In] int lExtendedNumber);
        /// <summary>
        /// The destination pair comes first, then five (TopoNumber, IsAuxRack) pairs locating the
        /// source at bus, drop, rack, module and channel level, in that order; swapping arguments
        /// silently targets a different node.
        /// </summary>
        [DispId(8)]
        extern public virtual void MoveChild([In] int lDestTopoNumber, [In] int lDestExtendedNumber, [In] int lFromBUSTopoNumber, [In] int lFromBUSIsAuxRack, [In] int lFromDROPTopoNumber, [In] int lFromDROPIsAuxRack, [In] int lFromRACKTopoNumber, [In] int lFromRACKIsAuxRack, [In] int lFromMODULETopoNumber, [In] int lFromMODULEIsAuxRack, [In] int lFromCHANNELTopoNumber, [In] int lFromCHANNELIsAuxRack);
        /// <summary>
        /// Both the current and the new part number and version are required, so the existing child
        /// must be described exactly in order to be replaced.
        /// </summary>
        [DispId(9)]
        extern public virtual Bus ReplaceChild([In] int lTopoNumber, [In] int lExtendedNumber, [In, MarshalAs(UnmanagedType.BStr)] string bsActualPartNumber, [In, MarshalAs(UnmanagedType.BStr)] string bsActualVersion, [In, MarshalAs(UnmanagedType.BStr)] string bsNewPartNumber, [In, MarshalAs(UnmanagedType.BStr)] string bsNewVersion);
        /// <summary>
        /// DispId -4 is the standard COM enumerator member, and the custom marshaler converts the
        /// returned `IEnumVARIANT` into a .NET `IEnumerator`, so `foreach` works on this class.
        /// </summary>
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        extern public virtual IEnumerator GetEnumerator();
        /// <summary>
        /// `Count` exists only on the `IConfNodes` view, so a `BusesClass` reference must be cast
        /// before it can be read.
        /// </summary>
        extern int IConfNodes.Count { get; }
        /// <summary>
        /// The lookup takes three numeric keys plus a VARIANT name key, the same as the typed
        /// `Item`, but returns the generic node type.
        /// </summary>
        extern IConfNode IConfNodes.Item([In] int lTopoNumber, [In] int lExtendedNumber, [In] int Id, [In, MarshalAs(UnmanagedType.Struct)] object IndexNameKey);
        extern void IConfNodes.ImportChild([In, MarshalAs(UnmanagedType.BStr)] string bsFileName);
        /// <summary>
        /// This two-argument indexer takes signature begin and end values as VARIANTs and also
        /// returns a VARIANT, so the caller must convert the result.
        /// </summary>
        extern object IConfNodes.this[[In, MarshalAs(UnmanagedType.Struct)] object SignatureBegin, [In, MarshalAs(UnmanagedType.Struct)] object SignatureEnd] { [return: MarshalAs(UnmanagedType.Struct)] get; }
        extern IConfNode IConfNodes.LocalChild { get; }
        extern IConfNode IConfNodes.AddChild([In] int lTopoNumber, [In] int lExtendedNumber, [In, MarshalAs(UnmanagedType.BStr)] string bsPartNumber, [In, MarshalAs(UnmanagedType.BStr)] string bsVersion);
        extern void IConfNodes.DeleteChild([In] int lTopoNumber, [In] int lExtendedNumber);
        extern void IConfNodes.MoveChild([In] int lDestTopoNumber, [In] int lDestExtendedNumber, [In] int lFromBUSTopoNumber, [In] int lFromBUSIsAuxRack, [In] int lFromDROPTopoNumber, [In] int lFromDROPIsAuxRack, [In] int lFromRACKTopoNumber, [In] int lFromRACKIsAuxRack, [In] int lFromMODULETopoNumber, [In] int lFromMODULEIsAuxRack, [In] int lFromCHANNELTopoNumber, [In] int lFromCHANNELIsAuxRack);
        extern IConfNode IConfNodes.ReplaceChild([In] int lTopoNumber, [In] int lExtendedNumber, [In, MarshalAs(UnmanagedType.BStr)] string bsActualPartNumber, [In, MarshalAs(UnmanagedType.BStr)] string bsActualVersion, [In, MarshalAs(UnmanagedType.BStr)] string bsNewPartNumber, [In, MarshalAs(UnmanagedType.BStr)] string bsNewVersion);
        /// <summary>
        /// The explicit enumerator uses the same marshaler as the public `GetEnumerator`, so
        /// iterating through `IConfNodes` behaves the same way.
        /// </summary>
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        extern IEnumerator IConfNodes.GetEnumerator();
    }
}
