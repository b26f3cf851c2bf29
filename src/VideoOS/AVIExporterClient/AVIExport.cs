namespace VideoOS.AVIExporterClient
{
	/// <summary>
	/// Specifies available codecs
	/// </summary>
	public class AVICodec
	{
		/// <summary>
		/// Id of codec. This is the index in the system wide array of available codecs.
		/// </summary>
		public int Id;

		/// <summary>
		/// Description of the codec
		/// </summary>
		public string Description;

		/// <summary>
		/// Fourcc of the codec
		/// </summary>
		public uint FourCC;

		/// <summary>
		/// The key frame interval used by the selected AVI compressor
        /// </summary>
        public int KeyFrameInterval;

		/// <summary>
		/// The encoding quality used by the selected AVI compressor
		/// </summary>
		public int Quality;

		/// <summary>
		/// The bytes per second used by the selected AVI compressor
		/// </summary>
		public int BytesPerSecond;

		/// <summary>
		/// Specifies that cod.KeyFrameInterval is used, when generating an AVI file
		/// </summary>
		public bool UseKeyFrameInterval;

		/// <summary>
		/// Specifies that cod.BytesPerSecond is used, when generating an AVI file
		/// </summary>
		public bool UseBytesPerSecond;

		/// <summary>
		/// Specifies that cod.Quality is used, when generating an AVI file
		/// </summary>
		public bool UseQuality;

		/// <summary>
		/// The selected AVI compressor's own array with information used to store compressor settings
		/// </summary>
		public byte[] CompressorOptions;

		/// <summary>
		/// Is set to true, if keyFrameInterval can be set for the selected AVI compressor
		/// </summary>
		public bool KeyFrameIntervalOptionAvailable;

		/// <summary>
		/// Is set to true, if bytes per second can be set for the selected AVI compressor
		/// </summary>
		public bool BytesPerSecondOptionAvailable;

		/// <summary>
		/// Is set to true, if compression quality can be set for the selected AVI compressor
		/// </summary>
		public bool QualityOptionAvailable;
	}

	/// <summary>
	/// Error codes reported by DLLs, related to AVI Export.
	/// </summary>
	public enum ErrorCode
	{
        /// <summary>
        /// No error
        /// </summary>
        NO_ERROR_OCCURRED = 0,
        /// <summary>
        /// Unknown Error
        /// </summary>
        UNKNOWN_ERROR = 10,

        /// <summary>
        /// Export Cancelled
        /// </summary>
        EXPORT_CANCELLED = 9,

        /// <summary>
        /// Error occurred while adding audio to AVI encoder
        /// </summary>
        ERROR_ADDING_AUDIO_TO_AVI_ENCODER = 8,

        /// <summary>
        /// Error occurred while adding image to AVI encoder
        /// </summary>
        ERROR_ADDING_IMAGE_TO_AVI_ENCODER = 7,

        /// <summary>
        /// Error occurred while getting audio from stream
        /// </summary>
        ERROR_GETTING_AUDIO_FROM_STREAM = 6,

        /// <summary>
        /// Error occurred while getting next image from stream
        /// </summary>
        ERROR_GETTING_NEXT_IMAGE_FROM_STREAM = 5,

        /// <summary>
        /// Error occurred while starting AVI encoder 
        /// </summary>
        ERROR_STARTING_AVI_ENCODER = 4,

        /// <summary>
        /// Error occurred while initializing the export
        /// </summary>
        ERROR_INITIALIZING_EXPORT = 3,

        /// <summary>
        /// Error occurred while opening audio stream
        /// </summary>
        ERROR_OPENING_AUDIO_STREAM = 2,

        /// <summary>
        /// Error occurred while opening video stream
        /// </summary>
        ERROR_OPENING_VIDEO_STREAM = 1,
	}


	/// <summary>
	/// Horisontal alignments of the overlay box on the exported video.
	/// </summary>
	public enum HorizontalOverlayPosition
	{
		/// <summary>
		/// Aligned with the right side of the image
		/// </summary>
		RIGHT_ALIGNED = 2,

		/// <summary>
		/// Aligned at the center of the image
		/// </summary>
		HORIZONTALLY_CENTERED = 1,

		/// <summary>
		/// Aligned with to the left side of the image
		/// </summary>
		LEFT_ALIGNED = 0,
	}

	/// <summary>
	/// Vertical alignments of the overlay box on the exported video
	/// </summary>
	public enum VerticalOverlayPosition
	{
		/// <summary>
		/// Aligned with the bottom side of the image
		/// </summary>
		BOTTOM_ALIGNED = 2,

		/// <summary>
		/// Aligned at the center of the image
		/// </summary>
		VERTICALLY_CENTERED = 1,

		/// <summary>
		/// Aligned with the top side of the image
		/// </summary>
		TOP_ALIGNED = 0,
	}


    /// <summary>
    /// Detailed error codes reported by DLLs, related to AVI Export.
    /// </summary>
    public enum DetailedError
    {
        /// <summary>
        /// Operation completed successfully
        /// </summary>
        DETAILED_ERROR_OK = 0,

        /// <summary>
        /// Export cancelled error
        /// </summary>
        DETAILED_ERROR_EXPORT_CANCELLED = 1,
        /// <summary>
        /// Cannot write file error
        /// </summary>
        DETAILED_ERROR_CANNOT_WRITE_FILE = 2,
        /// <summary>
        /// Cannot overwrite existing file error
        /// </summary>
        DETAILED_ERROR_CANNOT_OVERWRITE_EXISTING_FILE = 3,
        /// <summary>
        /// Cannot create folder error
        /// </summary>
        DETAILED_ERROR_CANNOT_CREATE_DESTINATION_FOLDER = 4,
        /// <summary>
        /// Invalid file name specified error
        /// </summary>
        DETAILED_ERROR_INVALID_FILE_NAME = 5,
        /// <summary>
        /// Error getting video from source error
        /// </summary>
        DETAILED_ERROR_GETTING_VIDEO_FROM_SOURCE = 6,
        /// <summary>
        /// Error setting video format error
        /// </summary>
        DETAILED_ERROR_SETTING_VIDEO_FORMAT = 7,
        /// <summary>
        /// Error setting video dimensions error
        /// </summary>
        DETAILED_ERROR_SETTING_VIDEO_DIMENSIONS = 8,
        /// <summary>
        /// Error starting video encoder error
        /// </summary>
        DETAILED_ERROR_STARTING_VIDEO_ENCODER = 9,
        /// <summary>
        /// Error encoding video error
        /// </summary>
        DETAILED_ERROR_ENCODING_VIDEO = 10,
        /// <summary>
        /// Unexpected failure during video export error
        /// </summary>
        DETAILED_ERROR_UNEXPECTED_FAILURE_DURING_VIDEO_EXPORT = 11,
        /// <summary>
        /// Video stream is already open error
        /// </summary>
        DETAILED_ERROR_VIDEO_STREAM_ALREADY_OPEN = 12,
        /// <summary>
        /// Cannot connect to video source error
        /// </summary>
        DETAILED_ERROR_CANNOT_CONNECT_TO_VIDEO_SOURCE = 13,
        /// <summary>
        /// Error setting audio format error
        /// </summary>
        DETAILED_ERROR_SETTING_AUDIO_FORMAT = 14,
        /// <summary>
        /// Error starting audio encoder error
        /// </summary>
        DETAILED_ERROR_STARTING_AUDIO_ENCODER = 15,
        /// <summary>
        /// Error getting audio from source error
        /// </summary>
        DETAILED_ERROR_GETTING_AUDIO_FROM_SOURCE = 16,
        /// <summary>
        /// Error encoding audio error
        /// </summary>
        DETAILED_ERROR_ENCODING_AUDIO = 17,
        /// <summary>
        /// Unexpected failure during audio export error
        /// </summary>
        DETAILED_ERROR_UNEXPECTED_FAILURE_DURING_AUDIO_EXPORT = 18,
        /// <summary>
        /// Audio stream already open error
        /// </summary>
        DETAILED_ERROR_AUDIO_STREAM_ALREADY_OPEN = 19,
        /// <summary>
        /// Cannot connect to audio source error
        /// </summary>
        DETAILED_ERROR_CANNOT_CONNECT_TO_AUDIO_SOURCE = 20,
        /// <summary>
        /// Invalid number of audio channels specified error
        /// </summary>
        DETAILED_ERROR_INVALID_NUMBER_OF_AUDIO_CHANNELS = 21,
        /// <summary>
        /// Invalid audio sampling rate specified error
        /// </summary>
        DETAILED_ERROR_INVALID_AUDIO_SAMPLING_RATE = 22,
        /// <summary>
        /// Invalid number of bits per audio sample specified error
        /// </summary>
        DETAILED_ERROR_INVALID_NUMBER_OF_BITS_PER_AUDIO_SAMPLE = 23,
        /// <summary>
        /// Invalid number of audio sources specified error
        /// </summary>
        DETAILED_ERROR_INVALID_NUMBER_OF_AUDIO_SOURCES = 24,
        /// <summary>
        /// Export exceeds maxiumum avi file size error
        /// </summary>
        DETAILED_ERROR_EXPORT_EXCEEDS_MAXIMUM_AVI_FILE_SIZE = 25,
        /// <summary>
        /// No streams to export error
        /// </summary>
        DETAILED_ERROR_NO_STREAMS_TO_EXPORT = 26,
        /// <summary>
        /// Illegal export time interval error
        /// </summary>
        DETAILED_ERROR_ILLEGAL_EXPORT_TIME_INTERVAL = 27,
        /// <summary>
        /// Cannot determine video frame rate and dimensions error
        /// </summary>
        DETAILED_ERROR_CANNOT_DETERMINE_VIDEO_FRAME_RATE_AND_DIMENSION =  28,
        /// <summary>
        /// Video dimension not supported error
        /// </summary>
        DETAILED_ERROR_VIDEO_DIMENSION_NOT_SUPPORTED = 29,
        /// <summary>
        /// Unexpected failure error
        /// </summary>
        DETAILED_ERROR_UNEXPECTED_FAILURE = 30 
    };

    /// <summary>
    /// Specifies COM model that media processors should use.
    /// </summary>
    public enum ExportCOMInitializationModel
    {
        /// <summary>
        /// Do not initialize COM
        /// </summary>
        NO_COM_INITIALIZATION,
        /// <summary>
        /// Initialize COM with apartment threaded model.
        /// </summary>
        COM_INIT_APARTMENTTHREADED,
        /// <summary>
        /// Initialize COM with multiple threads model.
        /// </summary>
        COM_INIT_MULTITHREADED
    };
}
