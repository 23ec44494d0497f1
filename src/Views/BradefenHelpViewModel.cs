/*
 * Runs a help browser and editor over a four-level tree of products, modules, headlines and
 * content entries, all loaded from a help service client. Every node lives in the single flat
 * NavigationItems collection and points to its parent through ParentID. Products, modules and
 * headlines are added with a loading placeholder child, and LoadNavigationChildrenAsync swaps that
 * placeholder for the real children the first time the node is expanded. Selecting a content entry
 * copies its HTML and tags into the editor properties, while the New, Rename, Save and Delete
 * commands write to the service and then patch the local collection. IsContentTextReadOnly
 * switches between viewing (hidden items skipped, plain captions) and editing (all items, captions
 * with an ID suffix), and every service call reports failure through IsOnline and ErrorMessage
 * instead of letting the exception escape.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.ServiceModel;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows;
using System.Xml;
using TaldaLia.Bradefen.Help.BradefenHelpServices;
using TaldaLia.Bradefen.Help.Extensions;
using TaldaLia.Bradefen.Help.Helpers;
using TaldaLia.Bradefen.Help.Navigations;
using DevExpress.Mvvm;
using DevExpress.Xpf.Core;

namespace TaldaLia.Bradefen.Help.Views
{
    /// <summary>
    /// View model built on DevExpress ViewModelBase, whose SetProperty raises change notification
    /// for the bound view. The constructor connects to the service but loads nothing; data arrives
    /// once Initialize runs Refresh.
    /// </summary>
    internal class BradefenHelpViewModel : ViewModelBase
    {
        #region Constants

        /// <summary>
        /// Passed as the first argument to every call made on the help service client in this
        /// class.
        /// </summary>
        private const string SERVICE_KEY = "YOUR_SERVICE_KEY";
        /// <summary>
        /// Text of the placeholder child that makes a node expandable. Placeholders are found by
        /// ItemKind Loading, never by this caption, so changing the text does not affect lazy
        /// loading.
        /// </summary>
        private const string NAVIGATION_LOADING_ITEM_CAPTION = "Lade...";

        #endregion

        #region Fields

        /// <summary>
        /// Owner of every dialog, message box and news window opened here. It is read once in the
        /// constructor, so it is whichever window was MainWindow at that moment.
        /// </summary>
        private Window _owner;
        /// <summary>
        /// Created once by DoConnectToService in the constructor and reused for every request;
        /// nothing in this class replaces it afterwards.
        /// </summary>
        private ServiceBoardSvrClient _helpService;
        private NavigationItem _selectedNavigationItem;
        /// <summary>
        /// Backing field for IsOnline, which the catch blocks set to false and successful calls set
        /// back to true.
        /// </summary>
        private bool _isOnline;
        private bool _isContentTextReadOnly;
        private string _contentTextHtml;
        private string _searchText;
        /// <summary>
        /// Null means no search is active; IsSearchActive is derived only from whether this is
        /// null.
        /// </summary>
        private IList<SupportView> _searchResultList;
        private SupportView _selectedSearchResult;
        private string _contentTextPlain;
        private string _contentTags;

        #endregion

        #region Constructors

        /// <summary>
        /// Step order matters: the collection and commands must exist before anything binds to
        /// them, and the client must exist before Initialize triggers Refresh. Read-only starts out
        /// true and ProductIDFilter starts empty, so until Initialize says otherwise hidden items
        /// are skipped and all products are allowed.
        /// </summary>
        public BradefenHelpViewModel()
        {
            NavigationItems = new ObservableCollection<NavigationItem>();

            #region  Commands

            // Methods that return a Task are wrapped in AsyncCommand so they can await service
            // calls; the synchronous ones use DelegateCommand.
            Refresh = new AsyncCommand(DoRefreshAsync);
            ShowNewsletter = new DelegateCommand(DoShowNewsletter);
            ShowYouTube = new DelegateCommand(DoShowYouTube);
            ShowChatBot = new DelegateCommand(DoShowChatBot);
            ShowNews = new DelegateCommand(DoShowNews);
            Close = new DelegateCommand(DoClose);
            Search = new AsyncCommand(DoSearchAsync);
            AbortSearch = new DelegateCommand(DoAbortSearch);
            ShowErrorMessage = new DelegateCommand(DoShowErrorMessage);

            // Editing commands. Each one checks the selected node kind itself, so they can be
            // invoked in read-only mode too.
            NewProduct = new AsyncCommand(DoNewProductAsync);
            NewModule = new AsyncCommand(DoNewModuleAsync);
            NewHeadline = new AsyncCommand(DoNewHeadlineAsync);
            NewContentItem = new AsyncCommand(DoNewContentItemAsync);
            Save = new AsyncCommand(DoSaveAsync);
            Rename = new AsyncCommand(DoRenameAsync);
            Delete = new AsyncCommand(DoDeleteAsync);

            #endregion

            IsContentTextReadOnly = true;
            _owner = Application.Current.MainWindow;

            ProductIDFilter = new List<int>();

            DoConnectToService();
        }

        #endregion

        #region Commands

        public AsyncCommand Refresh { get; private set; }
        public DelegateCommand ShowNewsletter { get; private set; }
        public DelegateCommand ShowYouTube { get; private set; }
        public DelegateCommand ShowChatBot { get; private set; }
        public DelegateCommand ShowNews { get; private set; }
        public DelegateCommand Close { get; private set; }
        public AsyncCommand Search { get; private set; }
        public DelegateCommand AbortSearch { get; private set; }
        public DelegateCommand ShowErrorMessage { get; private set; }

        public AsyncCommand NewProduct { get; private set; }
        public AsyncCommand NewModule { get; private set; }
        public AsyncCommand NewHeadline { get; private set; }
        public AsyncCommand NewContentItem { get; private set; }
        public AsyncCommand Save { get; private set; }
        public AsyncCommand Rename { get; private set; }
        public AsyncCommand Delete { get; private set; }

        #endregion

        #region Properties

        /// <summary>
        /// Success flag shared by all service calls: each catch block sets it to false, and most
        /// success paths set it to true.
        /// </summary>
        public bool IsOnline
        {
            get => _isOnline;
            set
            {
                SetProperty(ref _isOnline, value, () => IsOnline);
                // Setting the flag to true wipes the previous error text, so ErrorMessage only
                // describes the most recent failure while the connection is reported as down.
                if (IsOnline)
                {
                    ErrorMessage = string.Empty;
                }
            }
        }

        /// <summary>
        /// Holds the Message of the last caught exception; DoShowErrorMessage shows it in a message
        /// box.
        /// </summary>
        public string ErrorMessage { get; set; }

        /// <summary>
        /// An empty list means no product filtering. A non-empty list limits Refresh to those
        /// product IDs, and the same list is handed to NewsView.
        /// </summary>
        internal IList<int> ProductIDFilter { get; set; }

        /// <summary>
        /// Flat store for the whole tree. Links use each item's own ID through ParentID, not the
        /// service IDs, and ParentID 0 marks a product at the root.
        /// </summary>
        public ObservableCollection<NavigationItem> NavigationItems { get; set; }

        public NavigationItem SelectedNavigationItem
        {
            get => _selectedNavigationItem;
            set
            {
                // SelectHeadlineContent runs after every assignment, even when the value is
                // unchanged, so unsaved text in the editor is replaced whenever the selection is
                // set.
                SetProperty(ref _selectedNavigationItem, value, () => SelectedNavigationItem);

                SelectHeadlineContent();
            }
        }

        public bool IsContentTextReadOnly
        {
            get => _isContentTextReadOnly;
            set => SetProperty(ref _isContentTextReadOnly, value, () => IsContentTextReadOnly);
        }

        public string ContentTextHtml
        {
            get => _contentTextHtml;
            set => SetProperty(ref _contentTextHtml, value, () => ContentTextHtml);
        }

        public string ContentTextPlain
        {
            get => _contentTextPlain;
            set => SetProperty(ref _contentTextPlain, value, () => ContentTextPlain);
        }

        public string ContentTags
        {
            get => _contentTags;
            set => SetProperty(ref _contentTags, value, () => ContentTags);
        }

        /// <summary>
        /// Computed only, with no setter of its own, so the SearchResultList setter has to raise
        /// its change notification.
        /// </summary>
        public bool IsSearchActive => SearchResultList != null;

        public string SearchText
        {
            get => _searchText;
            set => SetProperty(ref _searchText, value, () => SearchText);
        }
        public IList<SupportView> SearchResultList
        {
            get => _searchResultList;
            set
            {
                SetProperty(ref _searchResultList, value, () => SearchResultList);
                // Needed because IsSearchActive has no backing field that SetProperty could notify
                // for.
                RaisePropertyChanged(() => IsSearchActive);
            }
        }

        /// <summary>
        /// Selecting a search hit loads its HTML and tags into the same editor properties the tree
        /// uses. Setting it to null leaves the editor content unchanged.
        /// </summary>
        public SupportView SelectedSearchResult
        {
            get => _selectedSearchResult;
            set
            {
                SetProperty(ref _selectedSearchResult, value, () => SelectedSearchResult);
                if (SelectedSearchResult != null)
                {
                    ContentTextHtml = SelectedSearchResult.HtmlContent;
                    ContentTags = SelectedSearchResult.Tags;
                }
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Meant to be called once after construction. It sets the mode before loading so that the
        /// visibility filter and caption format already apply to the loaded nodes. A null filter
        /// keeps the empty list from the constructor, which means all products are shown.
        /// </summary>
        public void Initialize(bool isReadOnly, IList<int> productIDFilter)
        {
            IsContentTextReadOnly = isReadOnly;
            if (productIDFilter != null)
            {
                ProductIDFilter = productIDFilter;
            }
            // Starts the async refresh without awaiting it, so Initialize returns before the
            // products have arrived.
            Refresh.Execute(null);
        }

        /// <summary>
        /// Lazy loader for one node: a product loads its modules, a module its headlines, and a
        /// headline its content entries. The presence of a Loading child is the "not yet loaded"
        /// marker. If there is none, no service call is made and nothing changes, so repeated
        /// expands are cheap. Content entries get no placeholder and are therefore leaves.
        /// </summary>
        public async Task LoadNavigationChildrenAsync(NavigationItem item)
        {
            try
            {
                // The returned object is disposed when the method exits, whether it returns
                // normally or an exception is caught, so the wait indicator spans every await
                // below.
                using var _ = ProgressHelper.Wait();

                // For example, a product node with ID 5 owns a Loading child with ParentID 5.
                // After the first successful load that child is gone, so a second expand finds
                // null here and skips every branch.
                var loadingItem = NavigationItems.FirstOrDefault(f => f.ParentID == item.ID && f.ItemKind == NavigationItemKind.Loading);

                if (item.ItemKind == NavigationItemKind.Product && loadingItem != null)
                {
                    var modules = await _helpService.GetSupportModulesByProductIdAsync(SERVICE_KEY, item.ServiceItemID);
                    // The placeholder is removed only after the request returns. If the call
                    // throws, the placeholder stays and the next expand tries again.
                    NavigationItems.Remove(loadingItem);
                    foreach (var moduleItem in modules)
                    {
                        // In read-only mode modules marked invisible are left out; in edit mode
                        // they are listed too, so they can still be selected and changed.
                        if (IsContentTextReadOnly && !moduleItem.IsVisible)
                        {
                            continue;
                        }

                        {
                            // The service object is handed to the node as its model, which Rename
                            // later casts back. ParentID takes the parent node's own ID, while
                            // ServiceItemID keeps the service's module ID used for the next
                            // service request.
                            var newNavItem = new NavigationItem(moduleItem)
                            {
                                ParentID = item.ID,
                                ServiceItemID = moduleItem.ModuleId,
                                Caption = DoBuildNavigationItemCaption(moduleItem.ModuleName, moduleItem.ModuleId),
                                IsVisible = moduleItem.IsVisible,
                                SortOrder = moduleItem.SortOrder,
                                ItemKind = NavigationItemKind.Module
                            };
                            NavigationItems.Add(newNavItem);
                            // Gives the new module an expander; it is replaced on the module's
                            // first expansion.
                            NavigationItems.Add(new NavigationItem(null)
                            {
                                ParentID = newNavItem.ID,
                                Caption = NAVIGATION_LOADING_ITEM_CAPTION,
                                ItemKind = NavigationItemKind.Loading
                            });
                        }
                    }
                }
                else if (item.ItemKind == NavigationItemKind.Module && loadingItem != null)
                {
                    // Same pattern one level down: the headlines of this module's service ID
                    // replace the module's placeholder.
                    var headlines = await _helpService.GetSupportHeadlinesByModuleIdAsync(SERVICE_KEY, item.ServiceItemID);
                    NavigationItems.Remove(loadingItem);
                    foreach (var headlineItem in headlines)
                    {
                        // Invisible headlines are hidden only in read-only mode.
                        if (IsContentTextReadOnly && !headlineItem.IsVisible)
                        {
                            continue;
                        }

                        {
                            var newNavItem = new NavigationItem(headlineItem)
                            {
                                ParentID = item.ID,
                                ServiceItemID = headlineItem.HeadlineId,
                                Caption = DoBuildNavigationItemCaption(headlineItem.Headline, headlineItem.HeadlineId),
                                IsVisible = headlineItem.IsVisible,
                                SortOrder = headlineItem.SortOrder,
                                ItemKind = NavigationItemKind.Headline
                            };
                            NavigationItems.Add(newNavItem);
                            // Placeholder under the headline, replaced by its content entries on
                            // first expansion.
                            NavigationItems.Add(new NavigationItem(null)
                            {
                                ParentID = newNavItem.ID,
                                Caption = NAVIGATION_LOADING_ITEM_CAPTION,
                                ItemKind = NavigationItemKind.Loading
                            });
                        }
                    }
                }
                else if (item.ItemKind == NavigationItemKind.Headline && loadingItem != null)
                {
                    // Last level: the content entries of the headline. These nodes are leaves, so
                    // no placeholder is added for them.
                    var contents = await _helpService.GetSupportContentByHeadlineIdAsync(SERVICE_KEY, item.ServiceItemID);
                    NavigationItems.Remove(loadingItem);
                    foreach (var contentItem in contents)
                    {
                        if (IsContentTextReadOnly && !contentItem.IsVisible)
                        {
                            continue;
                        }

                        {
                            // Content holds the same object the service returned.
                            // SelectHeadlineContent reads it, and DoSaveAsync later writes the
                            // edited text back into it.
                            var newNavItem = new NavigationItem(contentItem)
                            {
                                ParentID = item.ID,
                                ServiceItemID = contentItem.TopicId,
                                Caption = DoBuildNavigationItemCaption(contentItem.SubHeadline, contentItem.TopicId),
                                IsVisible = contentItem.IsVisible,
                                SortOrder = contentItem.SortOrder,
                                ItemKind = NavigationItemKind.ContentItem,
                                Content = contentItem
                            };
                            NavigationItems.Add(newNavItem);
                        }
                    }
                }
                // Also reached when nothing needed loading, so a plain expand of an already loaded
                // node marks the service as reachable.
                IsOnline = true;
            }
            catch (Exception e)
            {
                IsOnline = false;
                ErrorMessage = e.Message;
            }
        }

        /// <summary>
        /// Fills the editor from the current selection. A null selection or a non-content node
        /// clears HTML and tags, as does a content node without a Content object. Only a content
        /// node with Content copies its HTML and tags. For example, selecting a module leaves an
        /// empty editor.
        /// </summary>
        public void SelectHeadlineContent()
        {
            if (SelectedNavigationItem == null || SelectedNavigationItem.ItemKind != NavigationItemKind.ContentItem)
            {
                ContentTextHtml = string.Empty;
                ContentTags = string.Empty;
            }
            else if (SelectedNavigationItem.Content == null)
            {
                ContentTextHtml = string.Empty;
                ContentTags = string.Empty;
            }
            else
            {
                ContentTextHtml = SelectedNavigationItem.Content.HtmlContent;
                ContentTags = SelectedNavigationItem.Content.Tags;
            }
        }
         
        /// <summary>
        /// Builds the service client with ten-minute timeouts and size and reader quotas raised to
        /// int.MaxValue, so large HTML bodies are not rejected by the binding defaults.
        /// Constructing a WCF client does not contact the server, so an unreachable server normally
        /// shows up on the first request rather than here.
        /// </summary>
        private void DoConnectToService()
        {
            try
            {

                var basicHttpBinding = new BasicHttpBinding
                {
                    CloseTimeout = TimeSpan.FromMinutes(10),
                    OpenTimeout = TimeSpan.FromMinutes(10),
                    SendTimeout = TimeSpan.FromMinutes(10),
                    MaxReceivedMessageSize = int.MaxValue,
                    MaxBufferPoolSize = int.MaxValue,
                    ReaderQuotas = new XmlDictionaryReaderQuotas
                    {
                        MaxDepth = int.MaxValue,
                        MaxStringContentLength = int.MaxValue,
                        MaxArrayLength = int.MaxValue,
                        MaxBytesPerRead = int.MaxValue,
                        MaxNameTableCharCount = int.MaxValue
                    }
                };

                // The address comes from the BRADEFEN_HELP_SERVICE_URL environment variable. When
                // the variable is unset, GetEnvironmentVariable returns null and the built-in
                // address is used.
                var endpointAddress = new EndpointAddress(Environment.GetEnvironmentVariable("BRADEFEN_HELP_SERVICE_URL") ?? "http://helpdesk.example/ServiceBoardBusinessServer/ServiceBoardSvr.svc");
                _helpService = new ServiceBoardSvrClient(basicHttpBinding, endpointAddress);
                IsOnline = true;
            }
            catch (Exception e)
            {
                IsOnline = false;
                ErrorMessage = e.Message;
            }
        }

        /// <summary>
        /// Removes a node together with all its descendants, depth first, so children leave the
        /// collection before their parent. The ToList snapshot is required because removing from
        /// the ObservableCollection while enumerating the Where query over it would throw.
        /// </summary>
        private void DoRemoveNavigationItem(NavigationItem item)
        {
            foreach (var subItem in NavigationItems.Where(f => f.ParentID == item.ID).ToList())
            {
                DoRemoveNavigationItem(subItem);
            }
            NavigationItems.Remove(item);
        }

        /// <summary>
        /// Appends the service ID in edit mode only. For example, "Setup" with ID 42 becomes "Setup
        /// (42)" when editing and stays "Setup" when read-only. DoRenameAsync strips this suffix
        /// again before showing the name in its dialog.
        /// </summary>
        private string DoBuildNavigationItemCaption(string caption, int id)
        {
            var captionString = caption;
            if (!IsContentTextReadOnly)
            {
                captionString += $" ({id})";
            }
            return captionString;
        }

        #endregion

        #region Commands

        /// <summary>
        /// Rebuilds the tree from scratch with only the product level plus one placeholder per
        /// product; deeper levels load again on demand. Clear runs before the request, so if the
        /// request fails the tree stays empty and the error is reported.
        /// </summary>
        private async Task DoRefreshAsync()
        {
            try
            {
                using var _ = ProgressHelper.Wait();

                NavigationItems.Clear();
                var products = await _helpService.GetSupportProductsAsync(SERVICE_KEY);
                foreach (var item in products)
                {
                    // Invisible products are skipped only in read-only mode.
                    if (IsContentTextReadOnly && !item.IsVisible)
                    {
                        continue;
                    }

                    // Checks the filter only when it has entries. For example, with filter {3, 7},
                    // product 5 fails All(f != id) and is skipped, while product 7 is kept. With
                    // an empty filter Any is false and every product passes.
                    if (ProductIDFilter.Any() && ProductIDFilter.All(f => f != item.ProductId))
                    {
                        continue;
                    }

                    {
                        // ParentID 0 makes this a root; DoGetRootNavigationItem stops climbing at
                        // any ParentID that is not positive.
                        var newNavItem = new NavigationItem(item)
                        {
                            ParentID = 0,
                            ServiceItemID = item.ProductId,
                            Caption = DoBuildNavigationItemCaption(item.ProductName, item.ProductId),
                            IsVisible = item.IsVisible,
                            SortOrder = item.SortOrder,
                            ItemKind = NavigationItemKind.Product
                        };
                        NavigationItems.Add(newNavItem);
                        // Placeholder child that lets LoadNavigationChildrenAsync recognise the
                        // product as not yet expanded.
                        NavigationItems.Add(new NavigationItem(null)
                        {
                            ParentID = newNavItem.ID,
                            Caption = NAVIGATION_LOADING_ITEM_CAPTION,
                            ItemKind = NavigationItemKind.Loading
                        });
                    }
                }
                IsOnline = true;
            }
            catch (Exception e)
            {
                IsOnline = false;
                ErrorMessage = e.Message;
            }
        }

        /// <summary>
        /// Opens a fixed external page through ProcessHelper; the same applies to the next two
        /// commands.
        /// </summary>
        private void DoShowNewsletter()
        {
            ProcessHelper.Start("https://vendor.example/events-news/");
        }

        private void DoShowYouTube()
        {
            ProcessHelper.Start("https://www.youtube.com/channel/EXAMPLE_CHANNEL_ID");
        }

        private void DoShowChatBot()
        {
            ProcessHelper.Start("https://help.vendor.example/");
        }

        /// <summary>
        /// Opens a new non-modal 800×700 tool window centred on the owner each time it runs, and
        /// passes the current product filter to the news view.
        /// </summary>
        private void DoShowNews()
        {
            var userControl = new NewsView(ProductIDFilter);
            var window = new Window
            {
                Owner = _owner,
                Content = userControl, 
                Padding = new Thickness(10),
                WindowStyle = WindowStyle.ToolWindow,
                WindowStartupLocation = WindowStartupLocation.CenterOwner,
                Height = 700,
                Width = 800
            };
            window.Show();
        }

        /// <summary>
        /// When no window is active, FirstOrDefault returns null and the null-conditional call does
        /// nothing.
        /// </summary>
        private void DoClose()
        {
            // The window that shows this help view is the active one when its Close button is pressed.
            Application.Current.Windows.OfType<Window>().FirstOrDefault(f => f.IsActive)?.Close();
        }

        /// <summary>
        /// Searches only within the product at the root of the current selection. Blank text
        /// returns silently, and having no selection shows a prompt instead of searching.
        /// </summary>
        private async Task DoSearchAsync()
        {
            if (string.IsNullOrWhiteSpace(SearchText))
                return;

            var selectedProductID = DoGetSearchProductID();
            if (selectedProductID <= 0)
            {
                DXMessageBox.Show(_owner, "Bitte wählen Sie das Produkt aus, welches Sie durchsuchen möchten.");
                return;
            }

            try
            {
                using var _ = ProgressHelper.Wait();

                // The trimmed text is wrapped in percent signs, so " Setup " is sent as "%Setup%".
                var searchResult = await _helpService.SearchSupportContentByProductIdAndTextAsync(SERVICE_KEY, selectedProductID, "%" + SearchText.Trim() + "%");
                // Invisible hits are filtered out here in both modes. Assigning a list, even an
                // empty one, turns IsSearchActive on.
                SearchResultList = searchResult.Where(f => f.ContentIsVisible).ToList();
                IsOnline = true;
            }
            catch (Exception e)
            {
                IsOnline = false;
                ErrorMessage = e.Message;
            }
        }

        /// <summary>
        /// Leaves search mode by nulling the result list, which turns IsSearchActive off. It also
        /// clears the search text and the editor, so a previously shown hit does not linger.
        /// </summary>
        private void DoAbortSearch()
        {
            SearchResultList = null;
            SearchText = string.Empty;
            ContentTextHtml = string.Empty;
            ContentTags = string.Empty;
        }

        /// <summary>
        /// Returns the service ID of the product above the selected node, or 0 when nothing is
        /// selected. For example, selecting a content entry under headline, module and product 12
        /// walks up to the product node and returns 12.
        /// </summary>
        private int DoGetSearchProductID()
        {
            if (SelectedNavigationItem != null && NavigationItems != null)
            {
                var root = DoGetRootNavigationItem(SelectedNavigationItem);
                return root.ServiceItemID;
            }
            
            return 0;
        }

        /// <summary>
        /// Follows ParentID links upward until a node with no positive ParentID is reached. First
        /// throws if a parent ID is not found in the collection.
        /// </summary>
        private NavigationItem DoGetRootNavigationItem(NavigationItem item)
        {
            if (item.ParentID > 0)
                return DoGetRootNavigationItem(NavigationItems.First(f => f.ID == item.ParentID));
            else
                return item;
        }

        /// <summary>
        /// Shows whatever text the last failed service call left in ErrorMessage.
        /// </summary>
        private void DoShowErrorMessage()
        { 
            DXMessageBox.Show(_owner, ErrorMessage, "Fehlermeldung", MessageBoxButton.OK);
        }

        /// <summary>
        /// Creates a root product. The dialog is prefilled with the current time stamp; Cancel or
        /// closing the dialog does nothing. The product is sent with an empty description and an
        /// empty module list, and the object the service returns, including its assigned ID,
        /// becomes the model of the new node.
        /// </summary>
        private async Task DoNewProductAsync()
        {
            var inputDialog = new InputDialog { Owner = _owner, TimeStamp = DateTime.Now.RoundToSeconds() };
            var result = inputDialog.ShowDialog();
            // ShowDialog returns bool?, and only an explicit true counts as confirmation.
            if (result ?? false)
            {
                try
                {
                    using var _ = ProgressHelper.Wait();

                    // CreatedDate falls back to the current time when the dialog cleared its time
                    // stamp.
                    var newProduct = new SuppProduct
                    {
                        IsVisible = inputDialog.IsObjectVisible,
                        CreatedDate = inputDialog.TimeStamp ?? DateTime.Now.RoundToSeconds(),
                        ProductName = inputDialog.InputText,
                        ProductDescription = string.Empty,
                        SortOrder = inputDialog.SortOrder,
                        SuppModules = new List<SuppModule>()
                    };

                    var saveResult = await _helpService.InsertSupportProductAsync(SERVICE_KEY, newProduct, true);
                    // A null result is treated as a failed insert: a message is shown and no node
                    // is added.
                    if (saveResult == null)
                    {
                        DXMessageBox.Show(_owner, "Speichern fehlgeschlagen", "Speichern", MessageBoxButton.OK);
                        return;
                    }
                    // The node is added without a loading placeholder, so
                    // LoadNavigationChildrenAsync finds nothing to load for it until Refresh
                    // rebuilds the tree.
                    NavigationItems.Add(new NavigationItem(saveResult)
                    {
                        IsVisible = saveResult.IsVisible,
                        Caption = DoBuildNavigationItemCaption(saveResult.ProductName, saveResult.ProductId),
                        ItemKind = NavigationItemKind.Product,
                        SortOrder = saveResult.SortOrder,
                        ServiceItemID = saveResult.ProductId
                    });
                }
                catch (Exception e)
                {
                    IsOnline = false;
                    ErrorMessage = e.Message;
                }
                
            }
        }

        /// <summary>
        /// Adds a module under the selected product and refuses any other selection.
        /// </summary>
        private async Task DoNewModuleAsync()
        {
            if (SelectedNavigationItem == null || SelectedNavigationItem.ItemKind != NavigationItemKind.Product)
            {
                DXMessageBox.Show(_owner, "Bitte wählen Sie ein Produkt aus.", "Neues Modul anlegen", MessageBoxButton.OK);
                return;
            }

            var inputDialog = new InputDialog { Owner = _owner, TimeStamp = DateTime.Now.RoundToSeconds() };
            var result = inputDialog.ShowDialog();
            if (result ?? false)
            {
                try
                {
                    using var _ = ProgressHelper.Wait();

                    // ProductId takes the selected node's service ID, not its navigation ID,
                    // because the service links modules by product ID.
                    var newModule = new SuppModule
                    {
                        IsVisible = inputDialog.IsObjectVisible,
                        ProductId = SelectedNavigationItem.ServiceItemID,
                        CreatedDate = inputDialog.TimeStamp ?? DateTime.Now.RoundToSeconds(),
                        ModuleName = inputDialog.InputText,
                        SortOrder = inputDialog.SortOrder,
                        SuppHeadlines = new List<SuppHeadline>()
                    };
                    var saveResult = await _helpService.InsertSupportModuleAsync(SERVICE_KEY, newModule, true);
                    if (saveResult == null)
                    {
                        DXMessageBox.Show(_owner, "Speichern fehlgeschlagen", "Speichern", MessageBoxButton.OK);
                        return;
                    }
                    // The node links to its parent through the navigation ID and, like a new
                    // product, gets no loading placeholder.
                    NavigationItems.Add(new NavigationItem(saveResult)
                    {
                        IsVisible = saveResult.IsVisible,
                        Caption = DoBuildNavigationItemCaption(saveResult.ModuleName, saveResult.ModuleId),
                        ItemKind = NavigationItemKind.Module,
                        ServiceItemID = saveResult.ModuleId,
                        SortOrder = saveResult.SortOrder,
                        ParentID = SelectedNavigationItem.ID
                    });
                    IsOnline = true;
                }
                catch (Exception e)
                {
                    IsOnline = false;
                    ErrorMessage = e.Message;
                }
            }
        }

        /// <summary>
        /// Adds a headline under the selected module; any other selection is refused with a prompt.
        /// </summary>
        private async Task DoNewHeadlineAsync()
        {
            if (SelectedNavigationItem == null || SelectedNavigationItem.ItemKind != NavigationItemKind.Module)
            {
                DXMessageBox.Show(_owner, "Bitte wählen Sie ein Modul aus.", "Neues Thema anlegen", MessageBoxButton.OK);
                return;
            }

            var inputDialog = new InputDialog { Owner = _owner, TimeStamp = DateTime.Now.RoundToSeconds() };
            var result = inputDialog.ShowDialog();
            if (result ?? false)
            {
                try
                {
                    using var _ = ProgressHelper.Wait();

                    // Links the headline to the module through the module's service ID and starts
                    // with an empty description and content list.
                    var newHeadline = new SuppHeadline
                    {
                        IsVisible = inputDialog.IsObjectVisible,
                        ModuleId = SelectedNavigationItem.ServiceItemID, 
                        CreatedDate = inputDialog.TimeStamp ?? DateTime.Now.RoundToSeconds(), 
                        Headline = inputDialog.InputText,
                        Description = string.Empty, 
                        SortOrder = inputDialog.SortOrder, 
                        SuppContents = new List<SuppContent>()
                    };

                    var saveResult = await _helpService.InsertSupportHeadlineAsync(SERVICE_KEY, newHeadline, true);
                    if (saveResult == null)
                    {
                        DXMessageBox.Show(_owner, "Speichern fehlgeschlagen", "Speichern", MessageBoxButton.OK);
                        return;
                    }
                    NavigationItems.Add(new NavigationItem(saveResult)
                    {
                        IsVisible = saveResult.IsVisible,
                        Caption = DoBuildNavigationItemCaption(saveResult.Headline, saveResult.HeadlineId),
                        ItemKind = NavigationItemKind.Headline,
                        ServiceItemID = saveResult.HeadlineId,
                        SortOrder = saveResult.SortOrder,
                        ParentID = SelectedNavigationItem.ID
                    });
                    IsOnline = true;
                }
                catch (Exception e)
                {
                    IsOnline = false;
                    ErrorMessage = e.Message;
                }
            }
        }

        /// <summary>
        /// Adds a content entry under the selected headline; any other selection is refused with a
        /// prompt.
        /// </summary>
        private async Task DoNewContentItemAsync()
        {
            if (SelectedNavigationItem == null || SelectedNavigationItem.ItemKind != NavigationItemKind.Headline)
            {
                DXMessageBox.Show(_owner, "Bitte wählen Sie ein Thema aus.", "Neuen Eintrag anlegen", MessageBoxButton.OK);
                return;
            }

            var inputDialog = new InputDialog { Owner = _owner, TimeStamp = DateTime.Now.RoundToSeconds() };
            var result = inputDialog.ShowDialog();
            if (result ?? false)
            {
                try
                {
                    using var _ = ProgressHelper.Wait();

                    // The entry starts with empty tags, plain text and HTML, to be filled in
                    // through the editor and Save.
                    var newContent = new SuppContent
                    {
                        IsVisible = inputDialog.IsObjectVisible,
                        HeadlineId = SelectedNavigationItem.ServiceItemID,
                        CreatedDate = inputDialog.TimeStamp ?? DateTime.Now.RoundToSeconds(), 
                        SubHeadline = inputDialog.InputText, 
                        SortOrder = inputDialog.SortOrder,
                        Tags = string.Empty,
                        PlainText = string.Empty,
                        HtmlContent = string.Empty,
                        SuppContentVideos = new List<SuppContentVideo>()
                    };
                    var saveResult = await _helpService.InsertSupportContentAsync(SERVICE_KEY, newContent, true);
                    if (saveResult == null)
                    {
                        DXMessageBox.Show(_owner, "Speichern fehlgeschlagen", "Speichern", MessageBoxButton.OK);
                        return;
                    }
                    // Content is set here so the new entry can be shown and saved straight away,
                    // just like entries loaded from the service.
                    NavigationItems.Add(new NavigationItem(saveResult)
                    {
                        IsVisible = saveResult.IsVisible,
                        Caption = DoBuildNavigationItemCaption(saveResult.SubHeadline, saveResult.TopicId),
                        ItemKind = NavigationItemKind.ContentItem,
                        ServiceItemID = saveResult.TopicId,
                        ParentID = SelectedNavigationItem.ID,
                        SortOrder = saveResult.SortOrder,
                        Content = saveResult
                    });
                    IsOnline = true;
                }
                catch (Exception e)
                {
                    IsOnline = false;
                    ErrorMessage = e.Message;
                }
            }
        }

        /// <summary>
        /// Saves the editor text of the selected content entry, with a check for a newer copy on
        /// the server. CreatedDate acts as a version stamp: if the server copy is newer than the
        /// local one, the save is cancelled with a warning and the edits stay in the editor. For
        /// example, local stamp T and a server stamp of T plus five minutes stop the save.
        /// </summary>
        private async Task DoSaveAsync()
        {
            if (SelectedNavigationItem == null || SelectedNavigationItem.ItemKind != NavigationItemKind.ContentItem)
            {
                DXMessageBox.Show(_owner, "Es können nur Einträge gespeichert werden!");
                return;
            }

            try
            {
                using var _ = ProgressHelper.Wait();
                // Erstmal prüfen, ob der Eintrag schon auf dem Server liegt
                if (SelectedNavigationItem.Content.TopicId > 0)
                {
                    // Content holen
                    var contentByHeadlineIdFromServer = await _helpService.GetSupportContentByHeadlineIdAsync(SERVICE_KEY, SelectedNavigationItem.Content.HeadlineId);
                    // The headline's entries are fetched again and the one with the same TopicId
                    // is picked out. If it no longer exists, the check is skipped and the update
                    // is sent anyway.
                    var savedContent = contentByHeadlineIdFromServer.FirstOrDefault(f => f.TopicId == SelectedNavigationItem.Content.TopicId);
                    if (savedContent != null)
                    {
                        if (savedContent.CreatedDate > SelectedNavigationItem.Content.CreatedDate)
                        {
                            MessageBox.Show($"ACHTUNG: Es existiert von dem Eintrag eine neuere Version ({savedContent.CreatedDate:g}).{Environment.NewLine}Bitte sichern Sie Ihre Änderungen und laden Sie den Eintrag über Aktualisieren neu!", "Speichern abgebrochen", MessageBoxButton.OK, MessageBoxImage.Warning);
                            return;
                        }
                    }
                }
                
                // Editor values are copied into the model only after the check passes, so a
                // cancelled save leaves the local model untouched.
                SelectedNavigationItem.Content.HtmlContent = ContentTextHtml;
                SelectedNavigationItem.Content.PlainText = ContentTextPlain;
                SelectedNavigationItem.Content.Tags = ContentTags;
                // The stamp is renewed before sending, so the server's new value and the local one
                // match and the next Save from this client passes the check.
                SelectedNavigationItem.Content.CreatedDate = DateTime.Now.RoundToSeconds();
                await _helpService.UpdateSupportContentAsync(SERVICE_KEY, SelectedNavigationItem.Content, true);

                IsOnline = true;
            }
            catch (Exception e)
            {
                IsOnline = false;
                ErrorMessage = e.Message;
            }
        }

        /// <summary>
        /// Edits name, visibility, sort order and time stamp of any real node; placeholders and an
        /// empty selection are ignored. The dialog starts with the current values, and after
        /// confirmation the model is updated on the service and the node caption is rebuilt.
        /// </summary>
        private async Task DoRenameAsync()
        {
            if (SelectedNavigationItem == null || SelectedNavigationItem.ItemKind == NavigationItemKind.Loading)
                return;

            try
            {
                var dialog = new InputDialog { Owner = _owner };

                // In read-only mode captions carry no ID suffix, so the caption is already the
                // plain name.
                if (_isContentTextReadOnly)
                {
                    dialog.InputText = SelectedNavigationItem.Caption;
                }
                else
                {
                    // Remove ID from title like '(123)'
                    var regex = new Regex(" (\\(.*?\\))", RegexOptions.RightToLeft);
                    // The right-to-left regex with a count of 1 removes only the last " (…)"
                    // group. For example, "Setup (v2) (42)" becomes "Setup (v2)", and a caption
                    // without parentheses is left unchanged.
                    dialog.InputText = regex.Replace(SelectedNavigationItem.Caption, "", 1);
                }
                dialog.IsObjectVisible = SelectedNavigationItem.IsVisible;
                dialog.SortOrder = SelectedNavigationItem.SortOrder;

                // The time stamp is prefilled from the model's CreatedDate for the four real
                // kinds; any other kind falls back to the current time.
                switch (SelectedNavigationItem.ItemKind)
                {
                    case NavigationItemKind.Product:
                        dialog.TimeStamp = (SelectedNavigationItem.Model as SuppProduct).CreatedDate;
                        break;
                    case NavigationItemKind.Module:
                        dialog.TimeStamp = (SelectedNavigationItem.Model as SuppModule).CreatedDate;
                        break;
                    case NavigationItemKind.Headline:
                        dialog.TimeStamp = (SelectedNavigationItem.Model as SuppHeadline).CreatedDate;
                        break;
                    case NavigationItemKind.ContentItem:
                        dialog.TimeStamp = (SelectedNavigationItem.Model as SuppContent).CreatedDate;
                        break;
                    default:
                        dialog.TimeStamp = DateTime.Now.RoundToSeconds();
                        break;
                }

                var result = dialog.ShowDialog();
                if (result ?? false)
                {
                    using var _ = ProgressHelper.Wait();
                    // Each case writes the dialog values into the model object, awaits the update
                    // and only then refreshes the node, so the caption regains its ID suffix in
                    // edit mode. The TimeStamp fallback applies when the dialog returns null.
                    switch (SelectedNavigationItem.ItemKind)
                    {
                        case NavigationItemKind.Product:
                            var product = (SuppProduct)SelectedNavigationItem.Model;
                            product.ProductName = dialog.InputText;
                            product.IsVisible = dialog.IsObjectVisible;
                            product.SortOrder = dialog.SortOrder;
                            product.CreatedDate = dialog.TimeStamp ?? DateTime.Now.RoundToSeconds();
                            await _helpService.UpdateSupportProductAsync(SERVICE_KEY, product, true);
                            SelectedNavigationItem.Caption = DoBuildNavigationItemCaption(product.ProductName, product.ProductId);
                            SelectedNavigationItem.IsVisible = product.IsVisible;
                            SelectedNavigationItem.SortOrder = product.SortOrder;
                            break;
                        case NavigationItemKind.Module:
                            var module = (SuppModule)SelectedNavigationItem.Model;
                            module.ModuleName = dialog.InputText;
                            module.IsVisible = dialog.IsObjectVisible;
                            module.SortOrder = dialog.SortOrder;
                            module.CreatedDate = dialog.TimeStamp ?? DateTime.Now.RoundToSeconds();
                            await _helpService.UpdateSupportModuleAsync(SERVICE_KEY, module, true);
                            SelectedNavigationItem.Caption = DoBuildNavigationItemCaption(module.ModuleName, module.ModuleId);
                            SelectedNavigationItem.IsVisible = module.IsVisible;
                            SelectedNavigationItem.SortOrder = module.SortOrder;
                            break;
                        case NavigationItemKind.Headline:
                            var headline = (SuppHeadline)SelectedNavigationItem.Model;
                            headline.Headline = dialog.InputText;
                            headline.IsVisible = dialog.IsObjectVisible;
                            headline.SortOrder = dialog.SortOrder;
                            headline.CreatedDate = dialog.TimeStamp ?? DateTime.Now.RoundToSeconds();
                            await _helpService.UpdateSupportHeadlineAsync(SERVICE_KEY, headline, true);
                            SelectedNavigationItem.Caption = DoBuildNavigationItemCaption(headline.Headline, headline.HeadlineId);
                            SelectedNavigationItem.IsVisible = headline.IsVisible;
                            SelectedNavigationItem.SortOrder = headline.SortOrder;
                            break;
                        case NavigationItemKind.ContentItem:
                            var content = (SuppContent)SelectedNavigationItem.Model;
                            content.SubHeadline = dialog.InputText;
                            content.IsVisible = dialog.IsObjectVisible;
                            content.SortOrder = dialog.SortOrder;
                            content.CreatedDate = dialog.TimeStamp ?? DateTime.Now.RoundToSeconds();
                            await _helpService.UpdateSupportContentAsync(SERVICE_KEY, content, true);
                            SelectedNavigationItem.Caption = DoBuildNavigationItemCaption(content.SubHeadline, content.TopicId);
                            SelectedNavigationItem.IsVisible = content.IsVisible;
                            SelectedNavigationItem.SortOrder = content.SortOrder;
                            break;
                        default:
                            // Any kind other than the four listed ends up here, and the catch
                            // below turns it into an error message.
                            throw new ArgumentOutOfRangeException();
                    }
                }
                IsOnline = true;
            }
            catch (Exception e)
            {
                IsOnline = false;
                ErrorMessage = e.Message;
            }
        }

        /// <summary>
        /// Deletes the selected node on the service and then locally. A node with loaded real
        /// children is refused. A node whose children were never loaded has only its placeholder,
        /// so it passes this check and the service call decides.
        /// </summary>
        private async Task DoDeleteAsync()
        {
            if (SelectedNavigationItem == null || SelectedNavigationItem.ItemKind == NavigationItemKind.Loading)
                return;

            // Loading placeholders are ignored here, so an unexpanded node does not count as
            // having children.
            if (NavigationItems.Any(f => f.ParentID == SelectedNavigationItem.ID && f.ItemKind != NavigationItemKind.Loading))
            {
                DXMessageBox.Show(_owner, "Löschen nicht möglich. Bitte löschen Sie zunächst die Unterelemente!");
                return;
            }

            // Nothing is deleted unless the user explicitly answers Yes.
            var result = DXMessageBox.Show(_owner, "Möchten Sie das ausgewählte Element wirklich löschen?", "Löschen", MessageBoxButton.YesNo, MessageBoxImage.Warning);
            if (result == MessageBoxResult.Yes)
            {
                try
                {
                    using var _ = ProgressHelper.Wait();
                    // The request uses the service ID of the node, chosen by its kind.
                    switch (SelectedNavigationItem.ItemKind)
                    {
                        case NavigationItemKind.Product:
                            await _helpService.DeleteSupportProductAsync(SERVICE_KEY, SelectedNavigationItem.ServiceItemID, true);
                            break;
                        case NavigationItemKind.Module:
                            await _helpService.DeleteSupportModuleAsync(SERVICE_KEY, SelectedNavigationItem.ServiceItemID, true);
                            break;
                        case NavigationItemKind.Headline:
                            await _helpService.DeleteSupportHeadlineAsync(SERVICE_KEY, SelectedNavigationItem.ServiceItemID, true);
                            break;
                        case NavigationItemKind.ContentItem:
                            await _helpService.DeleteSupportContentAsync(SERVICE_KEY, SelectedNavigationItem.ServiceItemID, true);
                            break;
                        default:
                            throw new ArgumentOutOfRangeException();
                    }

                    // Removal runs only after the service call succeeds and also drops any
                    // placeholder child. Clearing the selection then goes through the setter,
                    // which empties the editor.
                    DoRemoveNavigationItem(SelectedNavigationItem);
                    SelectedNavigationItem = null;
                    IsOnline = true;
                }
                catch (Exception e)
                {
                    IsOnline = false;
                    ErrorMessage = e.Message;
                    // Shown in addition to storing the error, because the service may reject the
                    // delete while children still exist there.
                    DXMessageBox.Show("Löschvorgang fehlgeschlagen! Unter Umständen existieren noch unterelemente.");
                }
            }
        }

        #endregion
    }
}
