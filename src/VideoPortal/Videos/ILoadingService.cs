/*
 * Shows a loading message and returns an IDisposable, which fits a using block around the work.
 */
using System;

namespace TaldaLia.Bradefen.Help.VideoPortal.Videos;

internal interface ILoadingService
{
    IDisposable Show(string message);
}
