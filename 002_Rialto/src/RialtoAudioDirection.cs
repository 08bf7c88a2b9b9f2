/// <summary>
/// Two audio directions; SOURCE is zero, the default value.
/// </summary>
public enum RialtoAudioDirection {
  SOURCE,
  SINK
}
