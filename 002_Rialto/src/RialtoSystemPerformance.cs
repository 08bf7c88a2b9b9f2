/// <summary>
/// Three performance levels valued 0 to 2; HIGH is default.
/// </summary>
public enum RialtoSystemPerformance {
  HIGH,
  DEFAULT,
  LOW
}
