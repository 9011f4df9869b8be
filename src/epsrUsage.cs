/*
 * Enumerates sixteen usage codes, numbered contiguously from 0 to 15, with a fixed Guid for COM
 * interop.
 */
namespace UnityProServer
{
  using System;
  using System.Runtime.InteropServices;

  [Guid("4113A581-6712-11D6-A3DB-000629A2F326")]
  public enum epsrUsage
  {
    /// <summary>
    /// Zero is the enum's default value, so an unset field reads as unknown.
    /// </summary>
    PSR_USAGE_UNKNOWN = 0,
    PSR_USAGE_READ = 1,
    PSR_USAGE_WRITE = 2,
    PSR_USAGE_LABELREF = 3,
    PSR_USAGE_CALL = 4,
    PSR_USAGE_ANIM = 5,
    PSR_USAGE_AT = 6,
    PSR_USAGE_DECLARATION = 7,
    PSR_USAGE_READ_WRITE = 8,
    PSR_USAGE_INIT = 9,
    PSR_USAGE_ADDRESS = 10,
    PSR_USAGE_LABELDEF = 11,
    PSR_USAGE_OVERLOADED_ATTRIBUTE = 12,
    PSR_USAGE_UNDEF = 13,
    PSR_USAGE_INTERMEDIATEREF = 14,
    PSR_USAGE_PARAM_ASSIGN = 15
  }
}
