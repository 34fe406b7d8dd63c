/*
 * Checks that an EnduraCamera survives the Base64 text round trip through Serialize and
 * DeSerialize. Base64 turns any object graph into the BinaryFormatter Base64 text that DeSerialize
 * reads, so a test can feed it a camera's own output, a foreign Hashtable or a hand-built
 * CameraElements table. The table test shows how URL properties are built from an address plus a
 * control path, and how Playback swaps in the recorder's address and paths.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using Melsalin.EnduraAPI;
using Xunit;
using E = Melsalin.EnduraAPI.DeviceRegistry.CameraElements;

namespace EnduraAPI.Tests
{
    public class EnduraCameraTests
    {
        /// <summary>
        /// Builds DeSerialize's input from any graph, so a test can hand it data that Serialize
        /// would never produce.
        /// </summary>
        static string Base64(object graph)
        {
            using (var ms = new MemoryStream())
            {
                new BinaryFormatter().Serialize(ms, graph);
                return Convert.ToBase64String(ms.ToArray());
            }
        }

        [Fact]
        public void SerializeThenDeSerializeGivesTheSameCamera()
        {
            var camera = new EnduraCamera { CameraName = "Lobby", UDN = "uuid:cam-1", InputSource = 7, CameraAddress = "http://10.0.0.5:49152", VideoOutputUrl = "/vo" };

            EnduraCamera copy = EnduraCamera.DeSerialize(camera.Serialize());

            Assert.Equal("Lobby", copy.CameraName);
            Assert.Equal("uuid:cam-1", copy.UDN);
            Assert.Equal(7, copy.InputSource);
            Assert.Equal("http://10.0.0.5:49152/vo", copy.VideoOutputUrl);
        }

        [Fact]
        public void AValueStoredAsNullCanBeSetAgain()
        {
            var camera = new EnduraCamera { Codec = null };

            camera.Codec = "MPEG4";
            Assert.Equal("MPEG4", camera.Codec);
        }

        [Fact]
        public void DeSerializeRefusesAForeignType()
        {
            var ex = Assert.Throws<InvalidDataException>(() => EnduraCamera.DeSerialize(Base64(new Hashtable { { "a", "b" } })));
            // The failure comes out as InvalidDataException, with the formatter's
            // SerializationException kept inside it.
            Assert.IsType<SerializationException>(ex.InnerException);
        }

        [Fact]
        public void PlaybackTakesTheRecordersAddressAndPaths()
        {
            var table = new Dictionary<E, string>
            {
                { E.CameraAddress, "http://10.0.0.5:49152" },
                { E.NVRAddress, "http://10.0.0.9:49200" },
                { E.VideoOutput_ControlURL, "/cam/VideoOutput" },
                { E.StreamControl_ControlURL, "/cam/StreamControl" },
                { E.LensControl_ControlURL, "/cam/LensControl" },
                { E.NVR_VideoOutput_ControlURL, "/nvr/VideoOutput" },
                { E.NVR_StreamControl_ControlURL, "/nvr/StreamControl" }
            };
            EnduraCamera camera = EnduraCamera.DeSerialize(Base64(table));

            Assert.Equal("http://10.0.0.5:49152/cam/VideoOutput", camera.VideoOutputUrl);
            Assert.Equal("10.0.0.5", camera.DestinationIP);

            // With Playback on, video output, stream control and destination IP come from
            // NVRAddress and the NVR_ paths, while the lens URL stays on the camera.
            camera.Playback = true;
            Assert.Equal("http://10.0.0.9:49200/nvr/VideoOutput", camera.VideoOutputUrl);
            Assert.Equal("http://10.0.0.9:49200/nvr/StreamControl", camera.StreamControlUrl);
            Assert.Equal("http://10.0.0.5:49152/cam/LensControl", camera.LensControlUrl);
            Assert.Equal("10.0.0.9", camera.DestinationIP);
        }
    }
}
