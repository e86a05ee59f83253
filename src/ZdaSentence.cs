/*
 * Holds a time and date record as six separate strings that are stored and returned exactly as
 * assigned. Nothing joins, parses or checks them, and any field left unset stays null.
 */
namespace GPSTEST
{
	internal class ZdaSentence
	{
		public string UTCTime
		{
			get
			{
				return this.utcTime;
			}
			set
			{
				this.utcTime = value;
			}
		}

		public string Day
		{
			get
			{
				return this.day;
			}
			set
			{
				this.day = value;
			}
		}

		public string Month
		{
			get
			{
				return this.month;
			}
			set
			{
				this.month = value;
			}
		}

		public string Year
		{
			get
			{
				return this.year;
			}
			set
			{
				this.year = value;
			}
		}

		public string LocalHour
		{
			get
			{
				return this.localHour;
			}
			set
			{
				this.localHour = value;
			}
		}

		public string LocalMinute
		{
			get
			{
				return this.localMinute;
			}
			set
			{
				this.localMinute = value;
			}
		}

		private string utcTime;

		private string day;

		private string month;

		private string year;

		private string localHour;

		private string localMinute;
	}
}
