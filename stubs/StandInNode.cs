// A plain stand-in of the programming server, for running the library where the server and COM
// are not: one configuration node, a bus or a rack.
using System.Collections.Generic;
using static UnityProServer.StandIn.StandInApplication;

namespace UnityProServer.StandIn
{
    public class StandInNode : Bus, IConfNode, Rack
    {
        StandInNodes children;
        internal StandInNodes List;
        internal int Extended;

        internal StandInNode(string partNumber, string version) => (PartNumber, Version) = (partNumber, version);

        internal StandInNodes Children => children ??= new StandInNodes(List.Project, this);

        /// <summary>The stand-in names a node after its part.</summary>
        public string Name => PartNumber;

        public int TopoNumber { get; internal set; }

        public int Id { get; internal set; }

        public string TopoAddress => $"{List.Parent?.TopoAddress}\\{TopoNumber}.{Extended}";

        public string Version { get; internal set; }

        public string PartNumber { get; internal set; }

        public int IsMain() => TopoNumber == 0 && Extended == 0 ? 1 : 0;

        public int IsExtended() => Extended != 0 ? 1 : 0;

        /// <summary>There is no window here to show an editor in.</summary>
        public void DisplayEditor()
        {
        }

        public void CloseEditor()
        {
        }

        public void Export(string bstrFileName) => Write(bstrFileName, new Dictionary<string, string>
        {
            ["TopoNumber"] = TopoNumber.ToString(), ["Extended"] = Extended.ToString(), ["PartNumber"] = PartNumber, ["Version"] = Version,
        });

        public IConfNodes ChildrenList() => Children;
    }
}
