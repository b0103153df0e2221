/*
 * Parses each command-line argument as a language tag and reports whether it is supported, or
 * prints the parse error.
 */
#:project ../src/DalreLix.Localization.csproj
using DalreLix.Localization;

LanguageTag[] supported = [LanguageTags.En, LanguageTags.DeDE, LanguageTags.ZhHansCN];

foreach (var arg in args)
{
    try
    {
        var tag = LanguageTag.Parse(arg);
        // Contains uses record equality on the canonical text, so letter case in the argument does
        // not matter.
        Console.WriteLine($"{arg}: {tag} {(supported.Contains(tag) ? "supported" : "not supported")}");
    }
    catch (FormatException e)
    {
        Console.WriteLine($"{arg}: {e.Message}");
    }
}
