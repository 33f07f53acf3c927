/*
 * Holds static lookup state shared by every part and subclass of this abstract partial class: an
 * array of CharRecord values, four dictionaries keyed by char, one dictionary keyed by string, and
 * sixty-seven int arrays. All of these are static reference fields with no initializers here, so
 * each stays null until assigned and reading one earlier throws NullReferenceException.
 */
using System.Collections.Generic;

internal abstract partial class CharLookup
{
    private static CharRecord[] charTable;

    /// <summary>
    /// Dictionary keys are unique, so each char maps to exactly one CharCategory, and adding a char
    /// that is already present with Add throws ArgumentException.
    /// </summary>
    private static System.Collections.Generic.Dictionary<char, CharCategory> charMappings;

    private static System.Collections.Generic.Dictionary<char, CharInfo> charInfoMap;

    private static System.Collections.Generic.Dictionary<char, CharClass> charClassMap;

    /// <summary>
    /// Maps each char to a string, the opposite direction to codesByName below.
    /// </summary>
    private static System.Collections.Generic.Dictionary<char, string> charNames;

    /// <summary>
    /// Because keys are unique, if two chars share a name in charNames, this map can hold only one
    /// of them for that name.
    /// </summary>
    private static System.Collections.Generic.Dictionary<string, char> codesByName;

    /// <summary>
    /// The int arrays from codeTable1 through codeTable67 share one form and are told apart only by
    /// their number suffix, so renumbering or removing one changes which array that name refers to.
    /// </summary>
    private static int[] codeTable1;

    private static int[] codeTable2;

    private static int[] codeTable3;

    private static int[] codeTable4;

    private static int[] codeTable5;

    private static int[] codeTable6;

    private static int[] codeTable7;

    private static int[] codeTable8;

    private static int[] codeTable9;

    private static int[] codeTable10;

    private static int[] codeTable11;

    private static int[] codeTable12;

    private static int[] codeTable13;

    private static int[] codeTable14;

    private static int[] codeTable15;

    private static int[] codeTable16;

    private static int[] codeTable17;

    private static int[] codeTable18;

    private static int[] codeTable19;

    private static int[] codeTable20;

    private static int[] codeTable21;

    private static int[] codeTable22;

    private static int[] codeTable23;

    private static int[] codeTable24;

    private static int[] codeTable25;

    private static int[] codeTable26;

    private static int[] codeTable27;

    private static int[] codeTable28;

    private static int[] codeTable29;

    private static int[] codeTable30;

    private static int[] codeTable31;

    private static int[] codeTable32;

    private static int[] codeTable33;

    private static int[] codeTable34;

    private static int[] codeTable35;

    private static int[] codeTable36;

    private static int[] codeTable37;

    private static int[] codeTable38;

    private static int[] codeTable39;

    private static int[] codeTable40;

    private static int[] codeTable41;

    private static int[] codeTable42;

    private static int[] codeTable43;

    private static int[] codeTable44;

    private static int[] codeTable45;

    private static int[] codeTable46;

    private static int[] codeTable47;

    private static int[] codeTable48;

    private static int[] codeTable49;

    private static int[] codeTable50;

    private static int[] codeTable51;

    private static int[] codeTable52;

    private static int[] codeTable53;

    private static int[] codeTable54;

    private static int[] codeTable55;

    private static int[] codeTable56;

    private static int[] codeTable57;

    private static int[] codeTable58;

    private static int[] codeTable59;

    private static int[] codeTable60;

    private static int[] codeTable61;

    private static int[] codeTable62;

    private static int[] codeTable63;

    private static int[] codeTable64;

    private static int[] codeTable65;

    private static int[] codeTable66;

    /// <summary>
    /// The last of the sixty-seven int arrays.
    /// </summary>
    private static int[] codeTable67;
}
