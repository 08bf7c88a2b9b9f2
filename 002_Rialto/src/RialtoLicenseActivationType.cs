/// <summary>
/// License activation kinds; NONE is zero, the default value.
/// </summary>
public enum RialtoLicenseActivationType {
  NONE,
  USER_ACCOUNT,
  SERIAL_NUMBER,
  PREVIOUS
}
