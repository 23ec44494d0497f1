/*
 * Tests that a flat list of directories linked by ParentID is ordered depth-first and that a
 * directory's whole subtree can be collected.
 */
using TaldaLia.Bradefen.Help.BradefenHelpServices;
using TaldaLia.Bradefen.Help.Helpers;

namespace Bradefen.Help.Tests;

public class VideoDirectoryOrderTests
{
    private static readonly List<VideoDirectory> Directories = new()
    {
        new VideoDirectory { ID = 1, Caption = "Zeiterfassung", SortOrder = 2 },
        new VideoDirectory { ID = 2, Caption = "Berichte", SortOrder = 1 },
        new VideoDirectory { ID = 3, Caption = "Auswertung", SortOrder = 1 },
        new VideoDirectory { ID = 4, ParentID = 1, Caption = "Export", SortOrder = 0 },
        new VideoDirectory { ID = 5, ParentID = 4, Caption = "Excel", SortOrder = 0 },
        new VideoDirectory { ID = 6, ParentID = 1, Caption = "Buchungen", SortOrder = 0 },
        new VideoDirectory { ID = 7, ParentID = 99, Caption = "Verwaist", SortOrder = 0 },
    };

    [Fact]
    public void DirectoriesFollowTheirParentsSortedBySortOrderThenCaption()
    {
        var ordered = Directories.OrderVideoDirectories().Select(f => f.ID);

        // Roots sorted by SortOrder then Caption give 3, 2, 1; under 1, Buchungen comes before
        // Export, Excel follows Export, and orphan 7, whose parent 99 is absent, is expected to be
        // left out.
        Assert.Equal(new[] { 3, 2, 1, 6, 4, 5 }, ordered);
    }

    [Fact]
    public void SubDirectoriesOfOneIncludeItselfAndAllBelow()
    {
        var found = Directories.GetAllSubDirectoriesOf(Directories[0]).Select(f => f.ID);

        // Includes grandchild 5 but not siblings 2 and 3.
        Assert.Equal(new[] { 1, 4, 5, 6 }, found);
    }
}
