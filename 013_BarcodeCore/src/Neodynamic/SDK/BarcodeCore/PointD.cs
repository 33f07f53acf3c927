/*
 * A mutable value pair of doubles: GetX returns the constructor's first argument and GetY the
 * second, and each can be replaced.
 */
namespace Neodynamic.SDK.BarcodeCore
{
	internal struct PointD
	{
		private double width;

		private double height;

		public PointD(double width, double height)
		{
			this.width = width;
			this.height = height;
		}

		public double GetX()
		{
			return this.width;
		}

		public void SetX(double value)
		{
			this.width = value;
		}

		public double GetY()
		{
			return this.height;
		}

		public void SetY(double value)
		{
			this.height = value;
		}
	}
}
