/// <summary>
/// The user's answer to an access-control query, in the order of the popup's buttons.
/// </summary>
public enum ViaAccessControlAnswer {
  RIALTO_VIA_ACCESS_CONTROL_ANSWER_ALLOW,
  RIALTO_VIA_ACCESS_CONTROL_ANSWER_DENY,
  RIALTO_VIA_ACCESS_CONTROL_ANSWER_ALWAYS_ALLOW,
  RIALTO_VIA_ACCESS_CONTROL_ANSWER_IGNORE
}
