/*
 * Picks whether the directory save view model creates a new directory or edits one.
 */
namespace TaldaLia.Bradefen.Help.VideoPortal.SaveDirectory;

internal enum SaveDirectoryViewModelMode
{
    NewDirectory,
    EditDirectory
}
