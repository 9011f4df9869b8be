namespace UnityProServer
{
  using System;
  using System.Runtime.InteropServices;

  /// <summary>
  /// A command sent to the connected PLC.
  /// </summary>
  [Guid("BB9013D8-46F9-44AD-806E-2F90300A1178")]
  public enum epsrPlcCommand
  {
    PSR_PLC_RUN = 0,
    PSR_PLC_STOP = 1,
    PSR_PLC_INIT = 2
  }
}
