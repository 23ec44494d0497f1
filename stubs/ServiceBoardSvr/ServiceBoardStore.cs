// Stand-in for the help server's data: the operations of IServiceBoardSvr that the library calls, each
// under its contract name and computed from the data held in memory. The server starts empty.
using System.Collections;
using System.Text.RegularExpressions;
using TaldaLia.Bradefen.Help.BradefenHelpServices;

namespace ServiceBoardSvrStandIn;

public class ServiceBoardStore
{
    private readonly List<SuppProduct> _products = new();
    private readonly List<VideoDirectory> _directories = new();
    private readonly List<Video> _videos = new();
    private readonly List<VideoUsageStatistic> _usages = new();
    private int _lastID;

    private IEnumerable<SuppModule> Modules => this._products.SelectMany(f => f.SuppModules);

    private IEnumerable<SuppHeadline> Headlines => this.Modules.SelectMany(f => f.SuppHeadlines);

    // Support products, modules, headlines (topics) and contents (entries): each read in SortOrder,
    // each item stored in its parent's list, so the child lists go out with it.

    public List<SuppProduct> GetSupportProducts(string securityKey) => this._products.OrderBy(f => f.SortOrder).ToList();

    public List<SuppModule> GetSupportModulesByProductId(string securityKey, int productId) =>
        this.Modules.Where(f => f.ProductId == productId).OrderBy(f => f.SortOrder).ToList();

    public List<SuppHeadline> GetSupportHeadlinesByModuleId(string securityKey, int moduleId) =>
        this.Headlines.Where(f => f.ModuleId == moduleId).OrderBy(f => f.SortOrder).ToList();

    public List<SuppContent> GetSupportContentByHeadlineId(string securityKey, int headlineId) =>
        this.Headlines.Where(f => f.HeadlineId == headlineId).SelectMany(f => f.SuppContents).OrderBy(f => f.SortOrder).ToList();

    public SuppProduct InsertSupportProduct(string securityKey, SuppProduct suppProduct, bool commit)
    {
        suppProduct.ProductId = ++this._lastID;
        suppProduct.SuppModules = new List<SuppModule>();
        this._products.Add(suppProduct);
        return suppProduct;
    }

    public SuppModule InsertSupportModule(string securityKey, SuppModule suppModule, bool commit)
    {
        var parent = this._products.Single(f => f.ProductId == suppModule.ProductId);
        suppModule.ModuleId = ++this._lastID;
        suppModule.SuppHeadlines = new List<SuppHeadline>();
        parent.SuppModules.Add(suppModule);
        return suppModule;
    }

    public SuppHeadline InsertSupportHeadline(string securityKey, SuppHeadline suppHeadline, bool commit)
    {
        var parent = this.Modules.Single(f => f.ModuleId == suppHeadline.ModuleId);
        suppHeadline.HeadlineId = ++this._lastID;
        suppHeadline.SuppContents = new List<SuppContent>();
        parent.SuppHeadlines.Add(suppHeadline);
        return suppHeadline;
    }

    public SuppContent InsertSupportContent(string securityKey, SuppContent suppContent, bool commit)
    {
        var parent = this.Headlines.Single(f => f.HeadlineId == suppContent.HeadlineId);
        suppContent.TopicId = ++this._lastID;
        suppContent.SuppContentVideos = new List<SuppContentVideo>();
        parent.SuppContents.Add(suppContent);
        return suppContent;
    }

    public void UpdateSupportProduct(string securityKey, SuppProduct currentSuppProduct, bool commit) =>
        CopyFields(this._products.Single(f => f.ProductId == currentSuppProduct.ProductId), currentSuppProduct);

    public void UpdateSupportModule(string securityKey, SuppModule currentSuppProduct, bool commit) =>
        CopyFields(this.Modules.Single(f => f.ModuleId == currentSuppProduct.ModuleId), currentSuppProduct);

    public void UpdateSupportHeadline(string securityKey, SuppHeadline currentSuppHeadline, bool commit) =>
        CopyFields(this.Headlines.Single(f => f.HeadlineId == currentSuppHeadline.HeadlineId), currentSuppHeadline);

    public void UpdateSupportContent(string securityKey, SuppContent currentSuppContent, bool commit) =>
        CopyFields(this.Headlines.SelectMany(f => f.SuppContents).Single(f => f.TopicId == currentSuppContent.TopicId), currentSuppContent);

    public void DeleteSupportProduct(string securityKey, int supportProductId, bool commit) =>
        Delete(new[] { this._products }, f => f.ProductId == supportProductId, f => f.SuppModules);

    public void DeleteSupportModule(string securityKey, int supportModuleId, bool commit) =>
        Delete(this._products.Select(f => f.SuppModules), f => f.ModuleId == supportModuleId, f => f.SuppHeadlines);

    public void DeleteSupportHeadline(string securityKey, int supportHeadlineId, bool commit) =>
        Delete(this.Modules.Select(f => f.SuppHeadlines), f => f.HeadlineId == supportHeadlineId, f => f.SuppContents);

    public void DeleteSupportContent(string securityKey, int supportContentId, bool commit) =>
        Delete(this.Headlines.Select(f => f.SuppContents), f => f.TopicId == supportContentId, f => f.SuppContentVideos);

    /// <summary>The text is a LIKE pattern: % stands for any run of characters, _ for one.</summary>
    public List<SupportView> SearchSupportContentByProductIdAndText(string securityKey, int productId, string text)
    {
        var pattern = new Regex("^" + Regex.Escape(text).Replace("%", ".*").Replace("_", ".") + "$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
        return (from module in this.Modules.Where(f => f.ProductId == productId)
                from headline in module.SuppHeadlines
                from content in headline.SuppContents
                where new[] { content.SubHeadline, content.PlainText, content.Tags, content.HtmlContent }.Any(f => f != null && pattern.IsMatch(f))
                select new SupportView
                {
                    Headline = headline.Headline,
                    SubHeadline = content.SubHeadline,
                    Tags = content.Tags,
                    HtmlContent = content.HtmlContent,
                    ContentIsVisible = content.IsVisible
                }).ToList();
    }

    // Videos: a null filter value means any.

    public List<VideoDirectory> GetVideoDirectories(string securityKey, List<int> directoryIDs, bool? isVisible, bool? isActive) =>
        this._directories.Where(f => (directoryIDs == null || directoryIDs.Contains(f.ID))
                                     && (isVisible == null || f.IsVisible == isVisible)
                                     && (isActive == null || f.IsActive == isActive)).ToList();

    public VideoDirectory SaveVideoDirectory(string securityKey, VideoDirectory directory) =>
        this.Save(this._directories, directory, f => f.ID, id => directory.ID = id);

    public Video SaveVideo(string securityKey, Video video) => this.Save(this._videos, video, f => f.ID, id => video.ID = id);

    /// <summary>The search text is found in the caption or in a tag.</summary>
    public List<Video> SearchVideos(string securityKey, VideoFilter filter) =>
        this._videos.Where(f => (string.IsNullOrWhiteSpace(filter.SearchText)
                                 || f.Caption?.Contains(filter.SearchText, StringComparison.OrdinalIgnoreCase) == true
                                 || (f.Tags ?? new List<Tag>()).Any(t => t.Name?.Contains(filter.SearchText, StringComparison.OrdinalIgnoreCase) == true))
                                && (filter.DirectoryIDs == null || filter.DirectoryIDs.Contains(f.DirectoryID))
                                && (filter.IsVisible == null || f.IsVisible == filter.IsVisible)
                                && (filter.IsActive == null || f.IsActive == filter.IsActive)).ToList();

    public List<Tag> GetTags(string securityKey) =>
        this._videos.SelectMany(f => f.Tags ?? new List<Tag>()).Select(f => f.Name).Distinct().Select(f => new Tag { Name = f }).ToList();

    public void AddVideoUsageEntry(string securityKey, string companyID, int employeeID, int videoID) =>
        this._usages.Add(new VideoUsageStatistic { CompanyID = companyID, EmployeeID = employeeID, VideoID = videoID });

    public List<VideoUsageStatistic> GetVideoUsageStatistic(string securityKey, VideoUsageStatisticFilter filter) =>
        this._usages.Where(f => f.CompanyID == filter.CompanyID && f.EmployeeID == filter.EmployeeID).ToList();

    /// <summary>Copies every field but the child lists, which stay as stored.</summary>
    private static void CopyFields<T>(T stored, T received)
    {
        foreach (var property in typeof(T).GetProperties().Where(f => !typeof(IList).IsAssignableFrom(f.PropertyType)))
        {
            property.SetValue(stored, property.GetValue(received));
        }
    }

    private static void Delete<T>(IEnumerable<List<T>> lists, Func<T, bool> match, Func<T, IList> children)
    {
        var list = lists.Single(f => f.Any(match));
        var item = list.Single(match);
        if (children(item).Count > 0)
        {
            throw new InvalidOperationException("The item still has children; delete them first.");
        }
        list.Remove(item);
    }

    /// <summary>An item with ID 0 is new and gets an ID; any other replaces the stored one.</summary>
    private T Save<T>(List<T> items, T item, Func<T, int> getID, Action<int> setID)
    {
        if (getID(item) == 0)
        {
            setID(++this._lastID);
            items.Add(item);
        }
        else
        {
            items[items.FindIndex(f => getID(f) == getID(item))] = item;
        }
        return item;
    }
}
