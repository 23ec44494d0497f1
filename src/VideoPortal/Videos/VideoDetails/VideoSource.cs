/*
 * Names the two sources a video can come from: YouTube and NextCloud.
 */
namespace TaldaLia.Bradefen.Help.VideoPortal.Videos.VideoDetails;

public enum VideoSource
{
    YouTube,
    NextCloud
}
