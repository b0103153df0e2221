/*
 * Checks that predefined tags hold canonical text, that a parse in any case equals the matching
 * predefined tag, and that malformed strings throw FormatException.
 */
namespace DalreLix.Localization.Tests;

public class LanguageTagTests
{
    [Fact]
    public void PredefinedTagsParseOnFirstUse()
    {
        Assert.Equal("az-Cyrl-AZ", LanguageTags.AzCyrlAZ.ToString());
        Assert.Equal("ar-001", LanguageTags.Ar001.ToString());
    }

    [Fact]
    public void ParsedTagMatchesPredefinedTag()
    {
        var tag = LanguageTag.Parse("ZH-hans-cn");
        Assert.Equal(LanguageTags.ZhHansCN, tag);
        Assert.Equal("zh-Hans-CN", tag.ToString());
        // Equality compares text only, so a parsed tag with no script differs from a predefined
        // tag that has one.
        Assert.NotEqual(LanguageTags.KkCyrlKZ, LanguageTag.Parse("kk-KZ"));
    }

    /// <summary>
    /// In "en-US-Latn", US is taken as the region and "Latn" is left unmatched, so Parse throws.
    /// </summary>
    [Theory]
    [InlineData("")]
    [InlineData("e")]
    [InlineData("english")]
    [InlineData("en-")]
    [InlineData("en--US")]
    [InlineData("en_US")]
    [InlineData("en-USA")]
    [InlineData("en-12")]
    [InlineData("12-US")]
    [InlineData("en-US-Latn")]
    [InlineData("en-Latn-US-x")]
    public void MalformedTagThrowsFormatException(string tag)
    {
        Assert.Throws<FormatException>(() => LanguageTag.Parse(tag));
    }
}
