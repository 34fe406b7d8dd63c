/*
 * Defines the library's error types, each an EnduraException whose message is built from its
 * constructor arguments. StartVideoException and VideoOutputQueryException also hand the causing
 * exception to the base and copy its Message into their own.
 */
using System;

namespace EnduraAPI.Helpers
{
    public class CameraNotFoundException : EnduraException
    {
        /// <summary>
        /// A camera number of 3 gives the message "Camera 3 not found".
        /// </summary>
        public CameraNotFoundException(int camera)
            : base(string.Format("Camera {0} not found", camera))
        {
        }
    }

    public class ServiceNotAvailableException : EnduraException
    {
        public ServiceNotAvailableException(string service)
            : base(string.Format("Service {0} not available on this camera", service))
        {
        }
    }

    public class InvalidSessionException : EnduraException
    {
        public InvalidSessionException()
            : base("No valid video session")
        {
        }
    }

    /// <summary>
    /// Wraps any failure to start video; the cause is the InnerException.
    /// </summary>
    public class StartVideoException : EnduraException
    {
        /// <summary>
        /// ex must not be null, because its Message is read while the text is built.
        /// </summary>
        public StartVideoException(Exception ex)
            : base("Video could not be started: " + ex.Message, ex)
        {
        }
    }

    public class VideoNotFound : EnduraException
    {
        public VideoNotFound()
            : base("Video not found")
        {
        }
    }

    public class VideoOutputQueryException : EnduraException
    {
        /// <summary>
        /// The five values go into the message as given, and ex must not be null.
        /// </summary>
        public VideoOutputQueryException(string source, string output, string start, string end, Exception ex)
            : base(string.Format("Video query failed (source {0}, output {1}, {2} to {3}): {4}", source, output, start, end, ex.Message), ex)
        {
        }
    }
}
