/*
 * Declares asynchronous calls to read and save video directories and videos, read tags, and record
 * or read which videos were seen, plus an AdminMode flag.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using TaldaLia.Bradefen.Help.BradefenHelpServices;

namespace TaldaLia.Bradefen.Help.VideoPortal;

public interface IVideoPortalApi
{
    bool AdminMode
    {
        get;
    }

    Task<List<VideoDirectory>> GetVideoDirectories();

    Task<VideoDirectory> SaveVideoDirectory( VideoDirectory directory );

    Task<List<Video>> GetVideos( string searchText, int? directoryID );

    /// <summary>
    /// Saving returns a Video, so callers can use the returned object instead of the one they
    /// passed in.
    /// </summary>
    Task<Video> SaveVideo( Video video );

    Task<List<Tag>> GetTags();

    Task MarkVideoAsSeen( int videoID );

    Task<List<int>> GetSeenVideoIDs();
}
