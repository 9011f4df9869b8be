namespace UnityProServer
{
  using System;
  using System.Runtime.InteropServices;

  /// <summary>
  /// Whether the displayed server lets its user only read or also write.
  /// </summary>
  [Guid("7CB66A5C-8089-49CA-9AA0-9EA1BA02BA49")]
  public enum epsrHmiOptions
  {
    PSR_HMI_READ_ONLY = 0,
    PSR_HMI_READ_WRITE = 1
  }
}
