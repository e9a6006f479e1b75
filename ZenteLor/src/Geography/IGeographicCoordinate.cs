/*
 * Read-only position given as latitude and longitude angles plus an elevation length.
 */
using ZenteLor.Physics;

namespace ZenteLor.Geography;
public interface IGeographicCoordinate
{
	Angle Latitude { get; }

	Angle Longitude { get; }

	Length Elevation { get; }
}
