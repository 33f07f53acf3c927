/// <summary>
/// Holds an X and Y offset and returns them from GetValues as six values: 1 at indices 0 and 3,
/// zero at 1 and 2, and the offsets at 4 and 5.
/// </summary>
internal sealed class TranslationTransform : ValueProvider
{
	public TranslationTransform(double translateX, double translateY)
	{
		SetTranslateX(translateX);
		SetTranslateY(translateY);
	}

	public double GetTranslateX()
	{
		return this.translateX;
	}

	public void SetTranslateX(double value)
	{
		this.translateX = value;
	}

	public double GetTranslateY()
	{
		return this.translateY;
	}

	public void SetTranslateY(double value)
	{
		this.translateY = value;
	}

	public override double[] GetValues()
	{
		double[] values = new double[6];
		values[0] = 1d;
		values[3] = 1d;
		values[4] = GetTranslateX();
		values[5] = GetTranslateY();
		return values;
	}

	private double translateX;
	private double translateY;
}
