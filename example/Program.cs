/*
 * Drives the map plug-in contract from the console. Main fills one route and a three-fix track,
 * then hands both to a map module through the WindowMapMod base type. It then asks the host for
 * its current GPS fix and draws with it. ConsoleMapMod only stores the arrays it is given and
 * reads them when DrawMap runs, so the Load calls must come before drawing. TrackHost answers from
 * the same track object the map was loaded with.
 */
using System;
using System.Drawing;
using Shared;

namespace Example
{
    /// <summary>
    /// A map module that keeps the route and tracks it is handed and prints them when drawn.
    /// </summary>
    class ConsoleMapMod : WindowMapMod
    {
        /// <summary>
        /// Both arrays start empty, so DrawMap before any Load call skips the loops and prints only
        /// the closing line.
        /// </summary>
        GrupCheckPoint[] routes = new GrupCheckPoint[0];
        GrupTrackData[] tracks = new GrupTrackData[0];

        /// <summary>
        /// Keeps the caller's array reference, so later changes to its elements show up on the next
        /// draw.
        /// </summary>
        public override void LoadChpArray(GrupCheckPoint[] arraycheckpoint) { routes = arraycheckpoint; }

        public override void LoadTrackArray(GrupTrackData[] gruptrackdata) { tracks = gruptrackdata; }

        public override void DrawMap(double Lat, double Lng, double speed, double azimut)
        {
            // Only ExternalPoint is walked and InternalPoint is never read, which matters because
            // a route built with an internal count of zero leaves InternalPoint null.
            foreach (GrupCheckPoint route in routes)
                foreach (CheckPoint zone in route.ExternalPoint)
                    foreach (LatLonDouble point in zone.MassLatLon)
                        Console.WriteLine("route {0}: {1}, {2} within {3} m", route.NameCheckPoint, point.Latitude, point.Longitude, zone.RadiusMtr);
            foreach (GrupTrackData track in tracks)
                foreach (TheTrackData fix in track.ArrayTrack)
                    Console.WriteLine("track {0}: {1:HH:mm:ss} {2}, {3} at {4} km/h", track.NameFile, fix.datatime, fix.Lat, fix.Lng, fix.Speed);
            Console.WriteLine("drawn at {0}, {1}, {2} km/h, course {3}", Lat, Lng, speed, azimut);
        }
    }

    /// <summary>
    /// A host whose GPS answers with the last fix of its track.
    /// </summary>
    class TrackHost : NaviApplicationBase
    {
        public GrupTrackData Track;

        /// <summary>
        /// Returns the final element of the track. An empty ArrayTrack gives index -1 and throws
        /// IndexOutOfRangeException. For the track in Main this is the 08:02 fix at 55.754, 37.624,
        /// 40 km/h, course 50.
        /// </summary>
        public override TheTrackData GetGPS() { return Track.ArrayTrack[Track.ArrayTrack.Length - 1]; }
    }

    static class Program
    {
        static void Main()
        {
            var route = new GrupCheckPoint(1, 0, "Depot", Color.Blue);
            // One zone with two coordinate slots and a 100 m radius; each slot already holds its
            // own object, so it can be set field by field.
            route.ExternalPoint[0] = new CheckPoint(2, 100);
            route.ExternalPoint[0].MassLatLon[0].Latitude = 55.751;
            route.ExternalPoint[0].MassLatLon[0].Longitude = 37.618;
            route.ExternalPoint[0].MassLatLon[1].Latitude = 55.755;
            route.ExternalPoint[0].MassLatLon[1].Longitude = 37.625;

            var start = new DateTime(2024, 5, 1, 8, 0, 0);
            var host = new TrackHost { Track = new GrupTrackData { NameFile = "morning", Checked = true } };
            host.Track.ArrayTrack = new[]
            {
                new TheTrackData(55.750, 37.615, start, 0, 0),
                new TheTrackData(55.752, 37.620, start.AddMinutes(1), 35, 45),
                new TheTrackData(55.754, 37.624, start.AddMinutes(2), 40, 50)
            };

            WindowMapMod map = new ConsoleMapMod();
            map.LoadChpArray(new[] { route });
            map.LoadTrackArray(new[] { host.Track });
            TheTrackData gps = host.GetGPS();
            // Prints two route lines, then three track lines, and ends with the drawn line for the
            // last fix.
            map.DrawMap(gps.Lat, gps.Lng, gps.Speed, gps.DirectionCourse);
        }
    }
}
