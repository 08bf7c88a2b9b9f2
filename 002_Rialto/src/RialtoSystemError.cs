/// <summary>
/// System error codes; NONE is zero, the default value here.
/// </summary>
public enum RialtoSystemError {
  NONE,
  UNLICENSED,
  DVS_INCOMPATIBLE,
  DANTE_LOCK,
  UNKNOWN
}
