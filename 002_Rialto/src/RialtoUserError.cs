/// <summary>
/// SUCCESS is zero, so a default value reads as success.
/// </summary>
public enum RialtoUserError {
  SUCCESS,
  UNKNOWN
}
