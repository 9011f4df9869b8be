// A plain stand-in of the programming server, for running the library where the server and COM
// are not: one program section of a project, an SFC section with steps once it has some.
using System;
using System.Collections.Generic;
using System.Linq;
using static UnityProServer.StandIn.StandInApplication;

namespace UnityProServer.StandIn
{
    public class StandInSection : ISection, ISFCSection
    {
        readonly StandInProject project;
        readonly int id;
        readonly Dictionary<string, int> steps = new Dictionary<string, int>();
        string task, conditionVariable;
        int conditionLogic, functionalModule;
        ushort readIO, writeIO;
        bool editing;
        internal readonly string Name;

        /// <summary>A section of the project, in the task named.</summary>
        public StandInSection(IProject project, string name, string task)
        {
            this.project = (StandInProject)project;
            (id, Name, this.task) = (this.project.NewId(), name, task);
            this.project.Sections.Add(this);
        }

        /// <summary>How this section uses the variable: read by its activation condition, declared as one of its steps.</summary>
        internal IEnumerable<epsrUsage> Uses(string variable)
        {
            if (conditionVariable == variable)
                yield return epsrUsage.PSR_USAGE_READ;
            if (steps.ContainsKey(variable))
                yield return epsrUsage.PSR_USAGE_DECLARATION;
        }

        public void Delete()
        {
            project.Sections.Remove(this);
            project.Deleted(id, Name);
        }

        /// <summary>There is no window here: an open editor only locks the section.</summary>
        public void DisplayEditor() => editing = true;

        public void CloseEditor() => editing = false;

        public void DisplayEditorControl(string bstrHMIRWPasswrd) => DisplayEditor();

        public void CloseEditorControl(string bstrHMIRWPasswrd) => CloseEditor();

        public void Export(string FileNameToExport, int ExportOption = 0) => Write(FileNameToExport, new Dictionary<string, string>
        {
            ["Name"] = Name, ["Task"] = task, ["FunctionalModule"] = functionalModule.ToString(),
            ["Condition"] = conditionVariable, ["Logic"] = conditionLogic.ToString(), ["ReadIO"] = readIO.ToString(), ["WriteIO"] = writeIO.ToString(),
            ["Steps"] = string.Join(",", steps.Select(step => $"{step.Key}:{step.Value}")),
        });

        /// <summary>The section goes before or, with lAfter set, after the section named NewBrother; without one, last.</summary>
        public void MoveToTask(object NewTask, object NewBrother, int lAfter = 0)
        {
            task = Convert.ToString(NewTask);
            project.Sections.Remove(this);
            int brother = project.Sections.FindIndex(section => section.Name == Convert.ToString(NewBrother));
            project.Sections.Insert(brother < 0 ? project.Sections.Count : brother + (lAfter != 0 ? 1 : 0), this);
            project.Modify();
        }

        public void AttachSectionToFctModule(int IdOfFctModule)
        {
            functionalModule = IdOfFctModule;
            project.Modify();
        }

        public void DetachSectionToFctModule() => AttachSectionToFctModule(0);

        public void GetActivationCondition(out string pbsVarName, out int pusLogic, out int pusLockSate) =>
            (pbsVarName, pusLogic, pusLockSate) = (conditionVariable, conditionLogic, editing ? 1 : 0);

        public void SetActivationCondition(string bsVarName, int usLogic)
        {
            (conditionVariable, conditionLogic) = (bsVarName, usLogic);
            project.Modify();
        }

        public void SetSelectedRemoteIO(ushort usReadIO, ushort usWiteIO) => (readIO, writeIO) = (usReadIO, usWiteIO);

        public int GetStepIdFromVariableName(string stepName) =>
            steps.TryGetValue(stepName, out int stepId) ? stepId : throw Refuse($"{Name} has no step {stepName}");

        /// <summary>
        /// The wish is a two-column array of step names and wished IDs. An ID above zero that no
        /// other step holds is given; the others come back as errors.
        /// </summary>
        public void AnalyzeSFCStepIDs(object varPEOStepsWish, out object pvarPEOStepsChecked, out object pvarSourceErrListStrings)
        {
            var wish = (Array)varPEOStepsWish;
            var given = new List<int>();
            var errors = new List<string>();
            for (int row = 0; row < wish.GetLength(0); row++)
            {
                string step = Convert.ToString(wish.GetValue(row, 0));
                int stepId = Convert.ToInt32(wish.GetValue(row, 1));
                if (stepId <= 0 || steps.Any(other => other.Value == stepId && other.Key != step))
                    errors.Add($"{step}: step ID {stepId} is not free");
                else
                    given.Add(steps[step] = stepId);
            }
            (pvarPEOStepsChecked, pvarSourceErrListStrings) = (given.ToArray(), errors.ToArray());
        }
    }
}
