/*
 * Tests the string extensions that classify a video link as YouTube or NextCloud and extract its
 * ID, that an encrypted link reads the same, and that AES text round-trips.
 */
using TaldaLia.Bradefen.Help.Helpers;
using TaldaLia.Bradefen.Help.VideoPortal.Videos.VideoDetails;

namespace Bradefen.Help.Tests;

public class VideoLinkTests
{
    /// <summary>
    /// The trailing t parameter must not end up in the extracted ID.
    /// </summary>
    private const string YouTubeLink = "https://www.youtube.com/watch?v=abc123XYZ&t=5";
    private const string CloudLink = "https://cloud.videoportal.example/s/Kx9Tq2";

    [Fact]
    public void YouTubeLinkGivesItsVideoId()
    {
        Assert.Equal(VideoSource.YouTube, YouTubeLink.TryGetSource());
        Assert.Equal("abc123XYZ", YouTubeLink.GetYouTubeId());
        Assert.Null(YouTubeLink.GetNextCloudId());
    }

    [Fact]
    public void CloudLinkGivesItsShareIdAlsoBeforeDownload()
    {
        Assert.Equal(VideoSource.NextCloud, CloudLink.TryGetSource());
        Assert.Equal("Kx9Tq2", CloudLink.GetNextCloudId());
        // A trailing /download segment must still give the bare share ID.
        Assert.Equal("Kx9Tq2", (CloudLink + "/download").GetNextCloudId());
        Assert.Null(CloudLink.GetYouTubeId());
    }

    [Fact]
    public void EncryptedLinkIsReadLikeThePlainOne()
    {
        var encrypted = YouTubeLink.EncryptUrl();

        Assert.StartsWith(StringExtensions.EncryptedUrlPrefix, encrypted);
        // The encrypted form must hide the host yet still be classified and parsed like the plain
        // link.
        Assert.DoesNotContain("youtube", encrypted);
        Assert.Equal(VideoSource.YouTube, encrypted.TryGetSource());
        Assert.Equal("abc123XYZ", encrypted.GetYouTubeId());
        Assert.Equal("Kx9Tq2", CloudLink.EncryptUrl().GetNextCloudId());
    }

    /// <summary>
    /// Null, a foreign host and a YouTube channel link without a watch ID are all expected to give
    /// no source.
    /// </summary>
    [Theory]
    [InlineData(null)]
    [InlineData("https://vimeo.example/12345")]
    [InlineData("https://www.youtube.com/channel/EXAMPLE")]
    public void EmptyOrUnknownLinkHasNoSource(string link)
    {
        Assert.Null(link.TryGetSource());
    }

    [Fact]
    public void AesTextRoundTripsAndFailsWithAnotherKey()
    {
        var cipher = AESCryptoLogic.EncryptText("Hilfe für alle");

        Assert.NotEqual("Hilfe für alle", cipher);
        Assert.Equal("Hilfe für alle", AESCryptoLogic.DecryptText(cipher));
        // Decrypting with another key is expected to return an empty string rather than throw.
        Assert.Equal(string.Empty, AESCryptoLogic.DecryptText(cipher, "another key"));
    }
}
