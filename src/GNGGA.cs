/*
 * Stores one position record as raw strings and builds display text from them each time a
 * read-only property is read; nothing is parsed to numbers or cached. The derived properties slice
 * Latitude and Longitude with the private Left and Mid helpers and add labels chosen from
 * LatitudeType and LongitudeType. Those four must be set first, because a null value throws on the
 * first Contains call.
 */
using System;

namespace GPSTEST
{
	internal class GNGGA
	{
		public string TimeUTC
		{
			get
			{
				return this.timeUtc;
			}
			set
			{
				this.timeUtc = value;
			}
		}

		public string Latitude
		{
			get
			{
				return this.latitude;
			}
			set
			{
				this.latitude = value;
			}
		}

		public string LatitudeType
		{
			get
			{
				return this.latitudeType;
			}
			set
			{
				this.latitudeType = value;
			}
		}

		public string Longitude
		{
			get
			{
				return this.longitude;
			}
			set
			{
				this.longitude = value;
			}
		}

		public string LongitudeType
		{
			get
			{
				return this.longitudeType;
			}
			set
			{
				this.longitudeType = value;
			}
		}

		public string GPSState
		{
			get
			{
				return this.gpsState;
			}
			set
			{
				this.gpsState = value;
			}
		}

		public string SatelliteNum
		{
			get
			{
				return this.satelliteNum;
			}
			set
			{
				this.satelliteNum = value;
			}
		}

		public string HDOP
		{
			get
			{
				return this.hdop;
			}
			set
			{
				this.hdop = value;
			}
		}

		public string Altitude
		{
			get
			{
				return this.altitude;
			}
			set
			{
				this.altitude = value;
			}
		}

		public string EarthHeight
		{
			get
			{
				return this.earthHeight;
			}
			set
			{
				this.earthHeight = value;
			}
		}

		public string DifferenceTime
		{
			get
			{
				return this.differenceTime;
			}
			set
			{
				this.differenceTime = value;
			}
		}

		public string BaseStation
		{
			get
			{
				return this.baseStation;
			}
			set
			{
				this.baseStation = value;
			}
		}

		/// <summary>
		/// Only the exact string "0" gives the not-fixed label; null, empty or any other text
		/// counts as fixed.
		/// </summary>
		public string GPSStateValue
		{
			get
			{
				return (this.gpsState != "0") ? "已定位" : "未定位";
			}
		}

		/// <summary>
		/// Returns null when the text holds "NaN". If it holds "*" anywhere, one trailing character
		/// is dropped, so "3112.3456*" with "N" gives "3112.3456度，北纬". A type without "N" gets the
		/// south label.
		/// </summary>
		public string LatitudeValue
		{
			get
			{
				if (this.Latitude.Contains("NaN"))
				{
					return null;
				}
				if (this.Latitude.Contains("*"))
				{
					return GNGGA.Left(this.Latitude, this.Latitude.Length - 1) + "度，" + (this.LatitudeType.Contains("N") ? "北纬" : "南纬");
				}
				return this.Latitude + "度，" + (this.LatitudeType.Contains("N") ? "北纬" : "南纬");
			}
		}

		/// <summary>
		/// The east label needs an "E" in LongitudeType; anything else is labelled west.
		/// </summary>
		public string LongitudeValue
		{
			get
			{
				if (this.Longitude.Contains("NaN"))
				{
					return null;
				}
				if (this.Longitude.Contains("*"))
				{
					return GNGGA.Left(this.Longitude, this.Longitude.Length - 1) + "度，" + (this.LongitudeType.Contains("E") ? "东经" : "西经");
				}
				return this.Longitude + "度，" + (this.LongitudeType.Contains("E") ? "东经" : "西经");
			}
		}

		/// <summary>
		/// Two leading characters become degrees and up to ten from the third on become minutes:
		/// "3112.3456" with "N" gives "纬度：31度12.3456分N". The "*" branch only trims the minutes
		/// source, so a "*" stays in the output.
		/// </summary>
		public string LatitudeInfo
		{
			get
			{
				if (!this.Latitude.Contains("*") || this.Latitude.Contains("NaN"))
				{
					return "纬度：" + GNGGA.Left(this.Latitude, 2) + "度" + GNGGA.Mid(this.Latitude, 3, 10) + "分" + (this.LatitudeType.Contains("N") ? "N" : "S");
				}
				return "纬度：" + GNGGA.Left(this.Latitude, 2) + "度" + GNGGA.Mid(this.Latitude.Trim(), 3, 10) + "分" + (this.LatitudeType.Contains("N") ? "N" : "S");
			}
		}

		/// <summary>
		/// Three degree characters and minutes from the fourth on: "12134.5678" with "E" gives
		/// "经度：121度34.5678分E".
		/// </summary>
		public string LongitudeInfo
		{
			get
			{
				if (!this.Longitude.Contains("*") || this.Longitude.Contains("NaN"))
				{
					return "经度：" + GNGGA.Left(this.Longitude, 3) + "度" + GNGGA.Mid(this.Longitude, 4, 10) + "分" + (this.LongitudeType.Contains("E") ? "E" : "W");
				}
				return "经度：" + GNGGA.Left(this.Longitude, 3) + "度" + GNGGA.Mid(this.Longitude.Trim(), 4, 10) + "分" + (this.LongitudeType.Contains("E") ? "E" : "W");
			}
		}

		/// <summary>
		/// Same split with a degree sign, up to twelve minute characters and no hemisphere:
		/// "3112.3456" gives "31°12.3456".
		/// </summary>
		public string LatitudeStr
		{
			get
			{
				if (!this.Latitude.Contains("*") || this.Latitude.Contains("NaN"))
				{
					return GNGGA.Left(this.Latitude, 2) + "°" + GNGGA.Mid(this.Latitude, 3, 12);
				}
				return GNGGA.Left(this.Latitude, 2) + "°" + GNGGA.Mid(this.Latitude.Trim(), 3, 12);
			}
		}

		public string LongitudeStr
		{
			get
			{
				if (!this.Longitude.Contains("*") || this.Longitude.Contains("NaN"))
				{
					return GNGGA.Left(this.Longitude, 3) + "°" + GNGGA.Mid(this.Longitude, 4, 12);
				}
				return GNGGA.Left(this.Longitude, 3) + "°" + GNGGA.Mid(this.Longitude.Trim(), 4, 12);
			}
		}

		/// <summary>
		/// Returns the whole text when it is shorter than length, and empty for null text or a
		/// non-positive length.
		/// </summary>
		private static string Left(string text, int length)
		{
			if (text == null || length <= 0)
			{
				return string.Empty;
			}
			return (text.Length <= length) ? text : text.Substring(0, length);
		}

		/// <summary>
		/// Start is 1-based: Mid("3112.3456", 3, 10) starts at index 2 and clips to the 7
		/// characters left, giving "12.3456". Returns empty for null text, a start past the end or
		/// a non-positive length.
		/// </summary>
		private static string Mid(string text, int start, int length)
		{
			int index = start - 1;
			if (text == null || index >= text.Length || length <= 0)
			{
				return string.Empty;
			}
			return text.Substring(index, Math.Min(length, text.Length - index));
		}

		private string timeUtc;

		private string latitude;

		private string latitudeType;

		private string longitude;

		private string longitudeType;

		private string gpsState;

		private string satelliteNum;

		private string hdop;

		private string altitude;

		private string earthHeight;

		private string differenceTime;

		private string baseStation;
	}
}
