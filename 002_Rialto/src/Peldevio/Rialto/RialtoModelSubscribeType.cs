/*
 * Subscription kinds, numbered from zero, so NONE is the default value.
 */
namespace Peldevio.Rialto
{
    public enum RialtoModelSubscribeType
    {
        RIALTO_MODEL_SUBSCRIBE_TYPE_NONE,
        RIALTO_MODEL_SUBSCRIBE_TYPE_SET,
        RIALTO_MODEL_SUBSCRIBE_TYPE_ADD,
        RIALTO_MODEL_SUBSCRIBE_TYPE_REMOVE,
        RIALTO_MODEL_SUBSCRIBE_TYPE_RAW,
        /// <summary>
        /// Equals five, one past RAW.
        /// </summary>
        RIALTO_MODEL_NUM_SUBSCRIBE_TYPES
    }
}
