/*
 * Tests that pin the observable behaviour of the shared types: how GrupCheckPoint and CheckPoint
 * size and fill their arrays, and how TheTrackData, GrupTrackData and AgMessageClass start out.
 * They also check that the plain NaviApplicationBase, WindowMapMod and WindowMessageMod answer
 * every call with false, zero, an empty string or null. For void calls they check only that the
 * call returns without throwing. Each test builds fresh objects and shares no state, so the tests
 * can run in any order.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace Shared.Tests
{
    public class RouteTests
    {
        [Fact]
        public void GrupCheckPointAllocatesPointArraysByTheCounts()
        {
            // Arguments are external count, internal count, name and colour, in that order.
            var route = new GrupCheckPoint(2, 3, "Route", Color.Red);
            Assert.Equal(2, route.ExternalPoint.Length);
            Assert.Equal(3, route.InternalPoint.Length);
            Assert.Equal("Route", route.NameCheckPoint);
            Assert.Equal(Color.Red, route.color);
            Assert.True(route.Checked);
            // Checked is true after both the full and the parameterless constructor, unlike
            // GrupTrackData below.
            Assert.True(new GrupCheckPoint().Checked);
        }

        [Fact]
        public void GrupCheckPointLeavesArraysNullForZeroCounts()
        {
            // A zero count leaves the matching array null rather than empty, so readers must test
            // for null before looping.
            Assert.Null(new GrupCheckPoint(2, 0, "", Color.Red).InternalPoint);
            var noExternal = new GrupCheckPoint(0, 3, "", Color.Red);
            // With zero external points InternalPoint also stays null, even though three were
            // asked for.
            Assert.Null(noExternal.ExternalPoint);
            Assert.Null(noExternal.InternalPoint);
        }

        [Fact]
        public void CheckPointFillsEverySlotWithItsOwnCoordinate()
        {
            // Arguments are the slot count and the radius in metres.
            var zone = new CheckPoint(2, 150.5);
            Assert.Equal(150.5, zone.RadiusMtr);
            Assert.Equal(2, zone.MassLatLon.Length);
            Assert.NotNull(zone.MassLatLon[0]);
            // Each slot is a distinct object, so writing one coordinate cannot change another.
            Assert.NotSame(zone.MassLatLon[0], zone.MassLatLon[1]);
            // A negative count is expected to throw OverflowException rather than yield an empty
            // zone.
            Assert.Throws<OverflowException>(() => new CheckPoint(-1, 10));
        }
    }

    public class TrackTests
    {
        [Fact]
        public void TheTrackDataKeepsEachArgumentInItsField()
        {
            var time = new DateTime(2024, 5, 1, 12, 0, 0);
            // Argument order is latitude, longitude, time, speed, course. The asserts pin each one
            // to its field, so swapping two doubles is caught.
            var fix = new TheTrackData(55.75, 37.62, time, 40.5, 270);
            Assert.Equal(55.75, fix.Lat);
            Assert.Equal(37.62, fix.Lng);
            Assert.Equal(time, fix.datatime);
            Assert.Equal(40.5, fix.Speed);
            Assert.Equal(270, fix.DirectionCourse);
            // A new track group starts unchecked, the opposite of GrupCheckPoint.
            Assert.False(new GrupTrackData().Checked);
        }
    }

    public class MessageTests
    {
        [Fact]
        public void NewMessageIsAnEmptyUnsplitSimpleMessageStampedNow()
        {
            // Taken before construction so the arrival stamp can be bounded on both sides.
            var before = DateTime.Now;
            var message = new AgMessageClass();
            Assert.Equal("", message._AgMessage);
            Assert.Equal(AgMessageType.SimpleMessage, message._mtype);
            Assert.Equal(0, message._PartNumber);
            Assert.Equal(0, message._PartsTotal);
            Assert.InRange(message._Arrived, before, DateTime.Now);
            // The stamp must be local time, not UTC.
            Assert.Equal(DateTimeKind.Local, message._Arrived.Kind);
        }
    }

    public class BaseClassTests
    {
        [Fact]
        public void PlainHostAnswersEveryCallAsNotSupported()
        {
            // Nothing is overridden here, so each call shows the base default.
            var host = new NaviApplicationBase();
            Assert.False(host.LoadNewChpArray(new GrupCheckPoint[0]));
            Assert.Equal(0, host.GetMsgState());
            Assert.Equal("", host.GetMessage());
            Assert.False(host.SendMessage(new byte[1], 1));
            Assert.Null(host.GetArrayDiscreteInput());
            Assert.False(host.GetDiscreteInput(0));
            Assert.False(host.SetDiscreteOutput(0, true));
            Assert.Null(host.GetArrayAnalogInput());
            Assert.Equal(0, host.GetAnalogInput(0));
            Assert.Equal(0, host.GetCounter(0));
            Assert.Equal(0, host.Get1WireT(0));
            Assert.Null(host.GetArrayLLS());
            Assert.Equal(0, host.GetLLS(0));
            Assert.False(host.SendRS485(new byte[1], 1));
            Assert.Null(host.WaitRS485Answer());
            Assert.Null(host.GetGPS());
        }

        [Fact]
        public void PlainMapModuleSupportsNothing()
        {
            var map = new WindowMapMod();
            Assert.Null(map.GetUserControl());
            Assert.False(map.LoadMap("map"));
            Assert.Equal("", map.GetFullMapPath());
            // Settings handed in are not kept, and the next read still returns null.
            map.SetSettingsMap(new byte[] { 1 });
            Assert.Null(map.GetSettingsMap());
            Assert.Null(map.GetDrivingDirections());
            Assert.Null(map.GetDrivingDirections(55, 37, 56, 38));
            // The void members only need to return without throwing.
            map.DrawMap();
            map.DrawMap(55, 37, 40, 90);
            map.LoadChpArray(new GrupCheckPoint[0]);
            map.LoadTrackArray(new GrupTrackData[0]);
            map.ChangeStatusForm(FormWindowState.Minimized);
        }

        [Fact]
        public void PlainMessageModuleSupportsNothing()
        {
            var module = new WindowMessageMod();
            // GetUserControl takes the host the module would work with, yet the base returns null.
            Assert.Null(module.GetUserControl(new NaviApplicationBase()));
            module.SetSettingsMod(new byte[] { 1 });
            Assert.Null(module.GetSettingsMod());
            // Sensor change events are accepted and ignored.
            module.EventsChangedSensors(new AGStateRecordChanged());
            module.ChangeStatusForm(FormWindowState.Maximized);
            module.eventNewMessage();
        }
    }
}
