/// <summary>
/// Four subscribe operations valued 0 to 3; SET is default.
/// </summary>
public enum RialtoSubscribeType {
  SET,
  ADD,
  REMOVE,
  APPEND
}
