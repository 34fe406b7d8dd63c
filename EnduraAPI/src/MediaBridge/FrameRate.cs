using System;
using System.Linq;
using System.Threading;
using Melsalin.EnduraAPI;

namespace EnduraAPI.MediaBridge
{
    public class FrameRateEventArgs : EventArgs
    {
        public FrameRateEventArgs(FrameType desiredFrameType)
        {
            DesiredFrameType = desiredFrameType;
        }

        public FrameType DesiredFrameType { get; private set; }
    }

    /// <summary>
    /// The state shared between EnduraHelper and the video renderer of one session: the camera,
    /// live or playback, pause, the transport URL, the image size, the frame type and rate asked
    /// for, and the signal that wakes the playback thread. The renderer reports each frame
    /// through CurrentFrameTime and asks for another frame type through Fire_RendererSpeedEvent.
    /// </summary>
    public class FrameRate : IFrameRate, IDisposable
    {
        int maxFrameRate;
        DateTime currentFrameTime;
        bool firstFrameSeen;

        public FrameRate()
        {
            FillBufferReset = new AutoResetEvent(false);
            RequestedFrameRate = FrameRateFPS.FPS_30;
        }

        public event FrameRateEventHandler SpeedChangeNeeded;

        /// <summary>
        /// Raised by the first frame after SetCamera or Reset.
        /// </summary>
        public event EventHandler FirstFrame;

        public EnduraCamera Camera { get; private set; }

        public PlaybackMode PlaybackMode { get; set; }

        public bool IsPaused { get; set; }

        public string TransportUrl { get; set; }

        /// <summary>
        /// Each Set lets one pass of the playback thread run.
        /// </summary>
        public AutoResetEvent FillBufferReset { get; private set; }

        public FrameType CurrentFrameType { get; private set; }

        public int ImageWidth { get; private set; }

        public int ImageHeight { get; private set; }

        public DateTime CurrentFrameTime
        {
            get { return currentFrameTime; }
            set
            {
                currentFrameTime = value;
                if (!firstFrameSeen)
                {
                    firstFrameSeen = true;
                    var handler = FirstFrame;
                    if (handler != null)
                    {
                        handler(this, EventArgs.Empty);
                    }
                }
            }
        }

        public FrameRateFPS RequestedFrameRate { get; set; }

        /// <summary>
        /// The requested rate, slowed to the fastest listed rate the camera can give (its maximum
        /// frame rate). FrameRateFPS values are frame intervals in 100 ns units.
        /// </summary>
        public FrameRateFPS AdjustedFrameRate
        {
            get
            {
                int shortestInterval = maxFrameRate > 0 ? (int)FrameRateFPS.FPS_1 / maxFrameRate : 0;
                return Enum.GetValues(typeof(FrameRateFPS)).Cast<FrameRateFPS>()
                           .Where(rate => (int)rate >= shortestInterval && rate >= RequestedFrameRate)
                           .DefaultIfEmpty(FrameRateFPS.FPS_1)
                           .Min();
            }
        }

        public void SetCamera(EnduraCamera camera)
        {
            Camera = camera;
            Reset();
        }

        public void SetImageSize(int width, int height)
        {
            ImageWidth = width;
            ImageHeight = height;
        }

        public void SetMaxFrameRate(int framesPerSecond)
        {
            maxFrameRate = framesPerSecond;
        }

        /// <summary>
        /// Back to a new session: live, not paused, full frames, no frame seen yet.
        /// </summary>
        public void Reset()
        {
            PlaybackMode = PlaybackMode.Live;
            IsPaused = false;
            CurrentFrameType = FrameType.PFrame;
            currentFrameTime = DateTime.MinValue;
            firstFrameSeen = false;
            FillBufferReset.Reset();
        }

        /// <summary>
        /// Ends the session's state. The camera and transport URL stay readable, since the helper
        /// reads them after a disconnect.
        /// </summary>
        public void Dispose()
        {
            Reset();
        }

        public void Fire_RendererSpeedEvent(FrameType desiredFrameType, VideoCIF desiredVideoCIF)
        {
            CurrentFrameType = desiredFrameType;
            var handler = SpeedChangeNeeded;
            if (handler != null)
            {
                handler(this, new FrameRateEventArgs(desiredFrameType));
            }
        }
    }
}
