/*
 * Returns identity-like six values with tan(GetAngle()) at index 1.
 */
using System;

internal sealed class SkewTransform : AngleTransformBase
{
	public override double[] ToMatrix()
	{
		double[] matrix = new double[6];
		matrix[0] = 1d;
		matrix[1] = Math.Tan(GetAngle());
		matrix[3] = 1d;
		return matrix;
	}
}
