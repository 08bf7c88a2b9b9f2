/// <summary>
/// Endpoint error codes; NONE is zero, the default value.
/// </summary>
public enum RialtoEndpointError {
  NONE,
  INSUFFICIENT_RESOURCES,
  WASAPI_EXCLUSIVE_MODE,
  INITIALISATION_FAILED,
  ASIO_INVALID_BUFFER_SIZE
}
