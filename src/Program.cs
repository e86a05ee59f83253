/*
 * Turns NMEA sentences read line by line from standard input into one text line each. Main passes
 * each input line to Describe and prints only the non-null results, so rejected lines leave no
 * trace in the output. Describe cuts off the checksum, splits the line on commas, and picks a
 * layout from the three type letters after the talker prefix. It then copies the fields into an
 * object for that type and builds the text from that object's properties.
 */
using System;

namespace GPSTEST
{
	internal class Program
	{
		/// <summary>
		/// Reads NMEA sentences from standard input until it ends and writes one line for each
		/// sentence of a known type.
		/// </summary>
		public static void Main(string[] args)
		{
			string line;
			// ReadLine returns null only at the end of input, which ends the loop; blank or
			// malformed lines still go through Describe.
			while ((line = Console.ReadLine()) != null)
			{
				string shown = Program.Describe(line);
				if (shown != null)
				{
					Console.WriteLine(shown);
				}
			}
		}

		/// <summary>
		/// Fills the class of the sentence's type and returns its shown values, or null for a line
		/// that is not a sentence, a type not read here, or a sentence shorter than its layout.
		/// </summary>
		internal static string Describe(string line)
		{
			line = line.Trim();
			// Everything from the star on is the checksum. Cutting it first keeps it out of the
			// last field, so "...,0123*5C" yields "0123".
			int star = line.IndexOf('*');
			if (star >= 0)
			{
				line = line.Substring(0, star);
			}
			string[] fields = line.Split(',');
			// The header must be a dollar sign, two talker letters and three type letters, and the
			// switch skips the talker, so $GPVTG and $GNVTG take the same case. An empty line
			// gives an empty first field and is rejected here.
			if (fields[0].Length != 6 || fields[0][0] != '$')
			{
				return null;
			}
			switch (fields[0].Substring(3))
			{
				case "GGA":
					// A full GGA splits into 15 fields, index 0 through 14. Split keeps empty
					// fields, so a sentence with blank trailing values still reaches 15.
					if (fields.Length < 15)
					{
						return null;
					}
					GNGGA gga = new GNGGA();
					gga.TimeUTC = fields[1];
					gga.Latitude = fields[2];
					gga.LatitudeType = fields[3];
					gga.Longitude = fields[4];
					gga.LongitudeType = fields[5];
					gga.GPSState = fields[6];
					gga.SatelliteNum = fields[7];
					gga.HDOP = fields[8];
					gga.Altitude = fields[9];
					// Fields 10 and 12 hold unit letters and are not copied.
					gga.EarthHeight = fields[11];
					gga.DifferenceTime = fields[13];
					gga.BaseStation = fields[14];
					return "GGA TimeUTC=" + gga.TimeUTC + " GPSStateValue=" + gga.GPSStateValue + " SatelliteNum=" + gga.SatelliteNum
						+ " HDOP=" + gga.HDOP + " Altitude=" + gga.Altitude + " EarthHeight=" + gga.EarthHeight
						+ " DifferenceTime=" + gga.DifferenceTime + " BaseStation=" + gga.BaseStation
						+ " LatitudeValue=" + gga.LatitudeValue + " LongitudeValue=" + gga.LongitudeValue
						+ " LatitudeInfo=" + gga.LatitudeInfo + " LongitudeInfo=" + gga.LongitudeInfo
						+ " LatitudeStr=" + gga.LatitudeStr + " LongitudeStr=" + gga.LongitudeStr;
				case "GSA":
					if (fields.Length < 18)
					{
						return null;
					}
					GNGSA gsa = new GNGSA();
					gsa.Model = fields[1];
					gsa.FIXModel = fields[2];
					// Slots 3 to 14 are the twelve satellite places. Empty ones are skipped, so
					// "05,,07" puts only 05 and 07 in the list.
					for (int i = 3; i <= 14; i++)
					{
						if (fields[i].Length > 0)
						{
							gsa.SatelliteIndex.Add(fields[i]);
						}
					}
					gsa.PDOP = fields[15];
					gsa.HDOP = fields[16];
					gsa.VDOP = fields[17];
					return "GSA FIXModelStr=" + gsa.FIXModelStr + " StateUseCount=" + gsa.StateUseCount
						+ " SatelliteIndex=" + string.Join(",", gsa.SatelliteIndex)
						+ " PDOP=" + gsa.PDOP + " HDOP=" + gsa.HDOP + " VDOP=" + gsa.VDOP;
				case "GLL":
					if (fields.Length < 8)
					{
						return null;
					}
					GllSentence gll = new GllSentence();
					gll.Latitude = fields[1];
					gll.LatitudeType = fields[2];
					gll.Longitude = fields[3];
					gll.LongitudeType = fields[4];
					gll.TimeUTC = fields[5];
					gll.FixState = fields[6];
					gll.ModelTip = fields[7];
					return "GLL TimeUTC=" + gll.TimeUTC + " FixState=" + gll.FixState + " ModelTip=" + gll.ModelTip
						+ " LatitudeValue=" + gll.LatitudeValue + " LongitudeValue=" + gll.LongitudeValue
						+ " LatitudeInfo=" + gll.LatitudeInfo + " LongitudeInfo=" + gll.LongitudeInfo
						+ " LatitudeStr=" + gll.LatitudeStr + " LongitudeStr=" + gll.LongitudeStr;
				case "VTG":
					if (fields.Length < 10)
					{
						return null;
					}
					VtgSentence vtg = new VtgSentence();
					// Only the odd fields carry values; the even field after each holds a unit
					// letter (T, M, N, K in the test sentence).
					vtg.TrueNorth = fields[1];
					vtg.MagneticNorth = fields[3];
					vtg.SectionRate = fields[5];
					vtg.SectionKm = fields[7];
					vtg.ModelTip = fields[9];
					return "VTG TrueNorth=" + vtg.TrueNorth + " MagneticNorth=" + vtg.MagneticNorth
						+ " SectionRate=" + vtg.SectionRate + " SectionKm=" + vtg.SectionKm + " ModelTip=" + vtg.ModelTip;
				case "ZDA":
					if (fields.Length < 7)
					{
						return null;
					}
					ZdaSentence zda = new ZdaSentence();
					zda.UTCTime = fields[1];
					zda.Day = fields[2];
					zda.Month = fields[3];
					zda.Year = fields[4];
					zda.LocalHour = fields[5];
					zda.LocalMinute = fields[6];
					return "ZDA UTCTime=" + zda.UTCTime + " Day=" + zda.Day + " Month=" + zda.Month + " Year=" + zda.Year
						+ " LocalHour=" + zda.LocalHour + " LocalMinute=" + zda.LocalMinute;
			}
			// Any other type, such as RMC, yields null.
			return null;
		}
	}
}
