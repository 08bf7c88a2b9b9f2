/*
 * Endpoint states, numbered implicitly from zero in declaration order.
 */
namespace Peldevio.Rialto
{
    public enum RialtoEndpointStatus
    {
        RIALTO_ENDPOINT_STATUS_INACTIVE,
        RIALTO_ENDPOINT_STATUS_ACTIVE,
        RIALTO_ENDPOINT_STATUS_ERROR_WASAPI_EXCLUSIVE_MODE,
        RIALTO_ENDPOINT_STATUS_ERROR_INITIALISATION_FAILED,
        /// <summary>
        /// Takes value four, one past the last state.
        /// </summary>
        RIALTO_ENDPOINT_NUM_STATUSES
    }
}
