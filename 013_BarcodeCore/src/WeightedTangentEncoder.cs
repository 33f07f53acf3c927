/*
 * Supplies six weights: 1 at indices 0 and 3, tan(GetAngle()) at 2, and zeros elsewhere.
 */
using System;

internal sealed class WeightedTangentEncoder : AngleTransformBase
{
    public override double[] Weights()
    {
        double[] weights = new double[6];
        weights[0] = 1d;
        weights[2] = Math.Tan(GetAngle());
        weights[3] = 1d;
        return weights;
    }
}
