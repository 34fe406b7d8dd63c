namespace EnduraAPI.MediaBridge {
    /// <remarks/>
    public enum PlaybackMode {

        /// <remarks/>
        Live,

        /// <remarks/>
        Playback,
    }

    /// <remarks/>
    public enum PlaybackStatus {

        /// <remarks/>
        New,

        /// <remarks/>
        Paused,

        /// <remarks/>
        Prefill,

        /// <remarks/>
        Buffering,

        /// <remarks/>
        Playing,

        /// <remarks/>
        Error,

        /// <remarks/>
        EOS,
    }

    /// <remarks/>
    public enum FrameType {

        /// <remarks/>
        IFrameOnly,

        /// <remarks/>
        PFrame,

        /// <remarks/>
        NoFrames,
    }

    /// <remarks/>
    public enum VideoCIF {

        /// <remarks/>
        QCIF,

        /// <remarks/>
        CIF1,

        /// <remarks/>
        CIF2,

        /// <remarks/>
        CIF4,

        /// <remarks/>
        D1,
    }

    /// <remarks/>
    public enum BufferCondition {

        /// <remarks/>
        Empty,

        /// <remarks/>
        Low,

        /// <remarks/>
        Operating,

        /// <remarks/>
        High,

        /// <remarks/>
        Full,
    }

    /// <remarks/>
    public enum FrameRateFPS {

        /// <remarks/>
        FPS_30 = 333333,

        /// <remarks/>
        FPS_20 = 500000,

        /// <remarks/>
        FPS_15 = 666667,

        /// <remarks/>
        FPS_10 = 1000000,

        /// <remarks/>
        FPS_6 = 1666667,

        /// <remarks/>
        FPS_5 = 2000000,

        /// <remarks/>
        FPS_4 = 2500000,

        /// <remarks/>
        FPS_3 = 3333333,

        /// <remarks/>
        FPS_2 = 5000000,

        /// <remarks/>
        FPS_1 = 10000000,
    }

    /// <remarks/>
    public enum BufferRate {

        /// <remarks/>
        LOW = -1,

        /// <remarks/>
        OK = 0,

        /// <remarks/>
        HIGH = 1,
    }

    /// <remarks/>
    public enum VideoFormat {

        /// <remarks/>
        NTSC,

        /// <remarks/>
        PAL,
    }

    /// <remarks/>
    public delegate void FrameRateEventHandler(object sender, FrameRateEventArgs e);

    /// <remarks/>
    public interface IFrameRate {

        /// <remarks/>
        event FrameRateEventHandler SpeedChangeNeeded;

        /// <remarks/>
        void Fire_RendererSpeedEvent(FrameType desiredFrameType, VideoCIF desiredVideoCIF);
    }
}
