using System;
using System.Collections.Generic;

namespace Events
{
    // A monitored door and the cameras associated with it
    internal class DoorInfo
    {
        public string doorName;
        public List<CameraInfo> cameras = new List<CameraInfo>();
        // Starts when the doors are loaded, so only newer access events are injected
        public DateTime _lastAccessTimestamp = DateTime.Now;
    }

    internal class CameraInfo
    {
        public string cameraName;
        public string cameraId;
    }
}
