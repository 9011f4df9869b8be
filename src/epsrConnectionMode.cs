namespace UnityProServer
{
  using System;
  using System.Runtime.InteropServices;

  /// <summary>
  /// How a connection to the target is held: to program it, or only to watch it.
  /// </summary>
  [Guid("B301F4BB-6E79-45A7-853E-6290BE323731")]
  public enum epsrConnectionMode
  {
    PSR_CONNECTION_PROGRAMMING = 0,
    PSR_CONNECTION_MONITORING = 1
  }
}
