// A plain stand-in of the programming server, for running the library where the server and COM
// are not: one list of configuration nodes, serving the buses, the racks and a node's children.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using static UnityProServer.StandIn.StandInApplication;

namespace UnityProServer.StandIn
{
    public class StandInNodes : Buses, IConfNodes, IRacks
    {
        readonly List<StandInNode> nodes = new List<StandInNode>();
        readonly StandInNodes root;
        readonly int depth;
        internal readonly StandInProject Project;
        internal readonly StandInNode Parent;

        /// <summary>The buses of the project.</summary>
        public StandInNodes(IProject project) : this((StandInProject)project, null)
        {
        }

        internal StandInNodes(StandInProject project, StandInNode parent)
        {
            (Project, Parent) = (project, parent);
            root = parent?.List.root ?? this;
            depth = parent == null ? 0 : parent.List.depth + 1;
        }

        StandInNode At(int topoNumber, int extendedNumber) => nodes.Find(node => node.TopoNumber == topoNumber && node.Extended == extendedNumber);

        StandInNode Find(int topoNumber, int extendedNumber) => At(topoNumber, extendedNumber) ?? throw Refuse($"no node at {topoNumber}.{extendedNumber}");

        StandInNode Place(StandInNode node, int topoNumber, int extendedNumber)
        {
            if (At(topoNumber, extendedNumber) != null)
                throw Refuse($"a node is at {topoNumber}.{extendedNumber} already");
            (node.List, node.TopoNumber, node.Extended) = (this, topoNumber, extendedNumber);
            if (node.Id == 0)
                node.Id = Project.NewId();
            nodes.Add(node);
            Project.Modify();
            return node;
        }

        StandInNode Add(int topoNumber, int extendedNumber, string partNumber, string version) =>
            Place(new StandInNode(partNumber, version), topoNumber, extendedNumber);

        StandInNode Replace(int topoNumber, int extendedNumber, string actualPartNumber, string actualVersion, string newPartNumber, string newVersion)
        {
            var node = Find(topoNumber, extendedNumber);
            if (node.PartNumber != actualPartNumber || node.Version != actualVersion)
                throw Refuse($"{node.TopoAddress} holds {node.PartNumber} {node.Version}, not {actualPartNumber} {actualVersion}");
            (node.PartNumber, node.Version) = (newPartNumber, newVersion);
            Project.Modify();
            return node;
        }

        public int Count => nodes.Count;

        public IConfNode LocalChild => nodes.Find(node => node.IsMain() != 0) ?? throw Refuse("no main node");

        object IConfNodes.this[object SignatureBegin, object SignatureEnd] =>
            nodes.Where(node => StandInProject.Between(node.Id, SignatureBegin, SignatureEnd)).ToArray<object>();

        public void ImportChild(string bsFileName)
        {
            var values = Read(bsFileName);
            Add(int.Parse(values["TopoNumber"]), int.Parse(values["Extended"]), values["PartNumber"], values["Version"]);
        }

        public void DeleteChild(int lTopoNumber, int lExtendedNumber)
        {
            var node = Find(lTopoNumber, lExtendedNumber);
            nodes.Remove(node);
            Project.Deleted(node.Id, node.Name);
        }

        /// <summary>The source is found from the buses down, one topo number and aux-rack (extended) flag a level, to this list's level.</summary>
        public void MoveChild(int lDestTopoNumber, int lDestExtendedNumber, int lFromBUSTopoNumber, int lFromBUSIsAuxRack, int lFromDROPTopoNumber, int lFromDROPIsAuxRack, int lFromRACKTopoNumber, int lFromRACKIsAuxRack, int lFromMODULETopoNumber, int lFromMODULEIsAuxRack, int lFromCHANNELTopoNumber, int lFromCHANNELIsAuxRack)
        {
            int[] from = { lFromBUSTopoNumber, lFromBUSIsAuxRack, lFromDROPTopoNumber, lFromDROPIsAuxRack, lFromRACKTopoNumber, lFromRACKIsAuxRack, lFromMODULETopoNumber, lFromMODULEIsAuxRack, lFromCHANNELTopoNumber, lFromCHANNELIsAuxRack };
            var node = root.Find(from[0], from[1]);
            for (int level = 1; level <= depth; level++)
                node = node.Children.Find(from[2 * level], from[2 * level + 1]);
            var source = node.List;
            Place(node, lDestTopoNumber, lDestExtendedNumber);
            source.nodes.Remove(node);
        }

        public IEnumerator GetEnumerator() => nodes.GetEnumerator();

        Bus IBuses.Item(int lTopoNumber, int lExtendedNumber, int Id, object IndexNameKey) => Find(lTopoNumber, lExtendedNumber);

        IConfNode IConfNodes.Item(int lTopoNumber, int lExtendedNumber, int Id, object IndexNameKey) => Find(lTopoNumber, lExtendedNumber);

        Rack IRacks.Item(int lTopoNumber, int lExtendedNumber, int Id, object IndexNameKey) => Find(lTopoNumber, lExtendedNumber);

        Bus IBuses.AddChild(int lTopoNumber, int lExtendedNumber, string bsPartNumber, string bsVersion) => Add(lTopoNumber, lExtendedNumber, bsPartNumber, bsVersion);

        IConfNode IConfNodes.AddChild(int lTopoNumber, int lExtendedNumber, string bsPartNumber, string bsVersion) => Add(lTopoNumber, lExtendedNumber, bsPartNumber, bsVersion);

        Rack IRacks.AddChild(int lTopoNumber, int lExtendedNumber, string bsPartNumber, string bsVersion) => Add(lTopoNumber, lExtendedNumber, bsPartNumber, bsVersion);

        Bus IBuses.ReplaceChild(int lTopoNumber, int lExtendedNumber, string bsActualPartNumber, string bsActualVersion, string bsNewPartNumber, string bsNewVersion) =>
            Replace(lTopoNumber, lExtendedNumber, bsActualPartNumber, bsActualVersion, bsNewPartNumber, bsNewVersion);

        IConfNode IConfNodes.ReplaceChild(int lTopoNumber, int lExtendedNumber, string bsActualPartNumber, string bsActualVersion, string bsNewPartNumber, string bsNewVersion) =>
            Replace(lTopoNumber, lExtendedNumber, bsActualPartNumber, bsActualVersion, bsNewPartNumber, bsNewVersion);

        Rack IRacks.ReplaceChild(int lTopoNumber, int lExtendedNumber, string bsActualPartNumber, string bsActualVersion, string bsNewPartNumber, string bsNewVersion) =>
            Replace(lTopoNumber, lExtendedNumber, bsActualPartNumber, bsActualVersion, bsNewPartNumber, bsNewVersion);
    }
}
