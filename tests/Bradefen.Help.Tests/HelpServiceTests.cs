/*
 * Drives the help service through ServiceBoardSvrClient against StandInServer, so every call
 * travels as SOAP into ServiceBoardStore and back, and checks what DefaultVideoPortalApi lists for
 * an admin and for a plain user. The class fixture gives all tests here one shared server and
 * store, so each test inserts its own product tree and finds its rows by the IDs the inserts
 * returned. All kinds of items draw their IDs from one counter in the store, so IDs never repeat
 * across kinds.
 */
using System.ServiceModel;
using TaldaLia.Bradefen.Help.BradefenHelpServices;
using TaldaLia.Bradefen.Help.Extensions;
using TaldaLia.Bradefen.Help.VideoPortal;

namespace Bradefen.Help.Tests;

/// <summary>The service calls of the help views and the video portal, against the stand-in server.</summary>
public class HelpServiceTests : IClassFixture<StandInServerFixture>
{
    private const string Key = "YOUR_SERVICE_KEY";
    private readonly ServiceBoardSvrClient _client;

    public HelpServiceTests(StandInServerFixture server)
    {
        // BasicHttpBinding sends SOAP 1.1 with a SOAPAction header, which StandInServer matches
        // against the operation's Action to choose the store method.
        this._client = new ServiceBoardSvrClient(new BasicHttpBinding(), new EndpointAddress(server.ServiceUrl));
    }

    /// <summary>Inserts a product with its module "News", one topic and two entries, as the New… commands do.</summary>
    private async Task<(SuppProduct Product, SuppModule Module, SuppHeadline Headline, SuppContent First, SuppContent Second)> InsertTreeAsync()
    {
        // Each insert returns the item with its new ID, which the next insert needs as its parent
        // ID.
        var product = await this._client.InsertSupportProductAsync(Key, new SuppProduct { ProductName = "Zeiterfassung", IsVisible = true, ProductDescription = string.Empty, SuppModules = new List<SuppModule>() }, true);
        var module = await this._client.InsertSupportModuleAsync(Key, new SuppModule { ProductId = product.ProductId, ModuleName = "News", IsVisible = true, SuppHeadlines = new List<SuppHeadline>() }, true);
        var headline = await this._client.InsertSupportHeadlineAsync(Key, new SuppHeadline { ModuleId = module.ModuleId, Headline = "Neuerungen", Description = string.Empty, IsVisible = true, SuppContents = new List<SuppContent>() }, true);
        // The second entry goes in first with SortOrder 2, so reading back "Buchungen" before
        // "Export" proves the list is sorted by SortOrder rather than by insertion.
        var second = await this._client.InsertSupportContentAsync(Key, new SuppContent { HeadlineId = headline.HeadlineId, SubHeadline = "Export", SortOrder = 2, IsVisible = true, Tags = "excel", PlainText = "Export nach Excel", HtmlContent = "<p>Export nach Excel</p>", SuppContentVideos = new List<SuppContentVideo>() }, true);
        var first = await this._client.InsertSupportContentAsync(Key, new SuppContent { HeadlineId = headline.HeadlineId, SubHeadline = "Buchungen", SortOrder = 1, IsVisible = false, Tags = string.Empty, PlainText = "Stempeln am Terminal", HtmlContent = "<p>Stempeln am Terminal</p>", SuppContentVideos = new List<SuppContentVideo>() }, true);
        return (product, module, headline, first, second);
    }

    [Fact]
    public async Task HelpTreeIsReadBackLevelByLevel()
    {
        var tree = await this.InsertTreeAsync();

        // Other tests add products to the same shared store, so the product is picked by its ID.
        var product = (await this._client.GetSupportProductsAsync(Key)).Single(f => f.ProductId == tree.Product.ProductId);
        Assert.Equal("Zeiterfassung", product.ProductName);
        Assert.Equal("News", Assert.Single(product.SuppModules).ModuleName);

        var module = Assert.Single(await this._client.GetSupportModulesByProductIdAsync(Key, product.ProductId));
        var headline = Assert.Single(await this._client.GetSupportHeadlinesByModuleIdAsync(Key, module.ModuleId));
        Assert.Equal("Neuerungen", headline.Headline);
        var contents = await this._client.GetSupportContentByHeadlineIdAsync(Key, headline.HeadlineId);
        Assert.Equal(new[] { "Buchungen", "Export" }, contents.Select(f => f.SubHeadline));
        Assert.Equal(new[] { false, true }, contents.Select(f => f.IsVisible));
        // Assert.Empty fails on null, so the empty video list must come back as a list, not as
        // null.
        Assert.Empty(contents[0].SuppContentVideos);
    }

    [Fact]
    public async Task SearchFindsOnlyTheEntryHoldingTheWord()
    {
        var tree = await this.InsertTreeAsync();

        // The pattern becomes the regex ^.*excel.*$ ignoring case, which matches Export's Tags and
        // PlainText but no field of Buchungen; each matching entry gives one hit.
        var hits = await this._client.SearchSupportContentByProductIdAndTextAsync(Key, tree.Product.ProductId, "%excel%");

        var hit = Assert.Single(hits);
        Assert.Equal("Export", hit.SubHeadline);
        Assert.Equal("<p>Export nach Excel</p>", hit.HtmlContent);
        Assert.True(hit.ContentIsVisible);
        Assert.Empty(await this._client.SearchSupportContentByProductIdAndTextAsync(Key, tree.Product.ProductId, "%Urlaub%"));
    }

    [Fact]
    public async Task SavedEntryIsReadBackWithItsNewCreatedDate()
    {
        var tree = await this.InsertTreeAsync();
        var entry = tree.Second;
        entry.HtmlContent = "<p>Export nach CSV</p>";
        // The insert left CreatedDate at its default, so a value a minute ahead shows that the
        // update copies every field but the child lists onto the stored entry.
        entry.CreatedDate = DateTime.Now.RoundToSeconds().AddMinutes(1);

        await this._client.UpdateSupportContentAsync(Key, entry, true);

        var saved = (await this._client.GetSupportContentByHeadlineIdAsync(Key, tree.Headline.HeadlineId)).Single(f => f.TopicId == entry.TopicId);
        Assert.Equal("<p>Export nach CSV</p>", saved.HtmlContent);
        Assert.Equal(entry.CreatedDate, saved.CreatedDate);
    }

    [Fact]
    public async Task DeleteIsRefusedWhileChildrenExist()
    {
        var tree = await this.InsertTreeAsync();

        // The store refuses to delete an item that still has children, and StandInServer turns
        // that exception into a SOAP fault with status 500, which the client raises as
        // FaultException.
        await Assert.ThrowsAsync<FaultException>(() => this._client.DeleteSupportProductAsync(Key, tree.Product.ProductId, true));

        // Deleting bottom-up (entries, topic, module, product) empties each parent before it is
        // removed.
        await this._client.DeleteSupportContentAsync(Key, tree.First.TopicId, true);
        await this._client.DeleteSupportContentAsync(Key, tree.Second.TopicId, true);
        await this._client.DeleteSupportHeadlineAsync(Key, tree.Headline.HeadlineId, true);
        await this._client.DeleteSupportModuleAsync(Key, tree.Module.ModuleId, true);
        await this._client.DeleteSupportProductAsync(Key, tree.Product.ProductId, true);
        Assert.DoesNotContain(await this._client.GetSupportProductsAsync(Key), f => f.ProductId == tree.Product.ProductId);
    }

    [Fact]
    public async Task VideoPortalListsDirectoriesVideosTagsAndSeenVideos()
    {
        var admin = new DefaultVideoPortalApi(true, "K100", 7);
        var user = new DefaultVideoPortalApi(false, "K100", 7);
        var shown = await admin.SaveVideoDirectory(new VideoDirectory { Caption = "Grundlagen", IsVisible = true, IsActive = true });
        var hidden = await admin.SaveVideoDirectory(new VideoDirectory { Caption = "Intern", IsVisible = false, IsActive = true });
        var video = await admin.SaveVideo(new Video { DirectoryID = shown.ID, Caption = "Erste Schritte", IsVisible = true, IsActive = true, Tags = new List<Tag> { new() { Name = "Start" } } });
        await admin.SaveVideo(new Video { DirectoryID = hidden.ID, Caption = "Einrichtung", IsVisible = true, IsActive = true, Tags = new List<Tag> { new() { Name = "Start" }, new() { Name = "Admin" } } });

        Assert.Contains(await admin.GetVideoDirectories(), f => f.ID == hidden.ID);
        var userDirectories = await user.GetVideoDirectories();
        Assert.Contains(userDirectories, f => f.ID == shown.ID);
        Assert.DoesNotContain(userDirectories, f => f.ID == hidden.ID);

        // Matches "Erste Schritte" by caption regardless of case; "Einrichtung" has the word
        // neither in its caption nor in its tags.
        Assert.Equal(video.ID, Assert.Single(await user.GetVideos("schritte", null)).ID);
        Assert.Equal("Einrichtung", Assert.Single(await user.GetVideos(null, hidden.ID)).Caption);
        // Names are made distinct across all videos, so Start, Start and Admin give two; no other
        // test here adds videos.
        Assert.Equal(new[] { "Admin", "Start" }, (await user.GetTags()).Select(f => f.Name).Order());

        await user.MarkVideoAsSeen(video.ID);
        Assert.Equal(new[] { video.ID }, await user.GetSeenVideoIDs());
        // Expected empty: usage entries are matched on company and employee together, and this
        // portal has no company.
        Assert.Empty(await new DefaultVideoPortalApi(false, null, 7).GetSeenVideoIDs());
    }
}
