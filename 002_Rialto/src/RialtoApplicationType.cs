/// <summary>
/// Application kinds; UNKNOWN is zero and so the default value.
/// </summary>
public enum RialtoApplicationType {
  UNKNOWN,
  APO,
  ASIO,
  AUDIOSERVERPLUGIN,
  ALSA_PLUGIN
}
