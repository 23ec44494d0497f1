/*
 * Wraps a WCF service client so the video portal can list and save video directories, videos and
 * tags, and can record or read which videos the current employee has watched. The constructor
 * fixes the admin flag, company and employee for the lifetime of the instance, and builds the
 * client once. Every call passes the same security key as its first argument. Outside admin mode,
 * the read calls ask only for visible entries. The usage-tracking methods skip the service when no
 * company or employee is known.
 */
namespace TaldaLia.Bradefen.Help.VideoPortal
{
    using TaldaLia.Bradefen.Help.BradefenHelpServices;
    using System;
    using System.Collections.Generic;
    using System.ServiceModel;
    using System.Linq;
    using System.Threading.Tasks;
    using System.Xml;

    internal class DefaultVideoPortalApi : IVideoPortalApi
    {
        private const string SecurityKey = "<SECURITY_KEY>";

        public bool AdminMode { get; }

        public string CompanyID { get; }

        public int CurrentEmployeeID { get; }

        public IServiceBoardSvr Service { get; }

        public DefaultVideoPortalApi(bool adminMode, string companyID, int currentEmployeeID)
        {
            this.AdminMode = adminMode;
            this.CompanyID = companyID;
            this.CurrentEmployeeID = currentEmployeeID;

            // Ten-minute timeouts and quotas raised to int.MaxValue let large directory and video
            // lists come back without the binding rejecting the message for its size or depth.
            var binding = new BasicHttpBinding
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
            // The endpoint is taken from the BRADEFEN_HELP_SERVICE_URL environment variable when
            // it is set; otherwise a fixed default address is used.
            EndpointAddress endpoint = new EndpointAddress(Environment.GetEnvironmentVariable("BRADEFEN_HELP_SERVICE_URL") ?? "http://videoportal.example/ServiceBoardBusinessServer/ServiceBoardSvr.svc");

            this.Service = new ServiceBoardSvrClient(binding, endpoint);
        }

        public Task<List<VideoDirectory>> GetVideoDirectories()
        {
            // The third argument is null in admin mode and true otherwise, the same choice
            // GetVideos makes for IsVisible.
            return this.Service.GetVideoDirectoriesAsync(SecurityKey, null, this.AdminMode ? (bool?)null : true, true);
        }

        public Task<VideoDirectory> SaveVideoDirectory(VideoDirectory directory)
        {
            return this.Service.SaveVideoDirectoryAsync(SecurityKey, directory);
        }

        public Task<List<Video>> GetVideos(string searchText, int? directoryID)
        {   
            var filter = new VideoFilter
            {
                SearchText = searchText,
                DirectoryIDs = directoryID == null ? null : new List<int> { directoryID.Value },
                IsVisible = this.AdminMode ? default(bool?) : true,
                IsActive = true
            };

            return this.Service.SearchVideosAsync(SecurityKey, filter);
        }

        public Task<Video> SaveVideo(Video video)
        {
            return this.Service.SaveVideoAsync(SecurityKey, video);
        }

        public Task<List<Tag>> GetTags()
        {
            return this.Service.GetTagsAsync(SecurityKey);
        }

        public Task MarkVideoAsSeen(int videoID)
        {
            // Without a company ID or a positive employee ID there is no one to record usage for,
            // so the method returns an already completed task and never calls the service.
            if (string.IsNullOrWhiteSpace(this.CompanyID) || this.CurrentEmployeeID <= 0)
                return Task.FromResult((object)null);

            return this.Service.AddVideoUsageEntryAsync(SecurityKey, this.CompanyID, this.CurrentEmployeeID, videoID);
        }

        public async Task<List<int>> GetSeenVideoIDs()
        {
            // Same guard as MarkVideoAsSeen; returning an empty list makes every video count as
            // unseen.
            if (string.IsNullOrWhiteSpace(this.CompanyID) || this.CurrentEmployeeID <= 0)
                return new List<int>();

            var filter = new VideoUsageStatisticFilter
            {
                CompanyID = this.CompanyID,
                EmployeeID = this.CurrentEmployeeID
            };

            var seenVideoInfos = await this.Service.GetVideoUsageStatisticAsync(SecurityKey, filter);

            // Only the VideoID of each usage record is kept.
            return seenVideoInfos
                .Select(f => f.VideoID)
                .ToList();
        }
    }
}
