/*
 * Declares yes/no prompts for deleting a directory or a video by name.
 */
namespace TaldaLia.Bradefen.Help.VideoPortal;

public interface IMessageBoxService
{
    bool AskToDeleteDirectory(string directoryName);

    bool AskToDeleteVideo(string videoName);
}
