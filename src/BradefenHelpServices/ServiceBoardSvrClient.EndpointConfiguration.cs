#pragma warning disable 1591

namespace TaldaLia.Bradefen.Help.BradefenHelpServices {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class ServiceBoardSvrClient : System.ServiceModel.ClientBase<TaldaLia.Bradefen.Help.BradefenHelpServices.IServiceBoardSvr>, TaldaLia.Bradefen.Help.BradefenHelpServices.IServiceBoardSvr {
        
        public ServiceBoardSvrClient() {
        }
        
        public ServiceBoardSvrClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public ServiceBoardSvrClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ServiceBoardSvrClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ServiceBoardSvrClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public System.Collections.Generic.List<ModuleVersion> GetModuleVersions(string securityKey) {
            return base.Channel.GetModuleVersions(securityKey);
        }
        
        public System.Threading.Tasks.Task<System.Collections.Generic.List<ModuleVersion>> GetModuleVersionsAsync(string securityKey) {
            return base.Channel.GetModuleVersionsAsync(securityKey);
        }
        
        public ModuleVersion GetModuleLatestVersions(string securityKey) {
            return base.Channel.GetModuleLatestVersions(securityKey);
        }
        
        public System.Threading.Tasks.Task<ModuleVersion> GetModuleLatestVersionsAsync(string securityKey) {
            return base.Channel.GetModuleLatestVersionsAsync(securityKey);
        }
        
        public ModuleVersion InsertModuleVersion(string securityKey, ModuleVersion moduleVersion, bool commit) {
            return base.Channel.InsertModuleVersion(securityKey, moduleVersion, commit);
        }
        
        public System.Threading.Tasks.Task<ModuleVersion> InsertModuleVersionAsync(string securityKey, ModuleVersion moduleVersion, bool commit) {
            return base.Channel.InsertModuleVersionAsync(securityKey, moduleVersion, commit);
        }
        
        public void UpdateModuleVersion(string securityKey, ModuleVersion currentModuleVersion, bool commit) {
            base.Channel.UpdateModuleVersion(securityKey, currentModuleVersion, commit);
        }
        
        public System.Threading.Tasks.Task UpdateModuleVersionAsync(string securityKey, ModuleVersion currentModuleVersion, bool commit) {
            return base.Channel.UpdateModuleVersionAsync(securityKey, currentModuleVersion, commit);
        }
        
        public void DeleteModuleVersion(string securityKey, int moduleVersionId, bool commit) {
            base.Channel.DeleteModuleVersion(securityKey, moduleVersionId, commit);
        }
        
        public System.Threading.Tasks.Task DeleteModuleVersionAsync(string securityKey, int moduleVersionId, bool commit) {
            return base.Channel.DeleteModuleVersionAsync(securityKey, moduleVersionId, commit);
        }
        
        public void CommitModuleVersion(string securityKey) {
            base.Channel.CommitModuleVersion(securityKey);
        }
        
        public System.Threading.Tasks.Task CommitModuleVersionAsync(string securityKey) {
            return base.Channel.CommitModuleVersionAsync(securityKey);
        }
        
        public System.Collections.Generic.List<ReleaseNote> GetReleaseNotes(string securityKey) {
            return base.Channel.GetReleaseNotes(securityKey);
        }
        
        public System.Threading.Tasks.Task<System.Collections.Generic.List<ReleaseNote>> GetReleaseNotesAsync(string securityKey) {
            return base.Channel.GetReleaseNotesAsync(securityKey);
        }
        
        public System.Collections.Generic.List<ReleaseNote> GetReleaseNotesByModuleVersionId(string securityKey, int moduleVersionId) {
            return base.Channel.GetReleaseNotesByModuleVersionId(securityKey, moduleVersionId);
        }
        
        public System.Threading.Tasks.Task<System.Collections.Generic.List<ReleaseNote>> GetReleaseNotesByModuleVersionIdAsync(string securityKey, int moduleVersionId) {
            return base.Channel.GetReleaseNotesByModuleVersionIdAsync(securityKey, moduleVersionId);
        }
        
        public ReleaseNote InsertReleaseNote(string securityKey, ReleaseNote releaseNote, bool commit) {
            return base.Channel.InsertReleaseNote(securityKey, releaseNote, commit);
        }
        
        public System.Threading.Tasks.Task<ReleaseNote> InsertReleaseNoteAsync(string securityKey, ReleaseNote releaseNote, bool commit) {
            return base.Channel.InsertReleaseNoteAsync(securityKey, releaseNote, commit);
        }
        
        public void UpdateReleaseNote(string securityKey, ReleaseNote currentReleaseNote, bool commit) {
            base.Channel.UpdateReleaseNote(securityKey, currentReleaseNote, commit);
        }
        
        public System.Threading.Tasks.Task UpdateReleaseNoteAsync(string securityKey, ReleaseNote currentReleaseNote, bool commit) {
            return base.Channel.UpdateReleaseNoteAsync(securityKey, currentReleaseNote, commit);
        }
        
        public void DeleteReleaseNote(string securityKey, int releaseNoteId, bool commit) {
            base.Channel.DeleteReleaseNote(securityKey, releaseNoteId, commit);
        }
        
        public System.Threading.Tasks.Task DeleteReleaseNoteAsync(string securityKey, int releaseNoteId, bool commit) {
            return base.Channel.DeleteReleaseNoteAsync(securityKey, releaseNoteId, commit);
        }
        
        public void CommitReleaseNote(string securityKey) {
            base.Channel.CommitReleaseNote(securityKey);
        }
        
        public System.Threading.Tasks.Task CommitReleaseNoteAsync(string securityKey) {
            return base.Channel.CommitReleaseNoteAsync(securityKey);
        }
        
        public System.Collections.Generic.List<Category> GetCategories(string securityKey) {
            return base.Channel.GetCategories(securityKey);
        }
        
        public System.Threading.Tasks.Task<System.Collections.Generic.List<Category>> GetCategoriesAsync(string securityKey) {
            return base.Channel.GetCategoriesAsync(securityKey);
        }
        
        public Category InsertCategory(string securityKey, Category category, bool commit) {
            return base.Channel.InsertCategory(securityKey, category, commit);
        }
        
        public System.Threading.Tasks.Task<Category> InsertCategoryAsync(string securityKey, Category category, bool commit) {
            return base.Channel.InsertCategoryAsync(securityKey, category, commit);
        }
        
        public void UpdateCategory(string securityKey, Category currentCategory, bool commit) {
            base.Channel.UpdateCategory(securityKey, currentCategory, commit);
        }
        
        public System.Threading.Tasks.Task UpdateCategoryAsync(string securityKey, Category currentCategory, bool commit) {
            return base.Channel.UpdateCategoryAsync(securityKey, currentCategory, commit);
        }
        
        public void DeleteCategory(string securityKey, int categoryId, bool commit) {
            base.Channel.DeleteCategory(securityKey, categoryId, commit);
        }
        
        public System.Threading.Tasks.Task DeleteCategoryAsync(string securityKey, int categoryId, bool commit) {
            return base.Channel.DeleteCategoryAsync(securityKey, categoryId, commit);
        }
        
        public void CommitCategory(string securityKey) {
            base.Channel.CommitCategory(securityKey);
        }
        
        public System.Threading.Tasks.Task CommitCategoryAsync(string securityKey) {
            return base.Channel.CommitCategoryAsync(securityKey);
        }
        
        public System.Collections.Generic.List<TicketTemplate> GetTicketTemplates(string securityKey) {
            return base.Channel.GetTicketTemplates(securityKey);
        }
        
        public System.Threading.Tasks.Task<System.Collections.Generic.List<TicketTemplate>> GetTicketTemplatesAsync(string securityKey) {
            return base.Channel.GetTicketTemplatesAsync(securityKey);
        }
        
        public TicketTemplate InsertTicketTemplate(string securityKey, TicketTemplate ticketTemplate, bool commit) {
            return base.Channel.InsertTicketTemplate(securityKey, ticketTemplate, commit);
        }
        
        public System.Threading.Tasks.Task<TicketTemplate> InsertTicketTemplateAsync(string securityKey, TicketTemplate ticketTemplate, bool commit) {
            return base.Channel.InsertTicketTemplateAsync(securityKey, ticketTemplate, commit);
        }
        
        public void UpdateTicketTemplate(string securityKey, TicketTemplate currentTicketTemplate, bool commit) {
            base.Channel.UpdateTicketTemplate(securityKey, currentTicketTemplate, commit);
        }
        
        public System.Threading.Tasks.Task UpdateTicketTemplateAsync(string securityKey, TicketTemplate currentTicketTemplate, bool commit) {
            return base.Channel.UpdateTicketTemplateAsync(securityKey, currentTicketTemplate, commit);
        }
        
        public void DeleteTicketTemplate(string securityKey, int ticketTemplateId, bool commit) {
            base.Channel.DeleteTicketTemplate(securityKey, ticketTemplateId, commit);
        }
        
        public System.Threading.Tasks.Task DeleteTicketTemplateAsync(string securityKey, int ticketTemplateId, bool commit) {
            return base.Channel.DeleteTicketTemplateAsync(securityKey, ticketTemplateId, commit);
        }
        
        public void CommitTicketTemplate(string securityKey) {
            base.Channel.CommitTicketTemplate(securityKey);
        }
        
        public System.Threading.Tasks.Task CommitTicketTemplateAsync(string securityKey) {
            return base.Channel.CommitTicketTemplateAsync(securityKey);
        }
        
        public System.Collections.Generic.List<TicketTemplateHistory> GetTicketTemplateHistories(string securityKey) {
            return base.Channel.GetTicketTemplateHistories(securityKey);
        }
        
        public System.Threading.Tasks.Task<System.Collections.Generic.List<TicketTemplateHistory>> GetTicketTemplateHistoriesAsync(string securityKey) {
            return base.Channel.GetTicketTemplateHistoriesAsync(securityKey);
        }
        
        public TicketTemplateHistory InsertTicketTemplateHistory(string securityKey, TicketTemplateHistory ticketTemplateHistory, bool commit) {
            return base.Channel.InsertTicketTemplateHistory(securityKey, ticketTemplateHistory, commit);
        }
        
        public System.Threading.Tasks.Task<TicketTemplateHistory> InsertTicketTemplateHistoryAsync(string securityKey, TicketTemplateHistory ticketTemplateHistory, bool commit) {
            return base.Channel.InsertTicketTemplateHistoryAsync(securityKey, ticketTemplateHistory, commit);
        }
        
        public void UpdateTicketTemplateHistory(string securityKey, TicketTemplateHistory currentTicketTemplateHistory, bool commit) {
            base.Channel.UpdateTicketTemplateHistory(securityKey, currentTicketTemplateHistory, commit);
        }
        
        public System.Threading.Tasks.Task UpdateTicketTemplateHistoryAsync(string securityKey, TicketTemplateHistory currentTicketTemplateHistory, bool commit) {
            return base.Channel.UpdateTicketTemplateHistoryAsync(securityKey, currentTicketTemplateHistory, commit);
        }
        
        public void DeleteTicketTemplateHistory(string securityKey, int ticketTemplateHistoryId, bool commit) {
            base.Channel.DeleteTicketTemplateHistory(securityKey, ticketTemplateHistoryId, commit);
        }
        
        public System.Threading.Tasks.Task DeleteTicketTemplateHistoryAsync(string securityKey, int ticketTemplateHistoryId, bool commit) {
            return base.Channel.DeleteTicketTemplateHistoryAsync(securityKey, ticketTemplateHistoryId, commit);
        }
        
        public void CommitTicketTemplateHistory(string securityKey) {
            base.Channel.CommitTicketTemplateHistory(securityKey);
        }
        
        public System.Threading.Tasks.Task CommitTicketTemplateHistoryAsync(string securityKey) {
            return base.Channel.CommitTicketTemplateHistoryAsync(securityKey);
        }
        
        public System.Collections.Generic.List<SuppProduct> GetSupportProducts(string securityKey) {
            return base.Channel.GetSupportProducts(securityKey);
        }
        
        public System.Threading.Tasks.Task<System.Collections.Generic.List<SuppProduct>> GetSupportProductsAsync(string securityKey) {
            return base.Channel.GetSupportProductsAsync(securityKey);
        }
        
        public System.Collections.Generic.List<SuppProduct> GetSupportProductById(string securityKey, int productId) {
            return base.Channel.GetSupportProductById(securityKey, productId);
        }
        
        public System.Threading.Tasks.Task<System.Collections.Generic.List<SuppProduct>> GetSupportProductByIdAsync(string securityKey, int productId) {
            return base.Channel.GetSupportProductByIdAsync(securityKey, productId);
        }
        
        public SuppProduct InsertSupportProduct(string securityKey, SuppProduct suppProduct, bool commit) {
            return base.Channel.InsertSupportProduct(securityKey, suppProduct, commit);
        }
        
        public System.Threading.Tasks.Task<SuppProduct> InsertSupportProductAsync(string securityKey, SuppProduct suppProduct, bool commit) {
            return base.Channel.InsertSupportProductAsync(securityKey, suppProduct, commit);
        }
        
        public void UpdateSupportProduct(string securityKey, SuppProduct currentSuppProduct, bool commit) {
            base.Channel.UpdateSupportProduct(securityKey, currentSuppProduct, commit);
        }
        
        public System.Threading.Tasks.Task UpdateSupportProductAsync(string securityKey, SuppProduct currentSuppProduct, bool commit) {
            return base.Channel.UpdateSupportProductAsync(securityKey, currentSuppProduct, commit);
        }
        
        public void DeleteSupportProduct(string securityKey, int supportProductId, bool commit) {
            base.Channel.DeleteSupportProduct(securityKey, supportProductId, commit);
        }
        
        public System.Threading.Tasks.Task DeleteSupportProductAsync(string securityKey, int supportProductId, bool commit) {
            return base.Channel.DeleteSupportProductAsync(securityKey, supportProductId, commit);
        }
        
        public void CommitSupportProduct(string securityKey) {
            base.Channel.CommitSupportProduct(securityKey);
        }
        
        public System.Threading.Tasks.Task CommitSupportProductAsync(string securityKey) {
            return base.Channel.CommitSupportProductAsync(securityKey);
        }
        
        public System.Collections.Generic.List<SuppModule> GetSupportModules(string securityKey) {
            return base.Channel.GetSupportModules(securityKey);
        }
        
        public System.Threading.Tasks.Task<System.Collections.Generic.List<SuppModule>> GetSupportModulesAsync(string securityKey) {
            return base.Channel.GetSupportModulesAsync(securityKey);
        }
        
        public System.Collections.Generic.List<SuppModule> GetSupportModulesByProductId(string securityKey, int productId) {
            return base.Channel.GetSupportModulesByProductId(securityKey, productId);
        }
        
        public System.Threading.Tasks.Task<System.Collections.Generic.List<SuppModule>> GetSupportModulesByProductIdAsync(string securityKey, int productId) {
            return base.Channel.GetSupportModulesByProductIdAsync(securityKey, productId);
        }
        
        public SuppModule InsertSupportModule(string securityKey, SuppModule suppModule, bool commit) {
            return base.Channel.InsertSupportModule(securityKey, suppModule, commit);
        }
        
        public System.Threading.Tasks.Task<SuppModule> InsertSupportModuleAsync(string securityKey, SuppModule suppModule, bool commit) {
            return base.Channel.InsertSupportModuleAsync(securityKey, suppModule, commit);
        }
        
        public void UpdateSupportModule(string securityKey, SuppModule currentSuppProduct, bool commit) {
            base.Channel.UpdateSupportModule(securityKey, currentSuppProduct, commit);
        }
        
        public System.Threading.Tasks.Task UpdateSupportModuleAsync(string securityKey, SuppModule currentSuppProduct, bool commit) {
            return base.Channel.UpdateSupportModuleAsync(securityKey, currentSuppProduct, commit);
        }
        
        public void DeleteSupportModule(string securityKey, int supportModuleId, bool commit) {
            base.Channel.DeleteSupportModule(securityKey, supportModuleId, commit);
        }
        
        public System.Threading.Tasks.Task DeleteSupportModuleAsync(string securityKey, int supportModuleId, bool commit) {
            return base.Channel.DeleteSupportModuleAsync(securityKey, supportModuleId, commit);
        }
        
        public void CommitSupportModule(string securityKey) {
            base.Channel.CommitSupportModule(securityKey);
        }
        
        public System.Threading.Tasks.Task CommitSupportModuleAsync(string securityKey) {
            return base.Channel.CommitSupportModuleAsync(securityKey);
        }
        
        public System.Collections.Generic.List<SuppHeadline> GetSupportHeadlines(string securityKey) {
            return base.Channel.GetSupportHeadlines(securityKey);
        }
        
        public System.Threading.Tasks.Task<System.Collections.Generic.List<SuppHeadline>> GetSupportHeadlinesAsync(string securityKey) {
            return base.Channel.GetSupportHeadlinesAsync(securityKey);
        }
        
        public System.Collections.Generic.List<SuppHeadline> GetSupportHeadlinesByModuleId(string securityKey, int moduleId) {
            return base.Channel.GetSupportHeadlinesByModuleId(securityKey, moduleId);
        }
        
        public System.Threading.Tasks.Task<System.Collections.Generic.List<SuppHeadline>> GetSupportHeadlinesByModuleIdAsync(string securityKey, int moduleId) {
            return base.Channel.GetSupportHeadlinesByModuleIdAsync(securityKey, moduleId);
        }
        
        public SuppHeadline InsertSupportHeadline(string securityKey, SuppHeadline suppHeadline, bool commit) {
            return base.Channel.InsertSupportHeadline(securityKey, suppHeadline, commit);
        }
        
        public System.Threading.Tasks.Task<SuppHeadline> InsertSupportHeadlineAsync(string securityKey, SuppHeadline suppHeadline, bool commit) {
            return base.Channel.InsertSupportHeadlineAsync(securityKey, suppHeadline, commit);
        }
        
        public void UpdateSupportHeadline(string securityKey, SuppHeadline currentSuppHeadline, bool commit) {
            base.Channel.UpdateSupportHeadline(securityKey, currentSuppHeadline, commit);
        }
        
        public System.Threading.Tasks.Task UpdateSupportHeadlineAsync(string securityKey, SuppHeadline currentSuppHeadline, bool commit) {
            return base.Channel.UpdateSupportHeadlineAsync(securityKey, currentSuppHeadline, commit);
        }
        
        public void DeleteSupportHeadline(string securityKey, int supportHeadlineId, bool commit) {
            base.Channel.DeleteSupportHeadline(securityKey, supportHeadlineId, commit);
        }
        
        public System.Threading.Tasks.Task DeleteSupportHeadlineAsync(string securityKey, int supportHeadlineId, bool commit) {
            return base.Channel.DeleteSupportHeadlineAsync(securityKey, supportHeadlineId, commit);
        }
        
        public void CommitSuppHeadline(string securityKey) {
            base.Channel.CommitSuppHeadline(securityKey);
        }
        
        public System.Threading.Tasks.Task CommitSuppHeadlineAsync(string securityKey) {
            return base.Channel.CommitSuppHeadlineAsync(securityKey);
        }
        
        public System.Collections.Generic.List<SuppContent> GetSupportContent(string securityKey) {
            return base.Channel.GetSupportContent(securityKey);
        }
        
        public System.Threading.Tasks.Task<System.Collections.Generic.List<SuppContent>> GetSupportContentAsync(string securityKey) {
            return base.Channel.GetSupportContentAsync(securityKey);
        }
        
        public System.Collections.Generic.List<SuppContent> GetSupportContentByHeadlineId(string securityKey, int headlineId) {
            return base.Channel.GetSupportContentByHeadlineId(securityKey, headlineId);
        }
        
        public System.Threading.Tasks.Task<System.Collections.Generic.List<SuppContent>> GetSupportContentByHeadlineIdAsync(string securityKey, int headlineId) {
            return base.Channel.GetSupportContentByHeadlineIdAsync(securityKey, headlineId);
        }
        
        public SuppContent InsertSupportContent(string securityKey, SuppContent suppContent, bool commit) {
            return base.Channel.InsertSupportContent(securityKey, suppContent, commit);
        }
        
        public System.Threading.Tasks.Task<SuppContent> InsertSupportContentAsync(string securityKey, SuppContent suppContent, bool commit) {
            return base.Channel.InsertSupportContentAsync(securityKey, suppContent, commit);
        }
        
        public void UpdateSupportContent(string securityKey, SuppContent currentSuppContent, bool commit) {
            base.Channel.UpdateSupportContent(securityKey, currentSuppContent, commit);
        }
        
        public System.Threading.Tasks.Task UpdateSupportContentAsync(string securityKey, SuppContent currentSuppContent, bool commit) {
            return base.Channel.UpdateSupportContentAsync(securityKey, currentSuppContent, commit);
        }
        
        public void DeleteSupportContent(string securityKey, int supportContentId, bool commit) {
            base.Channel.DeleteSupportContent(securityKey, supportContentId, commit);
        }
        
        public System.Threading.Tasks.Task DeleteSupportContentAsync(string securityKey, int supportContentId, bool commit) {
            return base.Channel.DeleteSupportContentAsync(securityKey, supportContentId, commit);
        }
        
        public void CommitSupportContent(string securityKey) {
            base.Channel.CommitSupportContent(securityKey);
        }
        
        public System.Threading.Tasks.Task CommitSupportContentAsync(string securityKey) {
            return base.Channel.CommitSupportContentAsync(securityKey);
        }
        
        public System.Collections.Generic.List<SupportView> SearchSupportContentByProductIdAndText(string securityKey, int productId, string text) {
            return base.Channel.SearchSupportContentByProductIdAndText(securityKey, productId, text);
        }
        
        public System.Threading.Tasks.Task<System.Collections.Generic.List<SupportView>> SearchSupportContentByProductIdAndTextAsync(string securityKey, int productId, string text) {
            return base.Channel.SearchSupportContentByProductIdAndTextAsync(securityKey, productId, text);
        }
        
        public System.Collections.Generic.List<SupportView> SearchSupportContentById(string securityKey, int productId, int moduleId) {
            return base.Channel.SearchSupportContentById(securityKey, productId, moduleId);
        }
        
        public System.Threading.Tasks.Task<System.Collections.Generic.List<SupportView>> SearchSupportContentByIdAsync(string securityKey, int productId, int moduleId) {
            return base.Channel.SearchSupportContentByIdAsync(securityKey, productId, moduleId);
        }
        
        public System.Collections.Generic.List<VideoDirectory> GetVideoDirectories(string securityKey, System.Collections.Generic.List<int> directoryIDs, System.Nullable<bool> isVisible, System.Nullable<bool> isActive) {
            return base.Channel.GetVideoDirectories(securityKey, directoryIDs, isVisible, isActive);
        }
        
        public System.Threading.Tasks.Task<System.Collections.Generic.List<VideoDirectory>> GetVideoDirectoriesAsync(string securityKey, System.Collections.Generic.List<int> directoryIDs, System.Nullable<bool> isVisible, System.Nullable<bool> isActive) {
            return base.Channel.GetVideoDirectoriesAsync(securityKey, directoryIDs, isVisible, isActive);
        }
        
        public VideoDirectory SaveVideoDirectory(string securityKey, VideoDirectory directory) {
            return base.Channel.SaveVideoDirectory(securityKey, directory);
        }
        
        public System.Threading.Tasks.Task<VideoDirectory> SaveVideoDirectoryAsync(string securityKey, VideoDirectory directory) {
            return base.Channel.SaveVideoDirectoryAsync(securityKey, directory);
        }
        
        public Video SaveVideo(string securityKey, Video video) {
            return base.Channel.SaveVideo(securityKey, video);
        }
        
        public System.Threading.Tasks.Task<Video> SaveVideoAsync(string securityKey, Video video) {
            return base.Channel.SaveVideoAsync(securityKey, video);
        }
        
        public System.Collections.Generic.List<Video> SearchVideos(string securityKey, VideoFilter filter) {
            return base.Channel.SearchVideos(securityKey, filter);
        }
        
        public System.Threading.Tasks.Task<System.Collections.Generic.List<Video>> SearchVideosAsync(string securityKey, VideoFilter filter) {
            return base.Channel.SearchVideosAsync(securityKey, filter);
        }
        
        public System.Collections.Generic.List<Tag> GetTags(string securityKey) {
            return base.Channel.GetTags(securityKey);
        }
        
        public System.Threading.Tasks.Task<System.Collections.Generic.List<Tag>> GetTagsAsync(string securityKey) {
            return base.Channel.GetTagsAsync(securityKey);
        }
        
        public void AddVideoUsageEntry(string securityKey, string companyID, int employeeID, int videoID) {
            base.Channel.AddVideoUsageEntry(securityKey, companyID, employeeID, videoID);
        }
        
        public System.Threading.Tasks.Task AddVideoUsageEntryAsync(string securityKey, string companyID, int employeeID, int videoID) {
            return base.Channel.AddVideoUsageEntryAsync(securityKey, companyID, employeeID, videoID);
        }
        
        public int GetVideoViewCount(string securityKey, VideoUsageStatisticFilter filter) {
            return base.Channel.GetVideoViewCount(securityKey, filter);
        }
        
        public System.Threading.Tasks.Task<int> GetVideoViewCountAsync(string securityKey, VideoUsageStatisticFilter filter) {
            return base.Channel.GetVideoViewCountAsync(securityKey, filter);
        }
        
        public System.Collections.Generic.List<VideoUsageStatistic> GetVideoUsageStatistic(string securityKey, VideoUsageStatisticFilter filter) {
            return base.Channel.GetVideoUsageStatistic(securityKey, filter);
        }
        
        public System.Threading.Tasks.Task<System.Collections.Generic.List<VideoUsageStatistic>> GetVideoUsageStatisticAsync(string securityKey, VideoUsageStatisticFilter filter) {
            return base.Channel.GetVideoUsageStatisticAsync(securityKey, filter);
        }
    }
}

#pragma warning restore 1591
