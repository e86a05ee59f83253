/*
 * Holds five heading and speed values exactly as assigned, with no parsing, checks or derived
 * output. Every property is a plain get and set over its own field, so values left unset stay
 * null.
 */
namespace GPSTEST
{
	internal class VtgSentence
	{
		public string TrueNorth
		{
			get
			{
				return this.trueNorth;
			}
			set
			{
				this.trueNorth = value;
			}
		}

		public string MagneticNorth
		{
			get
			{
				return this.magneticNorth;
			}
			set
			{
				this.magneticNorth = value;
			}
		}

		public string SectionRate
		{
			get
			{
				return this.sectionRate;
			}
			set
			{
				this.sectionRate = value;
			}
		}

		public string SectionKm
		{
			get
			{
				return this.sectionKm;
			}
			set
			{
				this.sectionKm = value;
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

		private string trueNorth;

		private string magneticNorth;

		private string sectionRate;

		private string sectionKm;

		private string modelTip;
	}
}
