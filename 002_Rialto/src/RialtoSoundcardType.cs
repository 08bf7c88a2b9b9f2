/// <summary>
/// Soundcard driver kinds; UNKNOWN is zero, the default value.
/// </summary>
public enum RialtoSoundcardType {
  UNKNOWN,
  WASAPI,
  ASIO,
  AUDIOHAL,
  ALSA
}
