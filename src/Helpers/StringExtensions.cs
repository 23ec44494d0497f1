using System.Web;
using TaldaLia.Bradefen.Help.VideoPortal.Videos.VideoDetails;
using JetBrains.Annotations;

namespace TaldaLia.Bradefen.Help.Helpers;

[PublicAPI]
public static class StringExtensions
{
    public const string YouTubeUrl = "youtube";
    public const string BradefenNextCloudUrl = "cloud.videoportal.example";
    public const string EncryptedUrlPrefix = "secret://";

    public static VideoSource? TryGetSource(this string? self)
    {
        if (string.IsNullOrWhiteSpace(self))
        {
            return null;
        }

        if (self.IsEncryptedUrl())
        {
            self = self.DecryptUrl();
        }

        if (!string.IsNullOrWhiteSpace(self.GetYouTubeId()))
        {
            return VideoSource.YouTube;
        }

        if (!string.IsNullOrWhiteSpace(self.GetNextCloudId()))
        {
            return VideoSource.NextCloud;
        }
        
        return null;
    }
    
    public static string? GetYouTubeId(this string? self)
    {
        if (string.IsNullOrWhiteSpace(self))
        {
            return null;
        }

        if (self.IsEncryptedUrl())
        {
            self = self.DecryptUrl();
        }

        // This is a plain substring test, so any string containing youtube passes here and must
        // then parse as an absolute Uri.
        if (!self.Contains(YouTubeUrl))
        {
            return null;
        }

        try
        {
            var uri = new Uri(self);
            // Returns the v query value, so a query of ?v=abc&t=5 gives abc. Without v the result
            // is null, and parse failures are caught below.
            var id = HttpUtility.ParseQueryString(uri.Query).Get("v");
            return id;
        }
        catch
        {
            return null;
        }
    }
    
    public static string? GetNextCloudId(this string? self)
    {
        if (string.IsNullOrWhiteSpace(self))
        {
            return null;
        }

        if (self.IsEncryptedUrl())
        {
            self = self.DecryptUrl();
        }
        
        // Takes the last path segment that is not download, so .../s/abc/download yields abc. A
        // URL ending in a slash yields an empty string, which TryGetSource does not treat as
        // NextCloud.
        return self.Contains(BradefenNextCloudUrl) ? self.Split('/', StringSplitOptions.None).Last(static f => !string.Equals(f, "download", StringComparison.InvariantCultureIgnoreCase)) : null;
    }

    public static bool IsEncryptedUrl(this string? self)
    {
        return self?.StartsWith(EncryptedUrlPrefix) == true;
    }

    public static string? DecryptUrl(this string? self)
    {
        if (!self.IsEncryptedUrl())
        {
            return self;
        }

        return AESCryptoLogic.DecryptText(self.Substring(EncryptedUrlPrefix.Length));
    }
    
    public static string? EncryptUrl(this string? self)
    {
        return EncryptedUrlPrefix + AESCryptoLogic.EncryptText(self);
    }
}
