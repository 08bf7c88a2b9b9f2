/// <summary>
/// Endpoint kinds; NONE is zero, the default for unset fields.
/// </summary>
public enum RialtoEndpointType {
  NONE,
  APPLICATION,
  SOUNDCARD,
  MIX_GROUP,
  MIX_INPUT,
  DANTE,
  REMOTE_RIALTO,
  REMOTE_CHANNEL
}
