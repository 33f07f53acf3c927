/*
 * Parses numbers out of text and splits a 2x2 matrix with an offset (a, b, c, d, e1, f) into a
 * list of simpler transform objects. The list always starts with the translation, and the rest is
 * chosen by which of a and b are zero.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text.RegularExpressions;
using SkiaSharp;

sealed class PathUtilities
{

    internal static double[] ParseNumbers(string os)
    {
        List<double> nums = new List<double>();
        foreach (Match match in Regex.Matches(os, ResourceStrings.LookupString(641659743)))
        {
            foreach (Capture capture in match.Captures)
            {
                // Each capture of the stored pattern is parsed with invariant culture. A capture
                // that is not a number makes double.Parse throw, and text with no matches gives an
                // empty array.
                nums.Add(double.Parse(capture.Value, CultureInfo.InvariantCulture));
            }
        }
        return nums.ToArray();
    }

    internal static List<ValueProvider> BuildPathSegments(double a, double b, double c, double d, double e1, double f)
    {
        List<ValueProvider> arrayList = new List<ValueProvider>();
        arrayList.Add(new TranslationTransform(e1, f));

        // hyp is the determinant ad - bc. For a = 2, b = 0, c = 0, d = 3 the list is the
        // translation plus BarcodeSize(2, 6 / 2 = 3).
        double hyp = a * d - b * c;
        if (a != 0)
        {
            if (b != 0)
            {
                arrayList.Add(new SkewTransform(System.Math.Atan(b / a)));
            }
            arrayList.Add(new BarcodeSize(a, hyp / a));
            if (c != 0)
            {
                arrayList.Add(new WeightedTangentEncoder(System.Math.Atan(c / a)));
            }
        }
        else if (b != 0)
        {
            // With a zero and b non-zero, the angle is π/2 and the size and the last angle are
            // taken from b instead of a.
            arrayList.Add(new AngleTransformBase(1.5707963267948966));
            if (b != 1 || hyp != 1)
            {
                arrayList.Add(new BarcodeSize(b, hyp / b));
            }
            if (d != 0)
            {
                arrayList.Add(new WeightedTangentEncoder(System.Math.Atan(d / b)));
            }
        }
        else
        {
            if (c != 0 || d != 0)
            {
                arrayList.Add(new BarcodeSize(c, d));
            }
            arrayList.Add(new WeightedTangentEncoder(0.7853981633974483));
            arrayList.Add(new BarcodeSize(0d, 1d));
        }
        return arrayList;
    }

}
