// A plain stand-in of the programming server, for running the library where the server and COM
// are not: one open project, its values (name, version, settings) kept as the lines of its file.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using static UnityProServer.StandIn.StandInApplication;

namespace UnityProServer.StandIn
{
    public class StandInProject : IProject2
    {
        readonly StandInApplication application;
        readonly Dictionary<string, string> privateInfo = new Dictionary<string, string>();
        readonly List<(int Id, string Name)> deleted = new List<(int, string)>();
        string tmpPath;
        int lastId;
        bool built;
        /// <summary>Name, Version (auto-increment, build, major, minor), the PLC's part number and version, and the settings.</summary>
        internal readonly Dictionary<string, string> Values;
        internal readonly List<StandInSection> Sections = new List<StandInSection>();
        internal string FileName;
        internal object Apx, Apd;
        internal short Modified;
        internal epsrTargetConnection Target;
        internal readonly string[] Address = new string[2], Driver = new string[2];
        internal epsrConnectionMode Mode;
        /// <summary>What the connected target holds; null while offline.</summary>
        internal Dictionary<string, string> Plc;

        internal StandInProject(StandInApplication application, string name, Dictionary<string, string> settings)
        {
            this.application = application;
            Values = new Dictionary<string, string>(settings) { ["Name"] = name, ["Version"] = "0.0.0.0" };
        }

        internal int NewId() => ++lastId;

        internal void Modify()
        {
            Modified = 1;
            if (application.SwitchOffline != 0)
                Plc = null;
        }

        internal void Deleted(int id, string name)
        {
            deleted.Add((id, name));
            Modify();
        }

        internal Dictionary<string, string> Online(bool writes)
        {
            if (Plc == null)
                throw Refuse("the project is not connected");
            if (writes && Mode == epsrConnectionMode.PSR_CONNECTION_MONITORING)
                throw Refuse("the connection only monitors");
            return Plc;
        }

        /// <summary>Ids bound the range of a signature pair; a missing end leaves it open.</summary>
        internal static bool Between(int id, object begin, object end) =>
            (begin == null || id >= Convert.ToInt32(begin)) && (end == null || id <= Convert.ToInt32(end));

        int[] Version() => Values["Version"].Split('.').Select(int.Parse).ToArray();

        public string GetVersion(out int plVersionAutoIncrementset, out int plBuildVersion, out int plMajorVersion, out int plMinorVersion)
        {
            var version = Version();
            (plVersionAutoIncrementset, plBuildVersion, plMajorVersion, plMinorVersion) = (version[0], version[1], version[2], version[3]);
            return $"{plMajorVersion}.{plMinorVersion}.{plBuildVersion}";
        }

        public void PutVersion(int lVersionAutoIncrementset, int lBuildVersion, int lMajorVersion, int lMinorVersion)
        {
            Values["Version"] = $"{lVersionAutoIncrementset}.{lBuildVersion}.{lMajorVersion}.{lMinorVersion}";
            Modify();
        }

        public void Build()
        {
            var version = Version();
            if (version[0] != 0)
                PutVersion(version[0], version[1] + 1, version[2], version[3]);
            built = true;
        }

        public void BuildAll() => Build();

        /// <summary>The stand-in holds no program code to analyze.</summary>
        public void Analyze()
        {
        }

        public object ListDeletedById(object SignatureBegin, object SignatureEnd, object Filter) =>
            deleted.Where(item => Between(item.Id, SignatureBegin, SignatureEnd) && (Filter == null || Equals(Filter, item.Name))).Select(item => item.Id).ToArray();

        public short IsModified() => Modified;

        public void TransferAllPCtoPLC()
        {
            var plc = Online(true);
            if (!built)
                throw Refuse("the project is not built");
            foreach (var (key, value) in Values)
                plc[key] = value;
        }

        public void Save() => SaveAs(FileName ?? throw Refuse("the project has no file yet"));

        public void SaveAs(string FileName)
        {
            SaveArchive(FileName);
            this.FileName = FileName;
        }

        public void SaveArchive(string bsArchiveFilename)
        {
            Write(bsArchiveFilename, Values);
            Modified = 0;
        }

        public void Export(string FileNameToExport, int ExportOption = 0) => Write(FileNameToExport, Values);

        /// <summary>Finds the sections that use the variable Name; Type, when given, is the epsrUsage looked for.</summary>
        public void Search(object Type, string Name, out object pSearchResult, out object pTypesFound)
        {
            var found = Sections.SelectMany(section => section.Uses(Name).Select(usage => (section.Name, Usage: usage)))
                .Where(use => Type == null || Convert.ToInt32(Type) == (int)use.Usage).ToArray();
            pSearchResult = found.Select(use => use.Name).ToArray();
            pTypesFound = found.Select(use => (int)use.Usage).ToArray();
        }

        public string get_PrivateInfo(string FileName) => privateInfo.GetValueOrDefault(FileName);

        public void set_PrivateInfo(string FileName, string pVal)
        {
            privateInfo[FileName] = pVal;
            Modify();
        }

        /// <summary>The parameters name the values to save; null saves all that the PLC holds.</summary>
        public void SaveDataFromPLC(string FileName, object varSaveParametersArray, out object pvarSaveParametersArrayUsed)
        {
            var plc = Online(false);
            var keys = varSaveParametersArray == null ? plc.Keys.ToArray()
                : ((IEnumerable)varSaveParametersArray).Cast<object>().Select(Convert.ToString).Where(plc.ContainsKey).ToArray();
            Write(FileName, keys.Select(key => KeyValuePair.Create(key, plc[key])));
            pvarSaveParametersArrayUsed = keys;
        }

        public void RestoreDataToPLC(string FileName)
        {
            var plc = Online(true);
            foreach (var (key, value) in Read(FileName))
                plc[key] = value;
        }

        public void PutPrivateFile(string bstrFullPathWithName)
        {
            File.Copy(Existing(bstrFullPathWithName), Path.Combine(GetTmpPath(), Path.GetFileName(bstrFullPathWithName)), true);
            Modify();
        }

        public object GetPrivateFiles(string bsFilter, out int pNbFiles)
        {
            var names = Directory.GetFiles(GetTmpPath(), string.IsNullOrEmpty(bsFilter) ? "*" : bsFilter).Select(Path.GetFileName).ToArray();
            pNbFiles = names.Length;
            return names;
        }

        public string GetTmpPath() => tmpPath ??= Directory.CreateTempSubdirectory("project-").FullName;

        public void GetProjectSettingValue(string bsSettingIdent, out object varSettingValue) => varSettingValue = Values.GetValueOrDefault(bsSettingIdent);
    }
}
