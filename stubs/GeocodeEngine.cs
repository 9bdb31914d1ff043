// Stand-in for the geocode and ZIP-radius COM engine (GEOCODEAssembly), which these machines do
// not have. It knows only the few ZIP centroids in its table below.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Runtime.InteropServices;
using Norvatro.MailRoomToolKit.US.Implementation;

namespace Norvatro.MailRoomToolKit.Stubs
{
	[Guid("C3610404-F4FD-4703-ACF0-581F9F3521FD")]
	public class GeocodeEngine : ValueStore, IMRTKUSGeocode
	{
		private const double EarthRadiusMiles = 3958.8;
		private static readonly string[] Directions = { "N", "NE", "E", "SE", "S", "SW", "W", "NW" };

		/// <summary>
		/// ZIP code centroids: latitude, longitude and county FIPS code.
		/// </summary>
		private static readonly Dictionary<string, string[]> Centroids = new Dictionary<string, string[]>
		{
			{ "62701", new string[] { "39.8001", "-89.6497", "17167" } },
			{ "62704", new string[] { "39.7719", "-89.6862", "17167" } },
			{ "61701", new string[] { "40.4774", "-88.9901", "17113" } },
			{ "63101", new string[] { "38.6312", "-90.1922", "29510" } },
			{ "60601", new string[] { "41.8858", "-87.6181", "17031" } },
			{ "10001", new string[] { "40.7506", "-73.9972", "36061" } },
			{ "90210", new string[] { "34.1030", "-118.4105", "06037" } },
			{ "20500", new string[] { "38.8977", "-77.0365", "11001" } },
		};

		private enum FilterKind { Include, Exclude, Intersect, Between }

		private class Filter
		{
			public FilterKind Kind;
			public double[] Center;
			public double MinDistance;
			public double MaxDistance;
		}

		private List<Filter> m_filters = new List<Filter>();

		private static double Parse(string number)
		{
			return double.Parse(number, CultureInfo.InvariantCulture);
		}

		private static double[] Centroid(string zipCode)
		{
			string[] centroid;
			if (zipCode == null || !Centroids.TryGetValue(zipCode, out centroid))
				return null;
			return new double[] { Parse(centroid[0]), Parse(centroid[1]) };
		}

		private static double[] Point(string latitude, string longitude)
		{
			return new double[] { Parse(latitude), Parse(longitude) };
		}

		/// <summary>
		/// Latitude and Longitude, or the centroid of ZipCode when they are empty.
		/// </summary>
		private double[] BasePoint()
		{
			if (Text("Latitude").Length > 0 && Text("Longitude").Length > 0)
				return Point(Text("Latitude"), Text("Longitude"));
			return Centroid(Text("ZipCode"));
		}

		private static double ToRadians(double degrees)
		{
			return degrees * Math.PI / 180;
		}

		private static double Miles(double[] from, double[] to)
		{
			double dLat = ToRadians(to[0] - from[0]);
			double dLon = ToRadians(to[1] - from[1]);
			double a = Math.Pow(Math.Sin(dLat / 2), 2)
				+ Math.Cos(ToRadians(from[0])) * Math.Cos(ToRadians(to[0])) * Math.Pow(Math.Sin(dLon / 2), 2);
			return 2 * EarthRadiusMiles * Math.Asin(Math.Sqrt(a));
		}

		/// <summary>
		/// Initial bearing in degrees from north, 0 to 360.
		/// </summary>
		private static double Bearing(double[] from, double[] to)
		{
			double dLon = ToRadians(to[1] - from[1]);
			double y = Math.Sin(dLon) * Math.Cos(ToRadians(to[0]));
			double x = Math.Cos(ToRadians(from[0])) * Math.Sin(ToRadians(to[0]))
				- Math.Sin(ToRadians(from[0])) * Math.Cos(ToRadians(to[0])) * Math.Cos(dLon);
			return (Math.Atan2(y, x) * 180 / Math.PI + 360) % 360;
		}

		/// <summary>
		/// "" when either point is unknown.
		/// </summary>
		private string Measure(double[] to, Func<double[], double[], string> measure)
		{
			double[] from = BasePoint();
			return from == null || to == null ? "" : measure(from, to);
		}

		private static string Distance(double[] from, double[] to)
		{
			return Miles(from, to).ToString("F2", CultureInfo.InvariantCulture);
		}

		private static string Degrees(double[] from, double[] to)
		{
			return Bearing(from, to).ToString("F1", CultureInfo.InvariantCulture);
		}

		private static string Direction(double[] from, double[] to)
		{
			return Directions[(int)Math.Round(Bearing(from, to) / 45) % 8];
		}

		public void CheckGeocode()
		{
			string[] centroid;
			bool known = Centroids.TryGetValue(Text("ZipCode"), out centroid);
			m_values["Latitude"] = known ? centroid[0] : "";
			m_values["Longitude"] = known ? centroid[1] : "";
			m_values["CountyFIPSCode"] = known ? centroid[2] : "";
			m_values["Footnotes"] = known ? "" : "ZIP code " + Text("ZipCode") + " is unknown";
		}

		public void ClearGeocode()
		{
			m_values.Clear();
		}

		private void AddFilter(FilterKind kind, string zipCode, string minDistance, string maxDistance)
		{
			Filter filter = new Filter();
			filter.Kind = kind;
			filter.Center = Centroid(zipCode);
			filter.MinDistance = Parse(minDistance);
			filter.MaxDistance = Parse(maxDistance);
			m_filters.Add(filter);
		}

		public void AddRadiusIncludeFilter(string zipCode, string distance)
		{
			AddFilter(FilterKind.Include, zipCode, "0", distance);
		}

		public void AddRadiusExcludeFilter(string zipCode, string distance)
		{
			AddFilter(FilterKind.Exclude, zipCode, "0", distance);
		}

		public void AddRadiusIntersectFilter(string zipCode, string distance)
		{
			AddFilter(FilterKind.Intersect, zipCode, "0", distance);
		}

		public void AddIsBetweenFilter(string zipCode, string minDistance, string maxDistance)
		{
			AddFilter(FilterKind.Between, zipCode, minDistance, maxDistance);
		}

		public void ClearFilters()
		{
			m_filters.Clear();
		}

		/// <summary>
		/// In at least one radius or between area (or none was added), in every intersect area and
		/// in no exclude area. An unknown point does not pass.
		/// </summary>
		private bool WithinFilters(double[] point)
		{
			if (point == null)
				return false;
			bool anyArea = false;
			bool inArea = false;
			foreach (Filter filter in m_filters)
			{
				double miles = filter.Center == null ? double.NaN : Miles(filter.Center, point);
				bool inside = filter.MinDistance <= miles && miles <= filter.MaxDistance;
				if (filter.Kind == FilterKind.Exclude && inside)
					return false;
				if (filter.Kind == FilterKind.Intersect && !inside)
					return false;
				if (filter.Kind == FilterKind.Include || filter.Kind == FilterKind.Between)
				{
					anyArea = true;
					inArea |= inside;
				}
			}
			return inArea || !anyArea;
		}

		public bool IsZipCodeWithinFilters(string zipCode)
		{
			return WithinFilters(Centroid(zipCode));
		}

		public bool IsPointWithinFilters(string latitude, string longitude)
		{
			return WithinFilters(Point(latitude, longitude));
		}

		public string DistanceFromBaseToZipCode(string zipCode)
		{
			return Measure(Centroid(zipCode), Distance);
		}

		public string DistanceFromBaseToPoint(string latitude, string longitude)
		{
			return Measure(Point(latitude, longitude), Distance);
		}

		public string BearingDegreesFromBaseToZipCode(string zipCode)
		{
			return Measure(Centroid(zipCode), Degrees);
		}

		public string BearingDegreesFromBaseToPoint(string latitude, string longitude)
		{
			return Measure(Point(latitude, longitude), Degrees);
		}

		public string BearingDirectionFromBaseToZipCode(string zipCode)
		{
			return Measure(Centroid(zipCode), Direction);
		}

		public string BearingDirectionFromBaseToPoint(string latitude, string longitude)
		{
			return Measure(Point(latitude, longitude), Direction);
		}

		public string ZipCode { get { return Text(); } set { Hold(value); } }
		public string Latitude { get { return Text(); } set { Hold(value); } }
		public string Longitude { get { return Text(); } set { Hold(value); } }
		public string Footnotes { get { return Text(); } }
		public string RecordType { get { return Text(); } }
		public string MSACode { get { return Text(); } }
		public string CensusTract { get { return Text(); } }
		public string CensusBlock { get { return Text(); } }
		public string CountyFIPSCode { get { return Text(); } }
	}
}
