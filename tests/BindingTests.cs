/*
 * Checks, by reflection and by the interop assembly's raw metadata, how the interop interfaces
 * line up with their coclasses. DispId, Marshalling and Signature reduce a member to facts that
 * can be compared: its DispId, and one string per parameter holding its type, name, attributes,
 * marshalling bytes and default. Binds compares these facts between each named interface member
 * and the coclass method that the interface map pairs with it. Each fact then pins single values
 * the map cannot prove, such as a default or a return type. The one shared state is the static
 * metadata reader, which is read and never changed.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Reflection.Metadata;
using System.Reflection.Metadata.Ecma335;
using System.Reflection.PortableExecutable;
using System.Runtime.InteropServices;
using System.Text;
using Xunit;

namespace UnityProServer.Tests
{
    /// <summary>
    /// COM is not on this machine, so these tests check what makes each job's calls bind: the
    /// coclass member behind every interface member, its DispId, parameters and defaults.
    /// </summary>
    public class BindingTests
    {
        /// <summary>
        /// Accessors such as get_Name carry no attribute of their own, because it sits on the
        /// property, so the lookup falls back to the property whose getter is this method. A setter
        /// without its own attribute therefore gives null, and so does any member with no DispId at
        /// all.
        /// </summary>
        static int? DispId(MethodInfo m) =>
            (m.GetCustomAttribute<DispIdAttribute>()
             ?? m.DeclaringType.GetProperties(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)
                  .FirstOrDefault(p => p.GetMethod == m)?.GetCustomAttribute<DispIdAttribute>())?.Value;

        /// <summary>
        /// The reader is opened on the same file that declares IProject, so metadata tokens taken
        /// by reflection from these types index straight into it.
        /// </summary>
        static readonly MetadataReader Metadata = new PEReader(File.OpenRead(typeof(IProject).Assembly.Location)).GetMetadataReader();

        /// <summary>
        /// The marshalling descriptor as the metadata holds it: reflection would load the custom
        /// marshaler's net48 assembly, which this runtime lacks.
        /// </summary>
        static byte[] Marshalling(ParameterInfo p)
        {
            // A parameter's member token is its method's MethodDef token, so it converts directly
            // to a MethodDefinitionHandle.
            var method = Metadata.GetMethodDefinition((MethodDefinitionHandle)MetadataTokens.EntityHandle(p.Member.MetadataToken));
            // Reflection counts parameters from 0 and gives the return value -1, while metadata
            // sequence numbers count from 1 and give the return value 0. Position + 1 therefore
            // picks the same row: the return value maps -1 to 0, and the first parameter maps 0 to
            // 1.
            var row = method.GetParameters().Select(Metadata.GetParameter).Where(r => r.SequenceNumber == p.Position + 1);
            // A row without a descriptor gives an empty blob. A parameter with no row at all gives
            // null from FirstOrDefault, which becomes an empty array, so Signature prints an empty
            // hex string in both cases.
            return row.Select(r => Metadata.GetBlobBytes(r.GetMarshallingDescriptor())).FirstOrDefault() ?? Array.Empty<byte>();
        }

        /// <summary>
        /// The return parameter is put first, so the return type and its marshalling are compared
        /// too, and the parts are joined with "; ".
        /// </summary>
        static string Signature(MethodInfo m) => string.Join("; ", m.GetParameters().Prepend(m.ReturnParameter).Select(p =>
        {
            // The return value (Position -1) and parameters without a default print "-". A default
            // of null prints "null", so no default and a null default stay distinct.
            var value = p.Position >= 0 && p.HasDefaultValue ? p.DefaultValue ?? "null" : "-";
            return $"{p.ParameterType} {p.Name} {p.Attributes} {Convert.ToHexString(Marshalling(p))} {value}";
        }));

        /// <summary>
        /// Single makes the test fail here when the name is missing or overloaded on the type, so
        /// each name passed must be declared exactly once.
        /// </summary>
        static MethodInfo Method(Type type, string name) => type.GetMethods().Single(m => m.Name == name);

        /// <summary>
        /// Each named member of the interface maps to a coclass member with the same parameters;
        /// its DispId is that of the coclass's public member of that name, where it has one.
        /// </summary>
        static void Binds(Type coclass, Type iface, params string[] names)
        {
            // InterfaceMethods and TargetMethods are parallel arrays: index i of one is
            // implemented by index i of the other.
            var map = coclass.GetInterfaceMap(iface);
            foreach (var name in names)
            {
                // Only the first entry with the name is taken.
                int i = Array.FindIndex(map.InterfaceMethods, m => m.Name == name);
                Assert.True(i >= 0, $"{iface.Name}.{name}");
                var (member, target) = (map.InterfaceMethods[i], map.TargetMethods[i]);
                // Because parameter names, attributes, marshalling and defaults are all in the
                // string, a renamed parameter or a lost default fails here, even when the types
                // still match.
                Assert.Equal(Signature(member), Signature(target));
                // Only public methods are found, so a member that the coclass implements
                // explicitly gives null and its DispId goes unchecked.
                var carrier = coclass.GetMethod(name, member.GetParameters().Select(p => p.ParameterType).ToArray());
                if (carrier != null && DispId(carrier) != null)
                    Assert.Equal(DispId(carrier), DispId(member));
            }
        }

        static void CreatesThroughCoClass(Type coclassInterface, Type coclass, Type iface, Func<object> create)
        {
            // When the CoClass attribute is missing, GetCustomAttribute gives null and reading
            // CoClass throws, which fails the test.
            Assert.Equal(coclass, coclassInterface.GetCustomAttribute<CoClassAttribute>().CoClass);
            Assert.Equal(iface.GUID, coclassInterface.GUID);
            Assert.Contains(iface, coclassInterface.GetInterfaces());
            // COM activation of the coclass is what fails here, not the binding.
            Assert.Throws<PlatformNotSupportedException>(create);
        }

        static void EnumeratesThroughComEnum(Type type)
        {
            var method = type.GetMethod("GetEnumerator");
            // The enumerator method must carry DispId -4 itself, or, for a property getter,
            // through the property.
            Assert.Equal(-4, DispId(method));
            // The custom-marshaler blob holds this name among a type byte and length-prefixed
            // strings, so the decoded blob is searched with Contains rather than compared whole.
            Assert.Contains("System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a",
                Encoding.UTF8.GetString(Marshalling(method.ReturnParameter)));
        }

        [Fact]
        public void StartAndShowTheServer()
        {
            Binds(typeof(ApplicationClass), typeof(IApplication), "DisplayStart", "DisplayStartControl", "DisplayStartForMultiWriter",
                "SetDisplayPosition", "GetDisplayPosition", "PutProfile", "GetProfile");
            // Binds only proves that the interface and coclass defaults agree, so this pins the
            // value itself: the second parameter defaults to 1.
            Assert.Equal(1, Method(typeof(IApplication), "DisplayStartForMultiWriter").GetParameters()[1].DefaultValue);
            CreatesThroughCoClass(typeof(Application), typeof(ApplicationClass), typeof(IApplication), () => new Application());
        }

        [Fact]
        public void CreateOpenImportAndCloseAProject()
        {
            Binds(typeof(ApplicationClass), typeof(IApplication), "NewProject", "OpenArchive", "ImportProject", "OpenAPX", "GetAPX",
                "SetProjectSettingsTemplate", "get_FileSignature", "AllowSwitchOfflineOnModification", "GetCurrentProject", "ProjectClose");
            Assert.Equal("0", Method(typeof(IApplication), "OpenArchive").GetParameters()[1].DefaultValue);
            Assert.Equal(0, Method(typeof(IApplication), "AllowSwitchOfflineOnModification").GetParameters()[0].DefaultValue);
            // The out parameter is seen by reflection as a by-ref IProject, so the fourth
            // parameter must be exactly IProject&.
            Assert.Equal(typeof(IProject).MakeByRefType(), Method(typeof(IApplication), "GetCurrentProject").GetParameters()[3].ParameterType);
        }

        [Fact]
        public void ConnectToAPlcOrTheSimulator()
        {
            string[] setters = { "SetSelectTarget", "SetPlcConnectionAddress", "SetPlcConnectionDriver", "SetSimulatorConnectionAddress", "SetSimulatorConnectionDriver" };
            string[] commands = { "TargetConnectionOpen", "TargetSendCommand", "TargetConnectionClose" };
            Binds(typeof(ApplicationClass), typeof(IApplication), setters.Concat(commands).Append("TransferAllPLCToPC").ToArray());
            // A parameter without a default gives DBNull.Value here, not null, so this passes only
            // where the last parameter defaults to null.
            Assert.All(setters, name => Assert.Null(Method(typeof(IApplication), name).GetParameters().Last().DefaultValue));
            // The three commands must take their last argument, the project, explicitly.
            Assert.All(commands, name => Assert.False(Method(typeof(IApplication), name).GetParameters().Last().HasDefaultValue));
        }

        [Fact]
        public void VersionBuildAndSaveAProject()
        {
            // IProject2 redeclares IProject's members in the same order, with the same DispIds.
            var project = typeof(IProject).GetMethods();
            // DeclaredOnly keeps to the members IProject2 declares itself.
            var project2 = typeof(IProject2).GetMethods(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
            // Comparing the name sequences first proves equal counts and order, because Zip below
            // pairs by position and would stop silently at the shorter list.
            Assert.Equal(project.Select(m => m.Name), project2.Select(m => m.Name));
            foreach (var (m, m2) in project.Zip(project2))
            {
                Assert.Equal(DispId(m), DispId(m2));
                Assert.Equal(Signature(m), Signature(m2));
            }
            Assert.True(typeof(IProject).IsAssignableFrom(typeof(IProject2)));
            Assert.Equal(0, Method(typeof(IProject2), "Export").GetParameters()[1].DefaultValue);
        }

        [Fact]
        public void LookThingsUpInAProject()
        {
            var get = Method(typeof(IProject), "get_PrivateInfo");
            var set = Method(typeof(IProject), "set_PrivateInfo");
            Assert.Equal(0x23, DispId(get));
            Assert.Equal(0x23, DispId(set));
            // MethodDef tokens follow declaration order, so this requires set_PrivateInfo to be
            // declared directly after get_PrivateInfo.
            Assert.Equal(get.MetadataToken + 1, set.MetadataToken);
            // GetValues lists every member, duplicates included, so this equality proves sixteen
            // members holding 0 through 15, each once.
            Assert.Equal(Enumerable.Range(0, 16), Enum.GetValues<epsrUsage>().Select(v => (int)v));
            Assert.Equal(8, (int)epsrUsage.PSR_USAGE_READ_WRITE);
            Assert.Equal(Enumerable.Range(0, 10), Enum.GetValues<epsrVariableNature>().Select(v => (int)v));
        }

        [Fact]
        public void EditTheBusConfiguration()
        {
            Binds(typeof(BusesClass), typeof(IBuses), "Item", "AddChild", "DeleteChild", "MoveChild", "ReplaceChild", "ImportChild", "GetEnumerator");
            Binds(typeof(BusesClass), typeof(IConfNodes), "Item", "AddChild", "DeleteChild", "MoveChild", "ReplaceChild", "ImportChild",
                "get_Count", "get_LocalChild", "get_Items", "GetEnumerator");
            // The interop type Buses must hand back a new BusesClass with the IBuses GUID.
            CreatesThroughCoClass(typeof(Buses), typeof(BusesClass), typeof(IBuses), () => new Buses());
            EnumeratesThroughComEnum(typeof(IBuses));
            EnumeratesThroughComEnum(typeof(IConfNodes));
            // BusesClass is checked too, since it exposes its own GetEnumerator beside those of
            // the two interfaces.
            EnumeratesThroughComEnum(typeof(BusesClass));
        }

        [Fact]
        public void ReadAndExportOneBus()
        {
            Binds(typeof(BusClass), typeof(IBus), "IsMain", "IsExtended", "DisplayEditor", "CloseEditor", "Export");
            Binds(typeof(BusClass), typeof(IConfNode), "get_Name", "get_TopoNumber", "get_Id", "get_TopoAddress", "get_Version", "get_PartNumber",
                "IsMain", "IsExtended", "DisplayEditor", "CloseEditor", "Export", "ChildrenList");
            Assert.Equal("Name", typeof(BusClass).GetCustomAttribute<DefaultMemberAttribute>().MemberName);
            // The DispId is read straight from the property here, not through the getter fallback.
            Assert.Equal(0, typeof(IConfNode).GetProperty("Name").GetCustomAttribute<DispIdAttribute>().Value);
            CreatesThroughCoClass(typeof(Bus), typeof(BusClass), typeof(IBus), () => new Bus());
        }

        [Fact]
        public void EditTheRacks()
        {
            // Racks come back as Rack from all three of these members.
            foreach (var name in new[] { "Item", "AddChild", "ReplaceChild" })
                Assert.Equal(typeof(Rack), Method(typeof(IRacks), name).ReturnType);
            Assert.Equal(typeof(IRack).GUID, typeof(Rack).GUID);
            Assert.Contains(typeof(IRack), typeof(Rack).GetInterfaces());
            // Without a CoClass attribute, C# cannot compile new Rack(), so racks are reached only
            // through IRacks.
            Assert.Null(typeof(Rack).GetCustomAttribute<CoClassAttribute>());
            EnumeratesThroughComEnum(typeof(IRacks));
        }

        [Fact]
        public void WorkOnAProgramSection()
        {
            var export = Method(typeof(ISection), "Export").GetParameters();
            Assert.Equal(0, export[1].DefaultValue);
            var move = Method(typeof(ISection), "MoveToTask").GetParameters();
            // NewBrother only has to be optional; no default value is required of it.
            Assert.True(move[1].IsOptional);
            Assert.Equal(0, move[2].DefaultValue);
            Assert.All(Method(typeof(ISection), "SetSelectedRemoteIO").GetParameters(), p => Assert.Equal(typeof(ushort), p.ParameterType));
            // This also pins exactly two methods on ISFCSection, in this order.
            Assert.Equal(new int?[] { 0x101, 0x102 }, typeof(ISFCSection).GetMethods().Select(DispId));
        }

        [Fact]
        public void EachInterfaceGivesEachDispIdToOneMember()
        {
            // Only the get and put halves of one indexed property may share a DispId.
            foreach (var type in typeof(IProject).Assembly.GetTypes().Where(t => t.IsInterface))
            {
                // Members are grouped by DispId, and null DispIds are skipped. Within a group,
                // set_ is rewritten to get_, so the group must come down to one name:
                // get_PrivateInfo and set_PrivateInfo, both 0x23, pass, while two different
                // members sharing a DispId fail.
                Assert.All(type.GetMethods(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly).GroupBy(DispId).Where(g => g.Key != null),
                    g => Assert.Single(g.Select(m => m.Name.Replace("set_", "get_")).Distinct()));
            }
        }
    }
}
