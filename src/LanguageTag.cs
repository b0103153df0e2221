namespace DalreLix.Localization;

/// <summary>
/// One language tag of the form language[-script][-region], held in its canonical case: language
/// lower case, script title case, region upper case. Two tags are equal when their text is, so
/// "kk-KZ" and "kk-Cyrl-KZ" are two different tags.
/// </summary>
public sealed record LanguageTag
{
    private readonly string _text;

    private LanguageTag(string text) => _text = text;

    /// <summary>
    /// Parses language (2 or 3 letters), an optional script (4 letters) and an optional region
    /// (2 letters or 3 digits), separated by '-', in any letter case. Throws a FormatException for
    /// any other string.
    /// </summary>
    public static LanguageTag Parse(string tag)
    {
        var parts = tag.Split('-');
        var valid = parts[0].Length is 2 or 3 && parts[0].All(char.IsAsciiLetter);
        parts[0] = parts[0].ToLowerInvariant();
        var i = 1;
        if (i < parts.Length && parts[i].Length == 4 && parts[i].All(char.IsAsciiLetter))
        {
            parts[i] = char.ToUpperInvariant(parts[i][0]) + parts[i][1..].ToLowerInvariant();
            i++;
        }
        if (i < parts.Length && (parts[i].Length == 2 && parts[i].All(char.IsAsciiLetter)
                                 || parts[i].Length == 3 && parts[i].All(char.IsAsciiDigit)))
        {
            parts[i] = parts[i].ToUpperInvariant();
            i++;
        }
        if (!valid || i < parts.Length)
            throw new FormatException($"\"{tag}\" is not a valid language tag.");
        return new LanguageTag(string.Join('-', parts));
    }

    /// <summary>
    /// The tag's text in canonical case, such as "zh-Hans-CN" or "ar-001".
    /// </summary>
    public override string ToString() => _text;
}
