using EnduraAPI.CameraConfiguration;
using EnduraAPI.MediaBridge;

namespace EnduraAPI.Helpers
{
    /// <summary>
    /// The primary video's image size and frame rate from its resolution (a VideoCIF value) and
    /// TV format (a VideoFormat value): NTSC has 480 lines at 30 frames, PAL 576 at 25.
    /// </summary>
    public static class VideoDisplayQuality
    {
        public static int Width(CameraConfig config)
        {
            switch ((VideoCIF)config.videopair.primary.resolution)
            {
                case VideoCIF.QCIF:
                    return 176;
                case VideoCIF.CIF1:
                    return 352;
                case VideoCIF.CIF2:
                case VideoCIF.CIF4:
                    return 704;
                default:
                    return 720;
            }
        }

        public static int Height(CameraConfig config)
        {
            int lines = IsPal(config) ? 576 : 480;
            switch ((VideoCIF)config.videopair.primary.resolution)
            {
                case VideoCIF.QCIF:
                    return lines / 4;
                case VideoCIF.CIF1:
                case VideoCIF.CIF2:
                    return lines / 2;
                default:
                    return lines;
            }
        }

        public static int FrameRate(CameraConfig config)
        {
            return IsPal(config) ? 25 : 30;
        }

        static bool IsPal(CameraConfig config)
        {
            return config.videopair.primary.tvformat == (int)VideoFormat.PAL;
        }
    }
}
