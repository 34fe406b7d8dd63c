/*
 * Exercises VxEventHandler and its helpers against the ODBC data source named Continuum and an
 * in-memory VXSystem. Start builds a handler, sets its private _stopping flag and joins its
 * refresh thread, then plants the VXSystem in _vxSystem and, unless told otherwise, runs the
 * private Initialize. Field and Call reach private members by reflection. Tests that change
 * database rows undo them. Parallel runs are off for the whole assembly, because tests share the
 * database and static settings such as Database.OdbcDSN.
 */
using System;
using System.Collections.Generic;
using System.Data.Odbc;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using CPPCli;
using Events;
using ThirdPI.Common;
using _VX_PlugIn_Administration;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace VXPlugIn.Tests
{
    // Runs against the Continuum stand-in database (stubs/continuum-db.sh) and the VX stand-in.
    public class ServiceTests
    {
        const string ServiceName = "Continuum Vx Event Injector Service";

        static AppsConfig NewConfig()
        {
            AppsConfig config = new AppsConfig { OdbcDSN = "Continuum", UserName = "postgres", VxIP = "127.0.0.1", CompanyName = "Continuum" };
            // Every optional property is switched on so injected events carry the full property
            // list checked below.
            config.includeDoorName = config.includeDoorId = config.IncludeName = config.IncludeDepartment = config.IncludeCardNumber = config.IncludeSiteCode = true;
            // EventClass holds a comma-separated list of event classes and SnoozeIntervals a
            // comma-separated list of numbers; each situation type becomes
            // external/Continuum/<type> on the server.
            config.EventClassSituationList.Add(new EventClassSituation { EventClass = "12,13", SituationType = "accessGranted" });
            config.EventClassSituationList.Add(new EventClassSituation { EventClass = "14", SituationType = "doorForced" });
            config.CustomSituationList.Add(new CustomSituation { Name = "Access Granted", SituationType = "accessGranted", Severity = 1, Log = true, SnoozeIntervals = "30,60" });
            config.CustomSituationList.Add(new CustomSituation { Name = "Door Forced Open", SituationType = "doorForced", Severity = 5, Log = true, SnoozeIntervals = "60,300" });
            config.CustomSituationList.Add(new CustomSituation { Name = "Door Held Open", SituationType = "doorHeld", Severity = 2, Log = true, SnoozeIntervals = "60" });
            return config;
        }

        static object Field(object target, string name)
        {
            return target.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(target);
        }

        static object Call(object target, string name, params object[] args)
        {
            return target.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, args);
        }

        // The handler as the start builds it (its login is refused), its worker stopped, then handed
        // a stand-in VX session in place of the one a licensed login would give.
        static VxEventHandler Start(AppsConfig config, VXSystem vx, bool initialize = true)
        {
            VxEventHandler handler = new VxEventHandler(config);
            // With _stopping set and the refresh thread joined, nothing polls on its own, so polls
            // happen only when a test calls them.
            typeof(VxEventHandler).GetField("_stopping", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(handler, true);
            ((Thread)Field(handler, "_refreshDataThread")).Join();
            typeof(VxEventHandler).GetField("_vxSystem", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(handler, vx);
            handler.SetDebug(1);
            if (initialize)
                Call(handler, "Initialize");
            return handler;
        }

        static VXSystem NewVx()
        {
            return new VXSystem("vx-" + Guid.NewGuid(), 443, true, "test");
        }

        static void Sql(string sql, params object[] values)
        {
            using (OdbcConnection connection = new OdbcConnection("DSN=Continuum;UID=postgres"))
            {
                connection.Open();
                // ODBC parameters are positional, so values bind to the ? markers in order and the
                // name given to AddWithValue plays no part.
                OdbcCommand command = new OdbcCommand(sql, connection);
                foreach (object value in values)
                    command.Parameters.AddWithValue("?", value);
                command.ExecuteNonQuery();
            }
        }

        [Fact]
        public void StartRegistersDeviceAndSyncsCustomSituations()
        {
            VXSystem vx = NewVx();
            VxEventHandler handler = Start(NewConfig(), vx, false);
            string localIp = (string)Call(handler, "GetLocalIPv4");
            // A device with this name, the local IP and port 0 is taken over by Initialize: its
            // port becomes 9996 and its id becomes the integration id.
            vx.AddDevice(new NewDevice { Name = ServiceName, Ip = localIp, Port = 0, Type = Device.Types.ExternalDevice });
            Call(handler, "Initialize");

            Device device = vx.GetDevices().Single();
            Assert.Equal(9996, device.Port);
            Assert.Equal(device.Id, Field(handler, "_integrationId"));

            List<Situation> situations = vx.GetSituations();
            Situation granted = situations.Single(s => s.Type == "external/Continuum/accessGranted");
            Assert.Equal(new List<int> { 30, 60 }, granted.SnoozeIntervals);
            // doorHeld belonged to another device, doorForced to none: both re-created as this device's
            Assert.All(situations.Where(s => s.Type.StartsWith("external/")), s => Assert.Equal(device.Id, s.SourceDeviceId));
            Assert.Equal(5, situations.Single(s => s.Type == "external/Continuum/doorForced").Severity);
            // The server's system/deviceOffline type is still present after the sync.
            Assert.Contains(situations, s => s.Type == "system/deviceOffline");

            // A changed setting updates the server's situation in place
            Situation held = situations.Single(s => s.Type == "external/Continuum/doorHeld");
            AppsConfig config = (AppsConfig)Field(handler, "_appConfig");
            // Index 2 is Door Held Open; a reload must update the existing server object, which
            // Assert.Same checks by reference.
            config.CustomSituationList[2].Severity = 4;
            config.CustomSituationList[2].SnoozeIntervals = "120";
            Call(handler, "LoadCustomSituations");
            Assert.Same(held, vx.GetSituations().Single(s => s.Type == "external/Continuum/doorHeld"));
            Assert.Equal(4, held.Severity);
            Assert.Equal(new List<int> { 120 }, held.SnoozeIntervals);
        }

        [Fact]
        public void NewAccessEventIsInjectedWithCardholderFoundByCardAndSite()
        {
            VXSystem vx = NewVx();
            VxEventHandler handler = Start(NewConfig(), vx);
            var doors = (System.Collections.IDictionary)Field(handler, "_doorsToMonitor");
            Assert.Equal(new[] { "1.101", "1.102" }, doors.Keys.Cast<string>().OrderBy(k => k));   // 1.103's only pair is unchecked

            DateTime time = DateTime.Now.AddSeconds(2);
            time = time.AddTicks(-(time.Ticks % TimeSpan.TicksPerSecond));
            // The values 1 and 102 form door id 1.102, and 14 is the event class mapped to
            // doorForced; 22222 and 77 are the card number and site code, as the injected
            // properties show.
            Sql("INSERT INTO access_event VALUES (9, 1, 1, 102, ?, 14, '22222', 22222, 77, 0)", time);
            try
            {
                Call(handler, "PollDoorEvents");
                // Two polls yield exactly one injected event, so a row already handled is not sent
                // again.
                Call(handler, "PollDoorEvents");
            }
            finally
            {
                // Done in finally so a failed poll still leaves the shared table as it was.
                Sql("DELETE FROM access_event WHERE id_hi = 9");
            }

            NewEvent injected = vx.InjectedEvents.Single();
            Assert.Equal("external/Continuum/doorForced", injected.SituationType);
            Assert.Equal(Field(handler, "_integrationId"), injected.SourceDeviceId);
            // The local database time arrives converted to UTC with Kind set, not just shifted.
            Assert.Equal(time.ToUniversalTime(), injected.Time);
            Assert.Equal(DateTimeKind.Utc, injected.Time.Kind);
            // Properties come in a fixed order: door name, door id, cardholder, card, department,
            // site code.
            Assert.Equal(new[] { "door_name=Loading Dock", "door_id=1.102", "cardholder_name=Bob Keller", "card_number=22222", "department=Facilities", "site_code=77" },
                injected.Properties.Select(p => p.Key + "=" + p.Value));
        }

        [Fact]
        public void TypedCommandsAnswerFoundAndNotFound()
        {
            VxEventHandler handler = Start(NewConfig(), NewVx());
            // A found entry uses \r\n line endings; a miss reads "Camera <name>  Not Found", with
            // two spaces.
            Assert.Equal("Camera 2 : Dock Camera\r\nId   : ds-0002\r\n", handler.GetDataSourceInfo("Dock"));
            Assert.Equal("Camera Attic  Not Found", handler.GetDataSourceInfo("Attic"));
            Assert.Contains("Monitor 2 : Security Desk", handler.GetMonitorInfo(""));
            Assert.Equal("Monitor Attic  Not Found", handler.GetMonitorInfo("Attic"));
            Assert.Contains("external/Continuum/doorForced", handler.GetSituationTypes());
        }

        [Fact]
        public void ReconnectDropsTheCachesAndLogsInAgain()
        {
            VxEventHandler handler = Start(NewConfig(), NewVx());
            Assert.NotNull(handler.GetSituationTypes());
            Call(handler, "ForceReconnect");
            // After a forced reconnect the cached situation types are gone and the new login
            // fails, so the status reports not connected.
            Assert.Null(handler.GetSituationTypes());
            Assert.Null(Field(handler, "_vxSystem"));   // the stand-in refuses the licence
            Assert.Contains("NOT connected", handler.GetStatus());
        }

        [Fact]
        public void FindSituationTakesTheLastMatchingEntry()
        {
            AppsConfig config = NewConfig();
            config.EventClassSituationList.Add(new EventClassSituation { EventClass = "14", SituationType = "doorAlarm" });
            VxEventHandler handler = Start(config, NewVx(), false);
            // With two entries for class 14, the later doorAlarm wins; an unmapped class yields an
            // empty string.
            Assert.Equal("external/Continuum/doorAlarm", Call(handler, "FindSituation", 14));
            Assert.Equal("", Call(handler, "FindSituation", 99));
        }

        [Fact]
        public void EventOfUnknownSituationIsDropped()
        {
            VXSystem vx = NewVx();
            VxEventHandler handler = Start(NewConfig(), vx);
            NewEvent newEvent = new NewEvent { SituationType = "external/Continuum/unknown", Time = DateTime.UtcNow };
            // A type the server does not list is not sent, and the method returns false.
            Assert.False((bool)Call(handler, "ForwardEventToVx", newEvent));
            Assert.Empty(vx.InjectedEvents);
        }

        [Fact]
        public void SettingsRoundTripWithEncryptedPasswords()
        {
            string file = Path.GetTempFileName();
            FieldInfo fileName = typeof(AppsConfig).GetField("_XMLFileName", BindingFlags.NonPublic | BindingFlags.Instance);
            AppsConfig config = NewConfig();
            config.Password = "db-secret";
            config.VxPassword = "vx-secret";
            fileName.SetValue(config, file);
            // WriteConfig writes to the file set through _XMLFileName by reflection.
            Assert.True(config.WriteConfig());

            string text = File.ReadAllText(file);
            // Neither password appears as plain text; the VX one is stored in its EncryptPassword
            // form.
            Assert.DoesNotContain("secret", text);
            Assert.Contains(config.EncryptPassword("vx-secret"), text);

            AppsConfig read = new AppsConfig();
            fileName.SetValue(read, file);
            Assert.True(read.ReadConfig());
            Assert.Equal("db-secret", read.Password);
            Assert.Equal("vx-secret", read.VxPassword);
            Assert.Equal("60,300", read.CustomSituationList[1].SnoozeIntervals);
            Assert.Equal("14", read.EventClassSituationList[1].EventClass);
            Assert.True(read.includeDoorId);
            File.Delete(file);
        }

        [Fact]
        public void CameraNameAndUuidAreLookedUp()
        {
            // Camera reads names through these static Database settings, which stay set for later
            // tests.
            Database.OdbcDSN = "Continuum";
            Database.UserName = "postgres";
            _VX_PlugIn_Administration.Camera camera = new _VX_PlugIn_Administration.Camera { ServerID = "1", CameraID = 2 };
            Assert.Equal("Dock Camera", camera.CameraName);
            Assert.Equal("cam-uuid-0002", camera.CameraUUID);
            // A camera number with no row yields an empty name.
            Assert.Equal("", new _VX_PlugIn_Administration.Camera { ServerID = "1", CameraID = 9 }.CameraName);
        }

        [Fact]
        public void CommonConversionsAndParsers()
        {
            // StringToByteArray pads with zero bytes up to the given length; ByteArrayToString
            // stops at the first zero, so the trailing 0x43 is dropped.
            Assert.Equal(new byte[] { 0x41, 0x42, 0, 0 }, Common.StringToByteArray("AB", 4));
            Assert.Equal("AB", Common.ByteArrayToString(new byte[] { 0x41, 0x42, 0, 0x43 }));
            Assert.Equal("AB", Common.SbyteArrayToString(Common.ConvertStringToSbyteArray("AB", 4), 4));

            string address;
            Assert.True(Common.ParseIP("0:0:0:0:0:0:0:1", out address));
            // ParseIP accepts a full IPv6 address and returns it compressed; an octet over 255
            // fails.
            Assert.Equal("::1", address);
            Assert.False(Common.ParseIP("300.1.1.1", out address));

            BasicStruct.ConnectionStringInfo info = new BasicStruct.ConnectionStringInfo();
            // Pairs are key=value separated by ';', and an empty pair or an unknown key is
            // tolerated; a port above 65535 is refused.
            Assert.True(Common.GetDxConnectionStringInfo(ref info, "IP=10.0.0.5;Port=8080;;Other=1"));
            Assert.Equal("10.0.0.5", info.IP);
            Assert.Equal(8080, info.usPort);
            Assert.False(Common.GetDxConnectionStringInfo(ref info, "Port=70000"));

            Assert.Equal(4, Common.GetEACObjectType("Person"));
            // Object type names are matched case-sensitively: "Person" gives 4, while lowercase
            // gives 0.
            Assert.Equal(0, Common.GetEACObjectType("person"));
        }
    }
}
