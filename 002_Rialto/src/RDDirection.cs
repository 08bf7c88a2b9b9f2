/// <summary>
/// RD_NUM_DIRECTIONS equals 2, the count of real directions, and is not itself a direction.
/// </summary>
public enum RDDirection {
  RD_DIRECTION_TX,
  RD_DIRECTION_RX,
  RD_NUM_DIRECTIONS
}
