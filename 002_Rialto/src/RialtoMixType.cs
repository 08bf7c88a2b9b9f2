/// <summary>
/// Three mix kinds valued 0 to 2; SYSTEM is default.
/// </summary>
public enum RialtoMixType {
  SYSTEM,
  USER,
  APPLICATION
}
