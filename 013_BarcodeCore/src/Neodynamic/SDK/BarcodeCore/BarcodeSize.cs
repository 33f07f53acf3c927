/*
 * Stores a width and a height, taken from the constructor's first and second arguments, and
 * exposes them as a numeric value array.
 */
namespace Neodynamic.SDK.BarcodeCore
{
	internal sealed class BarcodeSize : ValueProvider
	{
		private double min;

		private double max;

		public BarcodeSize(double min, double max)
		{
			this.SetWidth(min);
			this.SetHeight(max);
		}

		public double GetWidth()
		{
			return this.min;
		}

		public void SetWidth(double value)
		{
			this.min = value;
		}

		public double GetHeight()
		{
			return this.max;
		}

		public void SetHeight(double value)
		{
			this.max = value;
		}

		/// <summary>
		/// Width sits at index 0 and height at index 3, and indexes 1, 2, 4 and 5 are always 0.
		/// </summary>
		public override double[] GetValues()
		{
			return new double[]
			{
				this.GetWidth(),
				0.0,
				0.0,
				this.GetHeight(),
				0.0,
				0.0
			};
		}
	}
}
