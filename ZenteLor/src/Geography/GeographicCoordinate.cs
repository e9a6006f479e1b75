using System;
using System.Xml;
using ZenteLor.Physics;

namespace ZenteLor.Geography
{
    /// <summary>
    /// A latitude and longitude in degrees, with an optional elevation in metres (null when
    /// unknown).
    /// </summary>
    [Serializable]
    public class GeographicCoordinate : IGeographicCoordinate
    {
        public GeographicCoordinate(Angle latitude, Angle longitude, Length elevation = null)
        {
            Latitude = latitude;
            Longitude = longitude;
            Elevation = elevation;
        }

        public Angle Latitude { get; }

        public Angle Longitude { get; }

        public Length Elevation { get; }

        /// <summary>
        /// Reads "lat,lon" or "lat,lon,elev" (degrees and metres, invariant numbers), the form
        /// AdvancedXmlConverter writes.
        /// </summary>
        public static explicit operator GeographicCoordinate(string value)
        {
            var parts = value.Split(',');
            if (parts.Length != 2 && parts.Length != 3)
                throw new FormatException("Invalid geographic coordinate : '" + value + "'");

            return new GeographicCoordinate(
                new Angle(XmlConvert.ToDouble(parts[0]), Angle.Degree),
                new Angle(XmlConvert.ToDouble(parts[1]), Angle.Degree),
                parts.Length == 3 ? new Length(XmlConvert.ToDouble(parts[2]), Length.Meter) : null);
        }
    }
}
