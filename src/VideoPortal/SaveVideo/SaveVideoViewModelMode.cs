/*
 * Picks whether the video save view model creates a new video or edits one.
 */
namespace TaldaLia.Bradefen.Help.VideoPortal.SaveVideo;

internal enum SaveVideoViewModelMode
{
    NewVideo,
    EditVideo
}
