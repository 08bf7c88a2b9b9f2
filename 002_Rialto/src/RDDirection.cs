/// <summary>
/// RD_DIRECTION_BOTH means transmit and receive together. RD_NUM_DIRECTIONS equals 3, the count of the members before it, and is not itself a direction.
/// </summary>
public enum RDDirection {
  RD_DIRECTION_TX,
  RD_DIRECTION_RX,
  RD_DIRECTION_BOTH,
  RD_NUM_DIRECTIONS
}
