/*
 * Checks Describe against sample sentences of each handled type by comparing the whole returned
 * text or its start. It checks Main by feeding it fixed input through a swapped console and
 * counting the lines it writes.
 */
using System;
using System.IO;
using Xunit;

namespace GPSTEST.Tests
{
	public class ProgramTests
	{
		[Fact]
		public void GgaShowsFixAndPosition()
		{
			Assert.Equal("GGA TimeUTC=092750.000 GPSStateValue=已定位 SatelliteNum=8 HDOP=1.03 Altitude=61.7 EarthHeight=55.2"
				+ " DifferenceTime= BaseStation= LatitudeValue=5321.6802度，北纬 LongitudeValue=00630.3372度，西经"
				+ " LatitudeInfo=纬度：53度21.6802分N LongitudeInfo=经度：006度30.3372分W LatitudeStr=53°21.6802 LongitudeStr=006°30.3372",
				Program.Describe("$GNGGA,092750.000,5321.6802,N,00630.3372,W,1,8,1.03,61.7,M,55.2,M,,*76\r\n"));
		}

		[Fact]
		public void GsaShowsDopAndSatellites()
		{
			Assert.Equal("GSA FIXModelStr=自动 StateUseCount=三维定位(状态3) SatelliteIndex=10,07,05,02,29,04,08,13 PDOP=1.72 HDOP=1.03 VDOP=1.38",
				Program.Describe("$GNGSA,A,3,10,07,05,02,29,04,08,13,,,,,1.72,1.03,1.38*0A"));
		}

		[Fact]
		public void GllShowsPosition()
		{
			Assert.Equal("GLL TimeUTC=092750.000 FixState=A ModelTip=A LatitudeValue=5321.6802度，北纬 LongitudeValue=00630.3372度，西经"
				+ " LatitudeInfo=纬度：53度21.6802分N LongitudeInfo=经度：006度30.3372分W LatitudeStr=53°21.6802 LongitudeStr=006°30.3372",
				Program.Describe("$GNGLL,5321.6802,N,00630.3372,W,092750.000,A,A*7A"));
		}

		[Fact]
		public void VtgShowsCourseAndSpeed()
		{
			Assert.Equal("VTG TrueNorth=054.7 MagneticNorth=034.4 SectionRate=005.5 SectionKm=010.2 ModelTip=A",
				Program.Describe("$GPVTG,054.7,T,034.4,M,005.5,N,010.2,K,A*25"));
		}

		[Fact]
		public void ZdaShowsDateAndTime()
		{
			Assert.Equal("ZDA UTCTime=092750.000 Day=28 Month=05 Year=2011 LocalHour=08 LocalMinute=30",
				Program.Describe("$GNZDA,092750.000,28,05,2011,08,30*4C"));
		}

		[Fact]
		public void MainWritesOneLinePerKnownSentenceAndSkipsTheRest()
		{
			// Console in and out are shared by the whole process. The originals are kept and
			// restored in the finally block even if Main throws, leaving later tests with the real
			// console.
			TextReader oldIn = Console.In;
			TextWriter oldOut = Console.Out;
			StringWriter output = new StringWriter();
			try
			{
				Console.SetIn(new StringReader("$GPVTG,054.7,T,034.4,M,005.5,N,010.2,K,A*25\r\n"
					+ "$GNRMC,092750.000,A,5321.6802,N,00630.3372,W,0.02,31.66,280511,,,A*43\r\n"
					+ "not a sentence\r\n"
					+ "$GNGGA,0927\r\n"
					+ "$GNZDA,092750.000,28,05,2011,00,00*4C\r\n"));
				Console.SetOut(output);
				Program.Main(new string[0]);
			}
			finally
			{
				Console.SetIn(oldIn);
				Console.SetOut(oldOut);
			}
			// WriteLine ends each line with Environment.NewLine, so splitting on it and dropping
			// empties gives one entry per printed line.
			string[] lines = output.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);
			// Of five inputs only VTG and ZDA print. RMC has no case, the plain text fails the
			// header check, and the cut-off GGA has 2 fields, short of 15.
			Assert.Equal(2, lines.Length);
			Assert.StartsWith("VTG ", lines[0]);
			Assert.StartsWith("ZDA ", lines[1]);
		}

		[Fact]
		public void GgaWithoutFixShowsNotFixedAndCutsChecksumOffLastField()
		{
			// With no fix the position fields are empty. Because the star is cut off, the last
			// field reads 0123 rather than 0123*5C.
			string shown = Program.Describe("$GNGGA,092750.000,,,,,0,00,99.99,,M,,M,1.5,0123*5C");
			Assert.Contains(" GPSStateValue=未定位 ", shown);
			Assert.Contains(" DifferenceTime=1.5 BaseStation=0123 ", shown);
		}

		/// <summary>
		/// Each case checks that empty satellite slots are left out of the joined list; the last
		/// one also checks that an empty fix field leaves StateUseCount blank.
		/// </summary>
		[Theory]
		[InlineData("$GNGSA,M,2,05,,07,,,,,,,,,,2.1,1.9,1.0*00", "GSA FIXModelStr=手动 StateUseCount=二维定位(状态2) SatelliteIndex=05,07 ")]
		[InlineData("$GNGSA,A,1,,,,,,,,,,,,,,,*1E", "GSA FIXModelStr=自动 StateUseCount=未定位(状态1) SatelliteIndex= ")]
		[InlineData("$GNGSA,A,,,,,,,,,,,,,,,,*1E", "GSA FIXModelStr=自动 StateUseCount= SatelliteIndex= ")]
		public void GsaShowsFixTypeAndLeavesOutEmptySlots(string sentence, string expectedStart)
		{
			Assert.StartsWith(expectedStart, Program.Describe(sentence));
		}
	}
}
