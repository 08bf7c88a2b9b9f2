/// <summary>
/// Domain access levels; NONE is zero and so the default.
/// </summary>
public enum RialtoDomainAccess {
  NONE,
  READ_WRITE,
  READ_ONLY
}
