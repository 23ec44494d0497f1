/*
 * Flattens the parent/child video directory tree into depth-first order and collects a directory's
 * whole subtree. Ordering starts from the roots, whose ParentID is null. At each level, siblings
 * are sorted by SortOrder and then Caption before recursing.
 */
using TaldaLia.Bradefen.Help.BradefenHelpServices;

namespace TaldaLia.Bradefen.Help.Helpers;

public static class VideoDirectoryCollectionExtensions
{
    public static IList<VideoDirectory> OrderVideoDirectories(this IList<VideoDirectory> self)
    {
        return OrderVideoDirectoriesFor(null, self);
    }
    
    private static IList<VideoDirectory> OrderVideoDirectoriesFor(VideoDirectory? directory, IList<VideoDirectory> all)
    {
        var newList = new List<VideoDirectory>();

        if (directory != null)
        {
            // The root call passes null, so nothing is added for it. Directories whose parent
            // chain never reaches a root are left out of the result.
            newList.Add(directory);
        }

        foreach (var foundDirectory in all.Where(f => f.ParentID == directory?.ID).FlatOrderVideoDirectories())
        {
            foreach (var sub in OrderVideoDirectoriesFor(foundDirectory, all))
            {
                newList.Add(sub);
            }
        }

        return newList;
    }

    private static IEnumerable<VideoDirectory> FlatOrderVideoDirectories(this IEnumerable<VideoDirectory> self)
    {
        return self.OrderBy(f => f.SortOrder).ThenBy(f => f.Caption);
    }

    /// <summary>
    /// Returns all sub directories including the sub directories subdirectories
    /// </summary>
    /// <param name="directories">All directories</param>
    /// <param name="directory">The parent directory</param>
    public static IEnumerable<VideoDirectory> GetAllSubDirectoriesOf(this IEnumerable<VideoDirectory> directories, VideoDirectory directory)
    {
        // The given directory comes first, followed by each child's subtree in source order. The
        // sequence is lazy and re-scans the whole collection at every level.
        yield return directory;
        
        foreach (var foundDirectory in directories.Where(f => f.ParentID == directory.ID))
        {
            var subDirectories = directories.GetAllSubDirectoriesOf(foundDirectory);

            foreach (var subDirectory in subDirectories)
            {
                yield return subDirectory;
            }
        }
    }

}
