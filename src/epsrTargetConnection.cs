namespace UnityProServer
{
  using System;
  using System.Runtime.InteropServices;

  /// <summary>
  /// The target a project connects to: the PLC or the simulator.
  /// </summary>
  [Guid("29F9B949-A4D7-4A07-8A9F-0E11C042F60D")]
  public enum epsrTargetConnection
  {
    PSR_TARGET_PLC = 0,
    PSR_TARGET_SIMULATOR = 1
  }
}
