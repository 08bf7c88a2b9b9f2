/// <summary>
/// Four application states, valued 0 to 3; KNOWN is the default.
/// </summary>
public enum RialtoApplicationStatus {
  KNOWN,
  INSTALLED,
  AVAILABLE,
  RUNNING
}
