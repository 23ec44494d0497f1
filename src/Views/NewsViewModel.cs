/*
 * Loads news from the ServiceBoardSvr web service and holds the list, the selection and the detail
 * fields that NewsView binds to. The constructor builds the service client. Initialize then sets
 * the product filter and runs the Refresh command. RefreshAsync walks products, their "News"
 * module, its headlines and their visible contents, and flattens them into one newest-first list.
 * LoadSelectedNews copies the selected item into the CurrentNews properties. Failures in
 * connecting or loading are caught and reported through IsOnline and ErrorMessage rather than
 * thrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.Threading.Tasks;
using TaldaLia.Bradefen.Help.BradefenHelpServices;
using TaldaLia.Bradefen.Help.Helpers;
using DevExpress.Mvvm;

namespace TaldaLia.Bradefen.Help.Views;

internal class NewsViewModel : ViewModelBase
{
    private const string SERVICE_KEY = "YOUR_SERVICE_KEY";

    private string _currentNewsCategory;

    private string _currentNewsHtmlContent;

    private string _currentNewsProduct;

    private string _currentNewsTitle;

    private DateTime? _currentNewsTimeStamp;

    private ServiceBoardSvrClient _helpService;

    private bool _isOnline;

    private IList<NewsItemViewModel> _newsList;

    private NewsItemViewModel _selectedNews;

    /// <summary>
    /// Wraps RefreshAsync so that Initialize can start a refresh without awaiting it.
    /// </summary>
    public AsyncCommand Refresh { get; private set; }

    public bool IsOnline
    {
        get => _isOnline;
        set
        {
            SetProperty(ref _isOnline, value);
            // Only going online clears the message; going offline leaves it to the caller, as both
            // catch blocks set it right after.
            if (IsOnline)
            {
                ErrorMessage = string.Empty;
            }
        }
    }

    public string ErrorMessage { get; set; }

    /// <summary>
    /// Null or empty means no filtering. It stays null until Initialize receives a list.
    /// </summary>
    public IList<int> ProductIDFilter { get; private set; }

    public IList<NewsItemViewModel> NewsList
    {
        get => _newsList;
        set => SetProperty(ref _newsList, value);
    }

    public NewsItemViewModel SelectedNews
    {
        get => _selectedNews;
        set => SetProperty(ref _selectedNews, value);
    }

    public string CurrentNewsTitle
    {
        get => _currentNewsTitle;
        set => SetProperty(ref _currentNewsTitle, value);
    }

    public string CurrentNewsHtmlContent
    {
        get => _currentNewsHtmlContent;
        set => SetProperty(ref _currentNewsHtmlContent, value);
    }

    public DateTime? CurrentNewsTimeStamp
    {
        get => _currentNewsTimeStamp;
        set => SetProperty(ref _currentNewsTimeStamp, value);
    }

    public string CurrentNewsCategory
    {
        get => _currentNewsCategory;
        set => SetProperty(ref _currentNewsCategory, value);
    }

    public string CurrentNewsProduct
    {
        get => _currentNewsProduct;
        set => SetProperty(ref _currentNewsProduct, value);
    }

    public NewsViewModel()
    {
        Refresh = new AsyncCommand(RefreshAsync);
        DoConnectToService();
    }

    public void Initialize(IList<int> productIDFilter)
    {
        // A null argument keeps the previous filter, so Initialize(null) only reloads.
        if (productIDFilter != null)
        {
            ProductIDFilter = productIDFilter;
        }

        Refresh.Execute(null);
    }

    public void LoadSelectedNews()
    {
        // With nothing selected, for example after an empty load, the detail fields are cleared:
        // the body becomes null and the text fields become empty strings.
        if (SelectedNews == null)
        {
            CurrentNewsTitle = string.Empty;
            CurrentNewsHtmlContent = null;
            CurrentNewsCategory = string.Empty;
            CurrentNewsTimeStamp = null;
            CurrentNewsProduct = string.Empty;
            return;
        }

        CurrentNewsTitle = SelectedNews.Caption;
        CurrentNewsHtmlContent = SelectedNews.HtmlContent;
        CurrentNewsCategory = SelectedNews.Category;
        CurrentNewsTimeStamp = SelectedNews.TimeStamp;
        CurrentNewsProduct = SelectedNews.Product;
    }

    public async Task RefreshAsync()
    {
        try
        {
            // The using block disposes whatever ProgressHelper.Wait returns, whether the load
            // finishes or throws.
            using (ProgressHelper.Wait())
            {
                var products = await _helpService.GetSupportProductsAsync(SERVICE_KEY);
                // Built locally and assigned to NewsList only after every product is processed, so
                // a failure part-way keeps the previous list.
                var newsList = new List<NewsItemViewModel>();
                foreach (var item in products)
                {
                    // Skips a product only when a non-empty filter lacks its ID. With filter {5},
                    // product 7 is skipped, and an empty filter lets every product through.
                    if (ProductIDFilter != null && ProductIDFilter.Any() && ProductIDFilter.All(f => f != item.ProductId))
                    {
                        continue;
                    }

                    // Child collections are fetched only when the object arrived without any, and
                    // each lazily loaded set is stored back on its parent.
                    if (!item.SuppModules.Any())
                    {
                        item.SuppModules = await _helpService.GetSupportModulesByProductIdAsync(SERVICE_KEY, item.ProductId);
                    }

                    // Only the first module named exactly "News" is read, and a product without
                    // one contributes nothing.
                    var newsModule = item.SuppModules.FirstOrDefault(f => f.ModuleName == "News");
                    if (newsModule == null)
                    {
                        continue;
                    }

                    if (!newsModule.SuppHeadlines.Any())
                    {
                        newsModule.SuppHeadlines =
                            await _helpService.GetSupportHeadlinesByModuleIdAsync(SERVICE_KEY, newsModule.ModuleId);
                    }

                    foreach (var headline in newsModule.SuppHeadlines)
                    {
                        if (!headline.SuppContents.Any())
                        {
                            headline.SuppContents =
                                await _helpService.GetSupportContentByHeadlineIdAsync(SERVICE_KEY, headline.HeadlineId);
                        }

                        // Hidden contents are dropped. Each visible one becomes an entry, with its
                        // headline as the category and its product name as the product.
                        foreach (var content in headline.SuppContents.Where(f => f.IsVisible))
                        {
                            var newsItem = new NewsItemViewModel {
                                Caption = content.SubHeadline,
                                HtmlContent = content.HtmlContent,
                                TimeStamp = content.CreatedDate,
                                Category = headline.Headline,
                                Product = item.ProductName
                            };
                            newsList.Add(newsItem);
                        }
                    }
                }

                // Newest first; the first entry is then selected and loaded so the detail area is
                // filled right after a refresh.
                NewsList = newsList.OrderByDescending(o => o.TimeStamp).ToList();
                SelectedNews = NewsList.FirstOrDefault();
                LoadSelectedNews();
            }

            // Reached only when the whole load succeeded, and setting it also clears ErrorMessage.
            IsOnline = true;
        }
        catch (Exception exception)
        {
            IsOnline = false;
            ErrorMessage = exception.Message;
        }
    }

    private void DoConnectToService()
    {
        try
        {
            // Ten-minute timeouts and int.MaxValue size limits and reader quotas let large or slow
            // responses through without quota errors.
            BasicHttpBinding binding = new()
                                       {
                                           CloseTimeout = TimeSpan.FromMinutes(10),
                                           OpenTimeout = TimeSpan.FromMinutes(10),
                                           SendTimeout = TimeSpan.FromMinutes(10),
                                           MaxReceivedMessageSize = int.MaxValue,
                                           MaxBufferPoolSize = int.MaxValue,
                                           ReaderQuotas =
                                           {
                                               MaxDepth = int.MaxValue,
                                               MaxStringContentLength = int.MaxValue,
                                               MaxArrayLength = int.MaxValue,
                                               MaxBytesPerRead = int.MaxValue,
                                               MaxNameTableCharCount = int.MaxValue
                                           }
                                       };
            // The BRADEFEN_HELP_SERVICE_URL environment variable overrides the endpoint, and the
            // built-in address is used when it is unset.
            EndpointAddress endpointAddress =
                new(Environment.GetEnvironmentVariable("BRADEFEN_HELP_SERVICE_URL") ?? "http://help-portal.example/ServiceBoardBusinessServer/ServiceBoardSvr.svc");
            _helpService = new ServiceBoardSvrClient(binding, endpointAddress);
            // Creating the client does not contact the service, so true here only means the client
            // was built; RefreshAsync makes the first real call.
            IsOnline = true;
        }
        catch (Exception exception)
        {
            // If construction fails, _helpService stays null. Later RefreshAsync calls then fail
            // inside their try block and set IsOnline to false again.
            IsOnline = false;
            ErrorMessage = exception.Message;
        }
    }
}
