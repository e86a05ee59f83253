/*
 * Stores a position record as raw strings and formats it with the same slicing rules and private
 * helpers as GNGGA, using its own copies of Left and Mid. FixState, ModelTip and TimeUTC are only
 * stored. Latitude, Longitude and their type fields must be set before a derived property is read,
 * since a null value throws at Contains.
 */
using System;

namespace GPSTEST
{
	internal class GllSentence
	{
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

		public string FixState
		{
			get
			{
				return this.fixState;
			}
			set
			{
				this.fixState = value;
			}
		}

		public string ModelTip
		{
			get
			{
				return this.modelTip;
			}
			set
			{
				this.modelTip = value;
			}
		}

		/// <summary>
		/// A "NaN" value gives null. Any "*" drops exactly the last character, so "4530.1200*" with
		/// "S" gives "4530.1200度，南纬".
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
					return GllSentence.Left(this.Latitude, this.Latitude.Length - 1) + "度，" + (this.LatitudeType.Contains("N") ? "北纬" : "南纬");
				}
				return this.Latitude + "度，" + (this.LatitudeType.Contains("N") ? "北纬" : "南纬");
			}
		}

		/// <summary>
		/// With "W" or any text lacking "E", "07400.5000" gives "07400.5000度，西经".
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
					return GllSentence.Left(this.Longitude, this.Longitude.Length - 1) + "度，" + (this.LongitudeType.Contains("E") ? "东经" : "西经");
				}
				return this.Longitude + "度，" + (this.LongitudeType.Contains("E") ? "东经" : "西经");
			}
		}

		public string LatitudeInfo
		{
			get
			{
				// For "4530.1200" with "S" this gives "纬度：45度30.1200分S". A "NaN" value takes this
				// branch too and is sliced like a number.
				if (!this.Latitude.Contains("*") || this.Latitude.Contains("NaN"))
				{
					return "纬度：" + GllSentence.Left(this.Latitude, 2) + "度" + GllSentence.Mid(this.Latitude, 3, 10) + "分" + (this.LatitudeType.Contains("N") ? "N" : "S");
				}
				return "纬度：" + GllSentence.Left(this.Latitude, 2) + "度" + GllSentence.Mid(this.Latitude.Trim(), 3, 10) + "分" + (this.LatitudeType.Contains("N") ? "N" : "S");
			}
		}

		public string LongitudeInfo
		{
			get
			{
				// The first three characters are degrees, so a longitude written with two leading
				// digits would be split at the wrong place.
				if (!this.Longitude.Contains("*") || this.Longitude.Contains("NaN"))
				{
					return "经度：" + GllSentence.Left(this.Longitude, 3) + "度" + GllSentence.Mid(this.Longitude, 4, 10) + "分" + (this.LongitudeType.Contains("E") ? "E" : "W");
				}
				return "经度：" + GllSentence.Left(this.Longitude, 3) + "度" + GllSentence.Mid(this.Longitude.Trim(), 4, 10) + "分" + (this.LongitudeType.Contains("E") ? "E" : "W");
			}
		}

		public string LatitudeStr
		{
			get
			{
				if (!this.Latitude.Contains("*") || this.Latitude.Contains("NaN"))
				{
					return GllSentence.Left(this.Latitude, 2) + "°" + GllSentence.Mid(this.Latitude, 3, 12);
				}
				return GllSentence.Left(this.Latitude, 2) + "°" + GllSentence.Mid(this.Latitude.Trim(), 3, 12);
			}
		}

		public string LongitudeStr
		{
			get
			{
				if (!this.Longitude.Contains("*") || this.Longitude.Contains("NaN"))
				{
					return GllSentence.Left(this.Longitude, 3) + "°" + GllSentence.Mid(this.Longitude, 4, 12);
				}
				return GllSentence.Left(this.Longitude, 3) + "°" + GllSentence.Mid(this.Longitude.Trim(), 4, 12);
			}
		}

		/// <summary>
		/// Returns empty for null text or a non-positive length, and the whole text when it is no
		/// longer than length.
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
		/// Start counts from 1, and length is clipped to what remains: Mid("07400.5000", 4, 12)
		/// takes index 3 with 7 characters, giving "00.5000".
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

		private string latitude;

		private string latitudeType;

		private string longitude;

		private string longitudeType;

		private string timeUtc;

		private string fixState;

		private string modelTip;
	}
}
