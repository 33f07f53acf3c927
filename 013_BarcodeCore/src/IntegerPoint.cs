/// <summary>
/// A mutable pair of integer X and Y coordinates.
/// </summary>
internal struct IntegerPoint
{
	public IntegerPoint(int x, int y)
	{
		X = x;
		Y = y;
	}

	public int X;
	public int Y;
}
