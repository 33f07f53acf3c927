using System.Collections.Generic;

namespace VCLib.WinForms.Controls
{
	/// <summary>
	/// The measurements of one half of a day on the temperature sheet: the series (temperature, pulse, saturation,
	/// respiratory rate, blood pressure) and the day's single values (liquid taken in and drunk, urine, stool, weight).
	/// </summary>
	public class DailyData
	{
		public DailyData()
		{
			Temperature = new List<float>();
			Pulse = new List<int>();
			Saturation = new List<int>();
			RespiratoryRate = new List<int>();
			SystolicAD = new List<int>();
			DiastolicAD = new List<int>();
		}

		public DayPeriod Period { get; set; }

		public List<float> Temperature { get; private set; }

		public List<int> Pulse { get; private set; }

		public List<int> Saturation { get; private set; }

		public List<int> RespiratoryRate { get; private set; }

		public List<int> SystolicAD { get; private set; }

		public List<int> DiastolicAD { get; private set; }

		/// <summary>Liquid put in (ml).</summary>
		public int? Inserted { get; set; }

		/// <summary>Liquid drunk (ml).</summary>
		public int? DrunkLiquid { get; set; }

		/// <summary>Urine of the day (ml).</summary>
		public int? DailyUrine { get; set; }

		/// <summary>Whether there was a stool.</summary>
		public bool? Chair { get; set; }

		/// <summary>The weight (kg) the sheet's body-mass row shows.</summary>
		public float? BMI { get; set; }
	}
}
