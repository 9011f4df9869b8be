// A plain stand-in of the programming server, for running the library where the server and COM
// are not: the server's application, holding its window, user, settings template and open project.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Security.Cryptography;

namespace UnityProServer.StandIn
{
    public class StandInApplication : Application
    {
        readonly int[] position = new int[4];
        epsrShowState showState;
        string userName;
        Dictionary<string, string> template = new Dictionary<string, string>();
        StandInProject project;
        internal int SwitchOffline;
        /// <summary>What each PLC or simulator holds, by driver and address.</summary>
        internal readonly Dictionary<string, Dictionary<string, string>> Plcs = new Dictionary<string, Dictionary<string, string>>();

        StandInProject Current => project ?? throw Refuse("no project is open");

        StandInProject Project(IProject pProject) => (StandInProject)pProject ?? Current;

        internal static COMException Refuse(string why) => new COMException(why, unchecked((int)0x80004005));

        /// <summary>The stand-in's files hold one key=value pair a line.</summary>
        internal static Dictionary<string, string> Read(string fileName)
        {
            var pairs = File.ReadLines(Existing(fileName)).Select(line => line.Split('=', 2)).Where(pair => pair.Length == 2);
            return pairs.GroupBy(pair => pair[0]).ToDictionary(group => group.Key, group => group.Last()[1]);
        }

        internal static string Existing(string fileName) => File.Exists(fileName) ? fileName : throw Refuse($"{fileName} does not exist");

        internal static void Write(string fileName, IEnumerable<KeyValuePair<string, string>> values) =>
            File.WriteAllLines(fileName, values.Select(value => $"{value.Key}={value.Value}"));

        public void GetProfile(out object vProfilName, out object vUserName)
        {
            // The stand-in knows no profiles but the user's own.
            vProfilName = userName;
            vUserName = userName;
        }

        public void SetDisplayPosition(int lLeft, int lTop, int lRight, int lBottom, epsrShowState eShowState)
        {
            (position[0], position[1], position[2], position[3]) = (lLeft, lTop, lRight, lBottom);
            showState = eShowState;
        }

        public void GetDisplayPosition(out object plLeft, out object plTop, out object plRight, out object plBottom, out object peShowState)
        {
            (plLeft, plTop, plRight, plBottom, peShowState) = (position[0], position[1], position[2], position[3], showState);
        }

        /// <summary>There is no window here: showing the server only takes it out of hiding.</summary>
        void Show()
        {
            if (showState == epsrShowState.PSR_SHOW_HIDE)
                showState = epsrShowState.PSR_SHOW_NORMAL;
        }

        public void DisplayStart(epsrHmiOptions OptionReadWrite, string comandLine) => Show();

        public void DisplayStartControl(string bstrServicePsswd, string bstrHMIRWPasswrd, epsrHmiOptions OptionReadWrite, string comandLine) => Show();

        public void DisplayStartForMultiWriter(string bstrComandLine, int lDisplayPopupWarning = 1) => Show();

        public void PutProfile(string UserName, string Password) => userName = UserName;

        public void GetCurrentProject(int lWriteAccessToken, int lCurrentInstance, string bstrPassWord, out IProject ppProject) => ppProject = Current;

        StandInProject Open(string name) => project = new StandInProject(this, name, template);

        StandInProject OpenFile(string fileName)
        {
            var values = Read(fileName);
            var opened = Open(Path.GetFileNameWithoutExtension(fileName));
            foreach (var (key, value) in values.Where(pair => pair.Key != "Name"))
                opened.Values[key] = value;
            opened.FileName = fileName;
            return opened;
        }

        public void NewProject(string bstrProjectName, string bstrPartNumber, string bstrVersion)
        {
            var created = Open(bstrProjectName);
            created.Values["PartNumber"] = bstrPartNumber;
            created.Values["PlcVersion"] = bstrVersion;
        }

        public void OpenArchive(string bsArchiveFilename, string bsSafetyPwd = "0") => OpenFile(bsArchiveFilename);

        public void ImportProject(string sourceFilename) => OpenFile(sourceFilename);

        public void OpenAPX(object VariantApx, object VariantApd)
        {
            var opened = OpenFile(Convert.ToString(VariantApx));
            (opened.Apx, opened.Apd) = (VariantApx, VariantApd);
        }

        public void GetAPX(out object VariantApx, out object VariantApd) => (VariantApx, VariantApd) = (Current.Apx, Current.Apd);

        public void SetProjectSettingsTemplate(string bsTemplateFilename) => template = Read(bsTemplateFilename);

        public object get_FileSignature(string bstrFileName) => Convert.ToHexString(SHA256.HashData(File.ReadAllBytes(Existing(bstrFileName))));

        public void AllowSwitchOfflineOnModification(int lSwitchOffline = 0) => SwitchOffline = lSwitchOffline;

        public void ProjectClose()
        {
            _ = Current;
            project = null;
        }

        public void SetSelectTarget(epsrTargetConnection eTarget, IProject pProject = null) => Project(pProject).Target = eTarget;

        public void SetPlcConnectionAddress(string NewConnectionAddress, IProject pProject = null) =>
            Project(pProject).Address[(int)epsrTargetConnection.PSR_TARGET_PLC] = NewConnectionAddress;

        public void SetPlcConnectionDriver(string CurrentConnectionDriver, IProject pProject = null) =>
            Project(pProject).Driver[(int)epsrTargetConnection.PSR_TARGET_PLC] = CurrentConnectionDriver;

        public void SetSimulatorConnectionAddress(string NewSimulatorAddress, IProject pProject = null) =>
            Project(pProject).Address[(int)epsrTargetConnection.PSR_TARGET_SIMULATOR] = NewSimulatorAddress;

        public void SetSimulatorConnectionDriver(string NewSimulatorDriver, IProject pProject = null) =>
            Project(pProject).Driver[(int)epsrTargetConnection.PSR_TARGET_SIMULATOR] = NewSimulatorDriver;

        public void TargetConnectionOpen(epsrTargetConnection target, string BstrNameReservation, epsrConnectionMode ConnectionMode, IProject pProject)
        {
            // Opening selects the target and connects to it at its address.
            var connecting = Project(pProject);
            connecting.Target = target;
            int selected = (int)target;
            if (connecting.Address[selected] == null)
                throw Refuse($"no address is set for {target}");
            string key = $"{connecting.Driver[selected]}:{connecting.Address[selected]}";
            if (!Plcs.TryGetValue(key, out var plc))
                Plcs[key] = plc = new Dictionary<string, string>();
            (connecting.Plc, connecting.Mode) = (plc, ConnectionMode);
        }

        public void TargetConnectionClose(IProject pProject) => Project(pProject).Plc = null;

        public void TargetSendCommand(epsrPlcCommand newPlcCommand, IProject pProject) =>
            Project(pProject).Online(true)["State"] = newPlcCommand.ToString();

        public void TransferAllPLCToPC()
        {
            var current = Current;
            var plc = current.Online(false);
            if (!plc.ContainsKey("Name"))
                throw Refuse("the PLC holds no project");
            foreach (var (key, value) in plc)
                current.Values[key] = value;
            current.Modified = 1;
        }
    }
}
