using VideoOS.Platform;
using VideoOS.Platform.Messaging;

namespace VideoOS.ExportClient
{
    public enum ExportCOMInitializationModel
    {
        NO_COM_INITIALIZATION,
        COM_INIT_APARTMENTTHREADED,
        COM_INIT_MULTITHREADED
    };

    /// <summary>
    /// Values run from 4 down to 0, and only SUCCESS reports a completed move.
    /// </summary>
    public enum MoveReturnValue
    {
        SUCCESS = 4, // SUCCESS indicates a movement was or was not needed and that the action was carried out successfully, refer to SUCCESS_BUT_LESS_THAN_2_SECONDS_OF_DATA_IN_AN_AUDIO_BUFFER and SUCCESS_BUT_NO_FRAME_FROM_STREAM_AVAILABLE_AT_THE_REQUESTED_TIME
        WARNING_DECODING_FAILED = 3, //Execution was OK, but decoding of video frame failed by native video decoder.
        ERROR_UNEXPECTED_CONTENT = 2, //error received content was in unexpected format
        ERROR_GETTING_DATA = 1, //error getting data from server
        /// <summary>
        /// Zero is the default value of this enum, so an unset result reads as ERROR_NO_SOURCE_SET
        /// rather than success.
        /// </summary>
        ERROR_NO_SOURCE_SET = 0   // MoveTo should normally not be executed unless a source has been set. Requesting a move when no source has been set will result in a ERROR_NO_SOURCE_SET

    };
}
