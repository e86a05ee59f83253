/*
 * Holds one fix-mode record as raw strings and maps two of them to display labels. SatelliteIndex
 * starts as an empty list, so callers can add to it without creating one.
 */
using System.Collections.Generic;

namespace GPSTEST
{
	internal class GNGSA
	{
		public string Model
		{
			get
			{
				return this.model;
			}
			set
			{
				this.model = value;
			}
		}

		public string FIXModel
		{
			get
			{
				return this.fixModel;
			}
			set
			{
				this.fixModel = value;
			}
		}

		public List<string> SatelliteIndex
		{
			get
			{
				return this.satelliteIndex;
			}
			set
			{
				this.satelliteIndex = value;
			}
		}

		public string PDOP
		{
			get
			{
				return this.pdop;
			}
			set
			{
				this.pdop = value;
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

		public string VDOP
		{
			get
			{
				return this.vdop;
			}
			set
			{
				this.vdop = value;
			}
		}

		/// <summary>
		/// Reads Model, not FIXModel: only "M" gives the manual label, and anything else, null
		/// included, gives automatic.
		/// </summary>
		public string FIXModelStr
		{
			get
			{
				if (this.model == "M")
				{
					return "手动";
				}
				return "自动";
			}
		}

		/// <summary>
		/// Maps FIXModel "1", "2" or "3" to a state label and returns null for any other value.
		/// </summary>
		public string StateUseCount
		{
			get
			{
				if (this.fixModel == "1")
				{
					return "未定位(状态1)";
				}
				if (this.fixModel == "2")
				{
					return "二维定位(状态2)";
				}
				if (this.fixModel == "3")
				{
					return "三维定位(状态3)";
				}
				return null;
			}
		}

		public GNGSA()
		{
			this.satelliteIndex = new List<string>();
		}

		private string model;

		private string fixModel;

		private List<string> satelliteIndex;

		private string pdop;

		private string hdop;

		private string vdop;
	}
}
