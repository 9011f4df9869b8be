namespace UnityProServer
{
  using System;
  using System.Runtime.InteropServices;

  /// <summary>
  /// The show state of the server's window, set with SetDisplayPosition and read back with GetDisplayPosition.
  /// </summary>
  [Guid("393CCE59-E110-45A6-B7F6-3C65E0959CA7")]
  public enum epsrShowState
  {
    PSR_SHOW_HIDE = 0,
    PSR_SHOW_NORMAL = 1,
    PSR_SHOW_MINIMIZED = 2,
    PSR_SHOW_MAXIMIZED = 3
  }
}
