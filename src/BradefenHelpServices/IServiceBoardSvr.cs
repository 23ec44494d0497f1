#pragma warning disable 1591

namespace TaldaLia.Bradefen.Help.BradefenHelpServices {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="BradefenHelpServices.IServiceBoardSvr")]
    public interface IServiceBoardSvr {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceBoardSvr/GetModuleVersions", ReplyAction="http://tempuri.org/IServiceBoardSvr/GetModuleVersionsResponse")]
        System.Collections.Generic.List<ModuleVersion> GetModuleVersions(string securityKey);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceBoardSvr/GetModuleVersions", ReplyAction="http://tempuri.org/IServiceBoardSvr/GetModuleVersionsResponse")]
        System.Threading.Tasks.Task<System.Collections.Generic.List<ModuleVersion>> GetModuleVersionsAsync(string securityKey);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceBoardSvr/GetModuleLatestVersions", ReplyAction="http://tempuri.org/IServiceBoardSvr/GetModuleLatestVersionsResponse")]
        ModuleVersion GetModuleLatestVersions(string securityKey);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceBoardSvr/GetModuleLatestVersions", ReplyAction="http://tempuri.org/IServiceBoardSvr/GetModuleLatestVersionsResponse")]
        System.Threading.Tasks.Task<ModuleVersion> GetModuleLatestVersionsAsync(string securityKey);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceBoardSvr/InsertModuleVersion", ReplyAction="http://tempuri.org/IServiceBoardSvr/InsertModuleVersionResponse")]
        ModuleVersion InsertModuleVersion(string securityKey, ModuleVersion moduleVersion, bool commit);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceBoardSvr/InsertModuleVersion", ReplyAction="http://tempuri.org/IServiceBoardSvr/InsertModuleVersionResponse")]
        System.Threading.Tasks.Task<ModuleVersion> InsertModuleVersionAsync(string securityKey, ModuleVersion moduleVersion, bool commit);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceBoardSvr/UpdateModuleVersion", ReplyAction="http://tempuri.org/IServiceBoardSvr/UpdateModuleVersionResponse")]
        void UpdateModuleVersion(string securityKey, ModuleVersion currentModuleVersion, bool commit);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceBoardSvr/UpdateModuleVersion", ReplyAction="http://tempuri.org/IServiceBoardSvr/UpdateModuleVersionResponse")]
        System.Threading.Tasks.Task UpdateModuleVersionAsync(string securityKey, ModuleVersion currentModuleVersion, bool commit);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceBoardSvr/DeleteModuleVersion", ReplyAction="http://tempuri.org/IServiceBoardSvr/DeleteModuleVersionResponse")]
        void DeleteModuleVersion(string securityKey, int moduleVersionId, bool commit);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceBoardSvr/DeleteModuleVersion", ReplyAction="http://tempuri.org/IServiceBoardSvr/DeleteModuleVersionResponse")]
        System.Threading.Tasks.Task DeleteModuleVersionAsync(string securityKey, int moduleVersionId, bool commit);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceBoardSvr/CommitModuleVersion", ReplyAction="http://tempuri.org/IServiceBoardSvr/CommitModuleVersionResponse")]
        void CommitModuleVersion(string securityKey);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceBoardSvr/CommitModuleVersion", ReplyAction="http://tempuri.org/IServiceBoardSvr/CommitModuleVersionResponse")]
        System.Threading.Tasks.Task CommitModuleVersionAsync(string securityKey);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IServiceBoardSvr/GetReleaseNotes", ReplyAction="http://tempuri.org/IServiceBoardSvr/GetReleaseNotesResponse")]
        System.Collections.Generic.List<ReleaseNote> GetReleaseNotes(string securityKey);
        
        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IServiceBoardSvr/GetReleaseNotes", ReplyAction="http://tempuri.org/IServiceBoardSvr/GetReleaseNotesResponse")]
        System.Threading.Tasks.Task<System.Collections.Generic.List<ReleaseNote>> GetReleaseNotesAsync(string securityKey);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceBoardSvr/GetReleaseNotesByModuleVersionId", ReplyAction="http://tempuri.org/IServiceBoardSvr/GetReleaseNotesByModuleVersionIdResponse")]
        System.Collections.Generic.List<ReleaseNote> GetReleaseNotesByModuleVersionId(string securityKey, int moduleVersionId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceBoardSvr/GetReleaseNotesByModuleVersionId", ReplyAction="http://tempuri.org/IServiceBoardSvr/GetReleaseNotesByModuleVersionIdResponse")]
        System.Threading.Tasks.Task<System.Collections.Generic.List<ReleaseNote>> GetReleaseNotesByModuleVersionIdAsync(string securityKey, int moduleVersionId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceBoardSvr/InsertReleaseNote", ReplyAction="http://tempuri.org/IServiceBoardSvr/InsertReleaseNoteResponse")]
        ReleaseNote InsertReleaseNote(string securityKey, ReleaseNote releaseNote, bool commit);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceBoardSvr/InsertReleaseNote", ReplyAction="http://tempuri.org/IServiceBoardSvr/InsertReleaseNoteResponse")]
        System.Threading.Tasks.Task<ReleaseNote> InsertReleaseNoteAsync(string securityKey, ReleaseNote releaseNote, bool commit);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceBoardSvr/UpdateReleaseNote", ReplyAction="http://tempuri.org/IServiceBoardSvr/UpdateReleaseNoteResponse")]
        void UpdateReleaseNote(string securityKey, ReleaseNote currentReleaseNote, bool commit);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceBoardSvr/UpdateReleaseNote", ReplyAction="http://tempuri.org/IServiceBoardSvr/UpdateReleaseNoteResponse")]
        System.Threading.Tasks.Task UpdateReleaseNoteAsync(string securityKey, ReleaseNote currentReleaseNote, bool commit);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceBoardSvr/DeleteReleaseNote", ReplyAction="http://tempuri.org/IServiceBoardSvr/DeleteReleaseNoteResponse")]
        void DeleteReleaseNote(string securityKey, int releaseNoteId, bool commit);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceBoardSvr/DeleteReleaseNote", ReplyAction="http://tempuri.org/IServiceBoardSvr/DeleteReleaseNoteResponse")]
        System.Threading.Tasks.Task DeleteReleaseNoteAsync(string securityKey, int releaseNoteId, bool commit);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceBoardSvr/CommitReleaseNote", ReplyAction="http://tempuri.org/IServiceBoardSvr/CommitReleaseNoteResponse")]
        void CommitReleaseNote(string securityKey);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceBoardSvr/CommitReleaseNote", ReplyAction="http://tempuri.org/IServiceBoardSvr/CommitReleaseNoteResponse")]
        System.Threading.Tasks.Task CommitReleaseNoteAsync(string securityKey);

        // -------------------------------------------------------------------------------- Categories

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceBoardSvr/GetCategories", ReplyAction="http://tempuri.org/IServiceBoardSvr/GetCategoriesResponse")]
        System.Collections.Generic.List<Category> GetCategories(string securityKey);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceBoardSvr/GetCategories", ReplyAction="http://tempuri.org/IServiceBoardSvr/GetCategoriesResponse")]
        System.Threading.Tasks.Task<System.Collections.Generic.List<Category>> GetCategoriesAsync(string securityKey);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceBoardSvr/InsertCategory", ReplyAction="http://tempuri.org/IServiceBoardSvr/InsertCategoryResponse")]
        Category InsertCategory(string securityKey, Category category, bool commit);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceBoardSvr/InsertCategory", ReplyAction="http://tempuri.org/IServiceBoardSvr/InsertCategoryResponse")]
        System.Threading.Tasks.Task<Category> InsertCategoryAsync(string securityKey, Category category, bool commit);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceBoardSvr/UpdateCategory", ReplyAction="http://tempuri.org/IServiceBoardSvr/UpdateCategoryResponse")]
        void UpdateCategory(string securityKey, Category currentCategory, bool commit);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceBoardSvr/UpdateCategory", ReplyAction="http://tempuri.org/IServiceBoardSvr/UpdateCategoryResponse")]
        System.Threading.Tasks.Task UpdateCategoryAsync(string securityKey, Category currentCategory, bool commit);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceBoardSvr/DeleteCategory", ReplyAction="http://tempuri.org/IServiceBoardSvr/DeleteCategoryResponse")]
        void DeleteCategory(string securityKey, int categoryId, bool commit);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceBoardSvr/DeleteCategory", ReplyAction="http://tempuri.org/IServiceBoardSvr/DeleteCategoryResponse")]
        System.Threading.Tasks.Task DeleteCategoryAsync(string securityKey, int categoryId, bool commit);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceBoardSvr/CommitCategory", ReplyAction="http://tempuri.org/IServiceBoardSvr/CommitCategoryResponse")]
        void CommitCategory(string securityKey);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceBoardSvr/CommitCategory", ReplyAction="http://tempuri.org/IServiceBoardSvr/CommitCategoryResponse")]
        System.Threading.Tasks.Task CommitCategoryAsync(string securityKey);

        // -------------------------------------------------------------------------------- Ticket Templates

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IServiceBoardSvr/GetTicketTemplates", ReplyAction="http://tempuri.org/IServiceBoardSvr/GetTicketTemplatesResponse")]
        System.Collections.Generic.List<TicketTemplate> GetTicketTemplates(string securityKey);
        
        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IServiceBoardSvr/GetTicketTemplates", ReplyAction="http://tempuri.org/IServiceBoardSvr/GetTicketTemplatesResponse")]
        System.Threading.Tasks.Task<System.Collections.Generic.List<TicketTemplate>> GetTicketTemplatesAsync(string securityKey);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceBoardSvr/InsertTicketTemplate", ReplyAction="http://tempuri.org/IServiceBoardSvr/InsertTicketTemplateResponse")]
        TicketTemplate InsertTicketTemplate(string securityKey, TicketTemplate ticketTemplate, bool commit);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceBoardSvr/InsertTicketTemplate", ReplyAction="http://tempuri.org/IServiceBoardSvr/InsertTicketTemplateResponse")]
        System.Threading.Tasks.Task<TicketTemplate> InsertTicketTemplateAsync(string securityKey, TicketTemplate ticketTemplate, bool commit);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceBoardSvr/UpdateTicketTemplate", ReplyAction="http://tempuri.org/IServiceBoardSvr/UpdateTicketTemplateResponse")]
        void UpdateTicketTemplate(string securityKey, TicketTemplate currentTicketTemplate, bool commit);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceBoardSvr/UpdateTicketTemplate", ReplyAction="http://tempuri.org/IServiceBoardSvr/UpdateTicketTemplateResponse")]
        System.Threading.Tasks.Task UpdateTicketTemplateAsync(string securityKey, TicketTemplate currentTicketTemplate, bool commit);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceBoardSvr/DeleteTicketTemplate", ReplyAction="http://tempuri.org/IServiceBoardSvr/DeleteTicketTemplateResponse")]
        void DeleteTicketTemplate(string securityKey, int ticketTemplateId, bool commit);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceBoardSvr/DeleteTicketTemplate", ReplyAction="http://tempuri.org/IServiceBoardSvr/DeleteTicketTemplateResponse")]
        System.Threading.Tasks.Task DeleteTicketTemplateAsync(string securityKey, int ticketTemplateId, bool commit);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceBoardSvr/CommitTicketTemplate", ReplyAction="http://tempuri.org/IServiceBoardSvr/CommitTicketTemplateResponse")]
        void CommitTicketTemplate(string securityKey);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceBoardSvr/CommitTicketTemplate", ReplyAction="http://tempuri.org/IServiceBoardSvr/CommitTicketTemplateResponse")]
        System.Threading.Tasks.Task CommitTicketTemplateAsync(string securityKey);

        // -------------------------------------------------------------------------------- Ticket Template Histories
        
        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IServiceBoardSvr/GetTicketTemplateHistories", ReplyAction="http://tempuri.org/IServiceBoardSvr/GetTicketTemplateHistoriesResponse")]
        System.Collections.Generic.List<TicketTemplateHistory> GetTicketTemplateHistories(string securityKey);
        
        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IServiceBoardSvr/GetTicketTemplateHistories", ReplyAction="http://tempuri.org/IServiceBoardSvr/GetTicketTemplateHistoriesResponse")]
        System.Threading.Tasks.Task<System.Collections.Generic.List<TicketTemplateHistory>> GetTicketTemplateHistoriesAsync(string securityKey);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceBoardSvr/InsertTicketTemplateHistory", ReplyAction="http://tempuri.org/IServiceBoardSvr/InsertTicketTemplateHistoryResponse")]
        TicketTemplateHistory InsertTicketTemplateHistory(string securityKey, TicketTemplateHistory ticketTemplateHistory, bool commit);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceBoardSvr/InsertTicketTemplateHistory", ReplyAction="http://tempuri.org/IServiceBoardSvr/InsertTicketTemplateHistoryResponse")]
        System.Threading.Tasks.Task<TicketTemplateHistory> InsertTicketTemplateHistoryAsync(string securityKey, TicketTemplateHistory ticketTemplateHistory, bool commit);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceBoardSvr/UpdateTicketTemplateHistory", ReplyAction="http://tempuri.org/IServiceBoardSvr/UpdateTicketTemplateHistoryResponse")]
        void UpdateTicketTemplateHistory(string securityKey, TicketTemplateHistory currentTicketTemplateHistory, bool commit);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceBoardSvr/UpdateTicketTemplateHistory", ReplyAction="http://tempuri.org/IServiceBoardSvr/UpdateTicketTemplateHistoryResponse")]
        System.Threading.Tasks.Task UpdateTicketTemplateHistoryAsync(string securityKey, TicketTemplateHistory currentTicketTemplateHistory, bool commit);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceBoardSvr/DeleteTicketTemplateHistory", ReplyAction="http://tempuri.org/IServiceBoardSvr/DeleteTicketTemplateHistoryResponse")]
        void DeleteTicketTemplateHistory(string securityKey, int ticketTemplateHistoryId, bool commit);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceBoardSvr/DeleteTicketTemplateHistory", ReplyAction="http://tempuri.org/IServiceBoardSvr/DeleteTicketTemplateHistoryResponse")]
        System.Threading.Tasks.Task DeleteTicketTemplateHistoryAsync(string securityKey, int ticketTemplateHistoryId, bool commit);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceBoardSvr/CommitTicketTemplateHistory", ReplyAction="http://tempuri.org/IServiceBoardSvr/CommitTicketTemplateHistoryResponse")]
        void CommitTicketTemplateHistory(string securityKey);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceBoardSvr/CommitTicketTemplateHistory", ReplyAction="http://tempuri.org/IServiceBoardSvr/CommitTicketTemplateHistoryResponse")]
        System.Threading.Tasks.Task CommitTicketTemplateHistoryAsync(string securityKey);

        #region Support Products

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceBoardSvr/GetSupportProducts", ReplyAction="http://tempuri.org/IServiceBoardSvr/GetSupportProductsResponse")]
        System.Collections.Generic.List<SuppProduct> GetSupportProducts(string securityKey);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceBoardSvr/GetSupportProducts", ReplyAction="http://tempuri.org/IServiceBoardSvr/GetSupportProductsResponse")]
        System.Threading.Tasks.Task<System.Collections.Generic.List<SuppProduct>> GetSupportProductsAsync(string securityKey);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceBoardSvr/GetSupportProductById", ReplyAction="http://tempuri.org/IServiceBoardSvr/GetSupportProductByIdResponse")]
        System.Collections.Generic.List<SuppProduct> GetSupportProductById(string securityKey, int productId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceBoardSvr/GetSupportProductById", ReplyAction="http://tempuri.org/IServiceBoardSvr/GetSupportProductByIdResponse")]
        System.Threading.Tasks.Task<System.Collections.Generic.List<SuppProduct>> GetSupportProductByIdAsync(string securityKey, int productId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceBoardSvr/InsertSupportProduct", ReplyAction="http://tempuri.org/IServiceBoardSvr/InsertSupportProductResponse")]
        SuppProduct InsertSupportProduct(string securityKey, SuppProduct suppProduct, bool commit);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceBoardSvr/InsertSupportProduct", ReplyAction="http://tempuri.org/IServiceBoardSvr/InsertSupportProductResponse")]
        System.Threading.Tasks.Task<SuppProduct> InsertSupportProductAsync(string securityKey, SuppProduct suppProduct, bool commit);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceBoardSvr/UpdateSupportProduct", ReplyAction="http://tempuri.org/IServiceBoardSvr/UpdateSupportProductResponse")]
        void UpdateSupportProduct(string securityKey, SuppProduct currentSuppProduct, bool commit);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceBoardSvr/UpdateSupportProduct", ReplyAction="http://tempuri.org/IServiceBoardSvr/UpdateSupportProductResponse")]
        System.Threading.Tasks.Task UpdateSupportProductAsync(string securityKey, SuppProduct currentSuppProduct, bool commit);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceBoardSvr/DeleteSupportProduct", ReplyAction="http://tempuri.org/IServiceBoardSvr/DeleteSupportProductResponse")]
        void DeleteSupportProduct(string securityKey, int supportProductId, bool commit);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceBoardSvr/DeleteSupportProduct", ReplyAction="http://tempuri.org/IServiceBoardSvr/DeleteSupportProductResponse")]
        System.Threading.Tasks.Task DeleteSupportProductAsync(string securityKey, int supportProductId, bool commit);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceBoardSvr/CommitSupportProduct", ReplyAction="http://tempuri.org/IServiceBoardSvr/CommitSupportProductResponse")]
        void CommitSupportProduct(string securityKey);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceBoardSvr/CommitSupportProduct", ReplyAction="http://tempuri.org/IServiceBoardSvr/CommitSupportProductResponse")]
        System.Threading.Tasks.Task CommitSupportProductAsync(string securityKey);

        #endregion

        #region Support Modules

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceBoardSvr/GetSupportModules", ReplyAction="http://tempuri.org/IServiceBoardSvr/GetSupportModulesResponse")]
        System.Collections.Generic.List<SuppModule> GetSupportModules(string securityKey);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceBoardSvr/GetSupportModules", ReplyAction="http://tempuri.org/IServiceBoardSvr/GetSupportModulesResponse")]
        System.Threading.Tasks.Task<System.Collections.Generic.List<SuppModule>> GetSupportModulesAsync(string securityKey);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceBoardSvr/GetSupportModulesByProductId", ReplyAction="http://tempuri.org/IServiceBoardSvr/GetSupportModulesByProductIdResponse")]
        System.Collections.Generic.List<SuppModule> GetSupportModulesByProductId(string securityKey, int productId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceBoardSvr/GetSupportModulesByProductId", ReplyAction="http://tempuri.org/IServiceBoardSvr/GetSupportModulesByProductIdResponse")]
        System.Threading.Tasks.Task<System.Collections.Generic.List<SuppModule>> GetSupportModulesByProductIdAsync(string securityKey, int productId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceBoardSvr/InsertSupportModule", ReplyAction="http://tempuri.org/IServiceBoardSvr/InsertSupportModuleResponse")]
        SuppModule InsertSupportModule(string securityKey, SuppModule suppModule, bool commit);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceBoardSvr/InsertSupportModule", ReplyAction="http://tempuri.org/IServiceBoardSvr/InsertSupportModuleResponse")]
        System.Threading.Tasks.Task<SuppModule> InsertSupportModuleAsync(string securityKey, SuppModule suppModule, bool commit);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceBoardSvr/UpdateSupportModule", ReplyAction="http://tempuri.org/IServiceBoardSvr/UpdateSupportModuleResponse")]
        void UpdateSupportModule(string securityKey, SuppModule currentSuppProduct, bool commit);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceBoardSvr/UpdateSupportModule", ReplyAction="http://tempuri.org/IServiceBoardSvr/UpdateSupportModuleResponse")]
        System.Threading.Tasks.Task UpdateSupportModuleAsync(string securityKey, SuppModule currentSuppProduct, bool commit);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceBoardSvr/DeleteSupportModule", ReplyAction="http://tempuri.org/IServiceBoardSvr/DeleteSupportModuleResponse")]
        void DeleteSupportModule(string securityKey, int supportModuleId, bool commit);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceBoardSvr/DeleteSupportModule", ReplyAction="http://tempuri.org/IServiceBoardSvr/DeleteSupportModuleResponse")]
        System.Threading.Tasks.Task DeleteSupportModuleAsync(string securityKey, int supportModuleId, bool commit);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceBoardSvr/CommitSupportModule", ReplyAction="http://tempuri.org/IServiceBoardSvr/CommitSupportModuleResponse")]
        void CommitSupportModule(string securityKey);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceBoardSvr/CommitSupportModule", ReplyAction="http://tempuri.org/IServiceBoardSvr/CommitSupportModuleResponse")]
        System.Threading.Tasks.Task CommitSupportModuleAsync(string securityKey);

        #endregion

        #region Support Headlines

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceBoardSvr/GetSupportHeadlines", ReplyAction="http://tempuri.org/IServiceBoardSvr/GetSupportHeadlinesResponse")]
        System.Collections.Generic.List<SuppHeadline> GetSupportHeadlines(string securityKey);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceBoardSvr/GetSupportHeadlines", ReplyAction="http://tempuri.org/IServiceBoardSvr/GetSupportHeadlinesResponse")]
        System.Threading.Tasks.Task<System.Collections.Generic.List<SuppHeadline>> GetSupportHeadlinesAsync(string securityKey);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceBoardSvr/GetSupportHeadlinesByModuleId", ReplyAction="http://tempuri.org/IServiceBoardSvr/GetSupportHeadlinesByModuleIdResponse")]
        System.Collections.Generic.List<SuppHeadline> GetSupportHeadlinesByModuleId(string securityKey, int moduleId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceBoardSvr/GetSupportHeadlinesByModuleId", ReplyAction="http://tempuri.org/IServiceBoardSvr/GetSupportHeadlinesByModuleIdResponse")]
        System.Threading.Tasks.Task<System.Collections.Generic.List<SuppHeadline>> GetSupportHeadlinesByModuleIdAsync(string securityKey, int moduleId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceBoardSvr/InsertSupportHeadline", ReplyAction="http://tempuri.org/IServiceBoardSvr/InsertSupportHeadlineResponse")]
        SuppHeadline InsertSupportHeadline(string securityKey, SuppHeadline suppHeadline, bool commit);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceBoardSvr/InsertSupportHeadline", ReplyAction="http://tempuri.org/IServiceBoardSvr/InsertSupportHeadlineResponse")]
        System.Threading.Tasks.Task<SuppHeadline> InsertSupportHeadlineAsync(string securityKey, SuppHeadline suppHeadline, bool commit);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceBoardSvr/UpdateSupportHeadline", ReplyAction="http://tempuri.org/IServiceBoardSvr/UpdateSupportHeadlineResponse")]
        void UpdateSupportHeadline(string securityKey, SuppHeadline currentSuppHeadline, bool commit);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceBoardSvr/UpdateSupportHeadline", ReplyAction="http://tempuri.org/IServiceBoardSvr/UpdateSupportHeadlineResponse")]
        System.Threading.Tasks.Task UpdateSupportHeadlineAsync(string securityKey, SuppHeadline currentSuppHeadline, bool commit);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceBoardSvr/DeleteSupportHeadline", ReplyAction="http://tempuri.org/IServiceBoardSvr/DeleteSupportHeadlineResponse")]
        void DeleteSupportHeadline(string securityKey, int supportHeadlineId, bool commit);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceBoardSvr/DeleteSupportHeadline", ReplyAction="http://tempuri.org/IServiceBoardSvr/DeleteSupportHeadlineResponse")]
        System.Threading.Tasks.Task DeleteSupportHeadlineAsync(string securityKey, int supportHeadlineId, bool commit);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceBoardSvr/CommitSuppHeadline", ReplyAction="http://tempuri.org/IServiceBoardSvr/CommitSuppHeadlineResponse")]
        void CommitSuppHeadline(string securityKey);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceBoardSvr/CommitSuppHeadline", ReplyAction="http://tempuri.org/IServiceBoardSvr/CommitSuppHeadlineResponse")]
        System.Threading.Tasks.Task CommitSuppHeadlineAsync(string securityKey);
        
        #endregion

        #region Support Content

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceBoardSvr/GetSupportContent", ReplyAction="http://tempuri.org/IServiceBoardSvr/GetSupportContentResponse")]
        System.Collections.Generic.List<SuppContent> GetSupportContent(string securityKey);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceBoardSvr/GetSupportContent", ReplyAction="http://tempuri.org/IServiceBoardSvr/GetSupportContentResponse")]
        System.Threading.Tasks.Task<System.Collections.Generic.List<SuppContent>> GetSupportContentAsync(string securityKey);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceBoardSvr/GetSupportContentByHeadlineId", ReplyAction="http://tempuri.org/IServiceBoardSvr/GetSupportContentByHeadlineIdResponse")]
        System.Collections.Generic.List<SuppContent> GetSupportContentByHeadlineId(string securityKey, int headlineId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceBoardSvr/GetSupportContentByHeadlineId", ReplyAction="http://tempuri.org/IServiceBoardSvr/GetSupportContentByHeadlineIdResponse")]
        System.Threading.Tasks.Task<System.Collections.Generic.List<SuppContent>> GetSupportContentByHeadlineIdAsync(string securityKey, int headlineId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceBoardSvr/InsertSupportContent", ReplyAction="http://tempuri.org/IServiceBoardSvr/InsertSupportContentResponse")]
        SuppContent InsertSupportContent(string securityKey, SuppContent suppContent, bool commit);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceBoardSvr/InsertSupportContent", ReplyAction="http://tempuri.org/IServiceBoardSvr/InsertSupportContentResponse")]
        System.Threading.Tasks.Task<SuppContent> InsertSupportContentAsync(string securityKey, SuppContent suppContent, bool commit);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceBoardSvr/UpdateSupportContent", ReplyAction="http://tempuri.org/IServiceBoardSvr/UpdateSupportContentResponse")]
        void UpdateSupportContent(string securityKey, SuppContent currentSuppContent, bool commit);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceBoardSvr/UpdateSupportContent", ReplyAction="http://tempuri.org/IServiceBoardSvr/UpdateSupportContentResponse")]
        System.Threading.Tasks.Task UpdateSupportContentAsync(string securityKey, SuppContent currentSuppContent, bool commit);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceBoardSvr/DeleteSupportContent", ReplyAction="http://tempuri.org/IServiceBoardSvr/DeleteSupportContentResponse")]
        void DeleteSupportContent(string securityKey, int supportContentId, bool commit);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceBoardSvr/DeleteSupportContent", ReplyAction="http://tempuri.org/IServiceBoardSvr/DeleteSupportContentResponse")]
        System.Threading.Tasks.Task DeleteSupportContentAsync(string securityKey, int supportContentId, bool commit);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceBoardSvr/CommitSupportContent", ReplyAction="http://tempuri.org/IServiceBoardSvr/CommitSupportContentResponse")]
        void CommitSupportContent(string securityKey);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceBoardSvr/CommitSupportContent", ReplyAction="http://tempuri.org/IServiceBoardSvr/CommitSupportContentResponse")]
        System.Threading.Tasks.Task CommitSupportContentAsync(string securityKey);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceBoardSvr/SearchSupportContentByProductIdAndText", ReplyAction="http://tempuri.org/IServiceBoardSvr/SearchSupportContentByProductIdAndTextResponse")]
        System.Collections.Generic.List<SupportView> SearchSupportContentByProductIdAndText(string securityKey, int productId, string text);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceBoardSvr/SearchSupportContentByProductIdAndText", ReplyAction="http://tempuri.org/IServiceBoardSvr/SearchSupportContentByProductIdAndTextResponse")]
        System.Threading.Tasks.Task<System.Collections.Generic.List<SupportView>> SearchSupportContentByProductIdAndTextAsync(string securityKey, int productId, string text);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceBoardSvr/SearchSupportContentById", ReplyAction="http://tempuri.org/IServiceBoardSvr/SearchSupportContentByIdResponse")]
        System.Collections.Generic.List<SupportView> SearchSupportContentById(string securityKey, int productId, int moduleId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceBoardSvr/SearchSupportContentById", ReplyAction="http://tempuri.org/IServiceBoardSvr/SearchSupportContentByIdResponse")]
        System.Threading.Tasks.Task<System.Collections.Generic.List<SupportView>> SearchSupportContentByIdAsync(string securityKey, int productId, int moduleId);
        
        #endregion

        #region Video

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceBoardSvr/GetVideoDirectories", ReplyAction="http://tempuri.org/IServiceBoardSvr/GetVideoDirectoriesResponse")]
        System.Collections.Generic.List<VideoDirectory> GetVideoDirectories(string securityKey, System.Collections.Generic.List<int> directoryIDs, System.Nullable<bool> isVisible, System.Nullable<bool> isActive);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceBoardSvr/GetVideoDirectories", ReplyAction="http://tempuri.org/IServiceBoardSvr/GetVideoDirectoriesResponse")]
        System.Threading.Tasks.Task<System.Collections.Generic.List<VideoDirectory>> GetVideoDirectoriesAsync(string securityKey, System.Collections.Generic.List<int> directoryIDs, System.Nullable<bool> isVisible, System.Nullable<bool> isActive);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceBoardSvr/SaveVideoDirectory", ReplyAction="http://tempuri.org/IServiceBoardSvr/SaveVideoDirectoryResponse")]
        VideoDirectory SaveVideoDirectory(string securityKey, VideoDirectory directory);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceBoardSvr/SaveVideoDirectory", ReplyAction="http://tempuri.org/IServiceBoardSvr/SaveVideoDirectoryResponse")]
        System.Threading.Tasks.Task<VideoDirectory> SaveVideoDirectoryAsync(string securityKey, VideoDirectory directory);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceBoardSvr/SaveVideo", ReplyAction="http://tempuri.org/IServiceBoardSvr/SaveVideoResponse")]
        Video SaveVideo(string securityKey, Video video);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceBoardSvr/SaveVideo", ReplyAction="http://tempuri.org/IServiceBoardSvr/SaveVideoResponse")]
        System.Threading.Tasks.Task<Video> SaveVideoAsync(string securityKey, Video video);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceBoardSvr/SearchVideos", ReplyAction="http://tempuri.org/IServiceBoardSvr/SearchVideosResponse")]
        System.Collections.Generic.List<Video> SearchVideos(string securityKey, VideoFilter filter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceBoardSvr/SearchVideos", ReplyAction="http://tempuri.org/IServiceBoardSvr/SearchVideosResponse")]
        System.Threading.Tasks.Task<System.Collections.Generic.List<Video>> SearchVideosAsync(string securityKey, VideoFilter filter);

        #endregion

        #region Tag

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceBoardSvr/GetTags", ReplyAction="http://tempuri.org/IServiceBoardSvr/GetTagsResponse")]
        System.Collections.Generic.List<Tag> GetTags(string securityKey);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceBoardSvr/GetTags", ReplyAction="http://tempuri.org/IServiceBoardSvr/GetTagsResponse")]
        System.Threading.Tasks.Task<System.Collections.Generic.List<Tag>> GetTagsAsync(string securityKey);

        #endregion

        #region Statistics

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceBoardSvr/AddVideoUsageEntry", ReplyAction="http://tempuri.org/IServiceBoardSvr/AddVideoUsageEntryResponse")]
        void AddVideoUsageEntry(string securityKey, string companyID, int employeeID, int videoID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceBoardSvr/AddVideoUsageEntry", ReplyAction="http://tempuri.org/IServiceBoardSvr/AddVideoUsageEntryResponse")]
        System.Threading.Tasks.Task AddVideoUsageEntryAsync(string securityKey, string companyID, int employeeID, int videoID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceBoardSvr/GetVideoViewCount", ReplyAction="http://tempuri.org/IServiceBoardSvr/GetVideoViewCountResponse")]
        int GetVideoViewCount(string securityKey, VideoUsageStatisticFilter filter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceBoardSvr/GetVideoViewCount", ReplyAction="http://tempuri.org/IServiceBoardSvr/GetVideoViewCountResponse")]
        System.Threading.Tasks.Task<int> GetVideoViewCountAsync(string securityKey, VideoUsageStatisticFilter filter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceBoardSvr/GetVideoUsageStatistic", ReplyAction="http://tempuri.org/IServiceBoardSvr/GetVideoUsageStatisticResponse")]
        System.Collections.Generic.List<VideoUsageStatistic> GetVideoUsageStatistic(string securityKey, VideoUsageStatisticFilter filter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceBoardSvr/GetVideoUsageStatistic", ReplyAction="http://tempuri.org/IServiceBoardSvr/GetVideoUsageStatisticResponse")]
        System.Threading.Tasks.Task<System.Collections.Generic.List<VideoUsageStatistic>> GetVideoUsageStatisticAsync(string securityKey, VideoUsageStatisticFilter filter);
        #endregion Statistics
    }
}

#pragma warning restore 1591
