// The library's short example: opens a project, puts a version, builds and saves it, then adds
// two buses and lists them. On Windows the coclasses reach the installed server through COM;
// elsewhere the stand-in of the server in stubs/ answers.
using System;
using UnityProServer;
using UnityProServer.StandIn;

if (args.Length != 2)
{
    Console.Error.WriteLine("usage: dotnet run --project example -- <project file> <file to save as>");
    return 2;
}
bool com = OperatingSystem.IsWindows();
Application application = com ? new Application() : new StandInApplication();

application.OpenArchive(args[0]);
application.GetCurrentProject(0, 0, "", out IProject project);
project.GetProjectSettingValue("Name", out object name);
string version = project.GetVersion(out int autoIncrement, out int build, out int major, out int minor);
Console.WriteLine($"opened {args[0]}: project {name}, version {version}, modified {project.IsModified()}");

project.PutVersion(autoIncrement, build, major, minor + 1);
Console.WriteLine($"put version {project.GetVersion(out _, out _, out _, out _)}, modified {project.IsModified()}");
project.Build();
project.SaveAs(args[1]);
Console.WriteLine($"built and saved as {args[1]}: version {project.GetVersion(out _, out _, out _, out _)}, modified {project.IsModified()}");

Buses buses = com ? new Buses() : new StandInNodes(project);
buses.AddChild(0, 0, "LOCAL-BUS", "1.0");
buses.AddChild(1, 0, "REMOTE-BUS", "2.1");
foreach (IConfNode bus in buses)
    Console.WriteLine($"bus {bus.TopoAddress}: {bus.Name}, part {bus.PartNumber} version {bus.Version}, id {bus.Id}, main {bus.IsMain()}");

application.ProjectClose();
return 0;
