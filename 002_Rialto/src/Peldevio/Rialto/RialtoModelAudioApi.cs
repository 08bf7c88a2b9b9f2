/*
 * Enumerates audio APIs, implicitly numbered from zero, so UNKNOWN is zero and also the type's
 * default value.
 */
namespace Peldevio.Rialto
{
    public enum RialtoModelAudioApi
    {
        RIALTO_MODEL_AUDIO_API_UNKNOWN,
        RIALTO_MODEL_AUDIO_API_AUDIOHARDWAREPLUGIN,
        RIALTO_MODEL_AUDIO_API_AUDIOSERVERPLUGIN_STEREO,
        RIALTO_MODEL_AUDIO_API_AUDIOSERVERPLUGIN_MULTI,
        RIALTO_MODEL_AUDIO_API_ALSA_PLUGIN,
        RIALTO_MODEL_AUDIO_API_AUDIOHAL,
        RIALTO_MODEL_AUDIO_API_WASAPI,
        RIALTO_MODEL_AUDIO_API_ASIO,
        /// <summary>
        /// Equals eight, one past ASIO.
        /// </summary>
        RIALTO_MODEL_AUDIO_API_NUM_APIS
    }
}
