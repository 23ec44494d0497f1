/*
 * Lets a content view model be set up through one asynchronous Initialize call.
 */
using System.Threading.Tasks;

namespace TaldaLia.Bradefen.Help.VideoPortal.Videos;

internal interface IContentViewModel
{
    Task Initialize();
}
