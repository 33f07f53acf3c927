internal abstract partial class CharLookup
{
    /// <summary>
    /// Gets the record stored for the specified character.
    /// </summary>
    public static CharRecord FindRecord(char a)
    {
        // Unlike the other lookups, this one has no default fallback: the character's code is used
        // directly as the index, so a code with no entry throws instead of returning a value.
        return charTable[(int)a];
    }

    /// <summary>
    /// Gets the category mapped to the specified character.
    /// </summary>
    public static CharCategory FindMapping(char a)
    {
        return charMappings.ContainsKey(a) ? charMappings[a] : CharCategory.Unknown;
    }

    /// <summary>
    /// Gets the class mapped to the specified character.
    /// </summary>
    public static CharClass FindValue(char a)
    {
        return charClassMap.ContainsKey(a) ? charClassMap[a] : CharClass.None;
    }

    /// <summary>
    /// Gets the info mapped to the specified character.
    /// </summary>
    public static CharInfo FindInfo(char a)
    {
        return charInfoMap.ContainsKey(a) ? charInfoMap[a] : CharInfo.None;
    }

    /// <summary>
    /// Gets the name mapped to the specified character, or null when there is none.
    /// </summary>
    public static string FindName(char a)
    {
        return charNames.ContainsKey(a) ? charNames[a] : null;
    }

    /// <summary>
    /// Gets the character mapped to the specified name, or '\uFFFF' when there is none.
    /// </summary>
    public static char FindCode(string a)
    {
        return codesByName.ContainsKey(a) ? codesByName[a] : '\uFFFF';
    }
}
