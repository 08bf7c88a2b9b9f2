/*
 * Performance levels numbered explicitly from one, so the default value zero names no member.
 */
namespace Peldevio.Rialto
{
    public enum RialtoModelSystemPerformance
    {
        RIALTO_MODEL_SYSTEM_PERFORMANCE_HIGH = 1,
        RIALTO_MODEL_SYSTEM_PERFORMANCE_DEFAULT = 2,
        RIALTO_MODEL_SYSTEM_PERFORMANCE_LOW = 3,
        /// <summary>
        /// One past LOW.
        /// </summary>
        NUM_RIALTO_MODEL_SYSTEM_PERFORMANCE = 4
    }
}
