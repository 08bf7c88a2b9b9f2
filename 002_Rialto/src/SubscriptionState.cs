/// <summary>
/// MAX_SUBSCRIPTION_STATE equals 3, the count of states, and is not itself a state.
/// </summary>
public enum SubscriptionState {
  SUBSCRIPTION_STATE_NONE,
  SUBSCRIPTION_STATE_WARNING,
  SUBSCRIPTION_STATE_ERROR,
  MAX_SUBSCRIPTION_STATE
}
