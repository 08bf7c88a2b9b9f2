/// <summary>
/// Two soundcard states; KNOWN is zero and so the default.
/// </summary>
public enum RialtoSoundcardStatus {
  KNOWN,
  AVAILABLE
}
