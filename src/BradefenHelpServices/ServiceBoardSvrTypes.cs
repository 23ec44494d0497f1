/*
 * Plain data contracts for the help service: a support product holds modules, a module holds
 * headlines and a headline holds contents, each child carrying its parent's ID and also sitting in
 * its parent's list, while a video names its directory by DirectoryID. ServiceBoardStore fills in
 * the IDs on insert or save, so new objects go out with them at 0. The nullable members of
 * VideoFilter mean "any" when null, so an empty VideoFilter matches every video.
 */
namespace TaldaLia.Bradefen.Help.BradefenHelpServices {
    using System;
    using System.Collections.Generic;

    // The data contracts of IServiceBoardSvr, with the members this library and the stand-in server use.

    public class SuppProduct {
        public int ProductId { get; set; }
        public string ProductName { get; set; }
        public string ProductDescription { get; set; }
        public bool IsVisible { get; set; }
        public int SortOrder { get; set; }
        public DateTime CreatedDate { get; set; }
        /// <summary>
        /// Filled with the product's modules when read from ServiceBoardStore; its updates leave
        /// the stored child list untouched, so modules change only through their own calls.
        /// </summary>
        public List<SuppModule> SuppModules { get; set; }
    }

    public class SuppModule {
        public int ModuleId { get; set; }
        /// <summary>
        /// Must name a stored product: the insert looks the parent up with Single and fails when no
        /// product has this ID.
        /// </summary>
        public int ProductId { get; set; }
        public string ModuleName { get; set; }
        public bool IsVisible { get; set; }
        public int SortOrder { get; set; }
        public DateTime CreatedDate { get; set; }
        public List<SuppHeadline> SuppHeadlines { get; set; }
    }

    public class SuppHeadline {
        public int HeadlineId { get; set; }
        public int ModuleId { get; set; }
        public string Headline { get; set; }
        public string Description { get; set; }
        public bool IsVisible { get; set; }
        public int SortOrder { get; set; }
        public DateTime CreatedDate { get; set; }
        public List<SuppContent> SuppContents { get; set; }
    }

    public class SuppContent {
        /// <summary>
        /// The content's own ID, assigned on insert and used to update and delete it; HeadlineId
        /// names the parent.
        /// </summary>
        public int TopicId { get; set; }
        public int HeadlineId { get; set; }
        public string SubHeadline { get; set; }
        public bool IsVisible { get; set; }
        public int SortOrder { get; set; }
        public DateTime CreatedDate { get; set; }
        /// <summary>
        /// One string matched whole by the search's LIKE pattern, so "excel" finds only that exact
        /// text while "%excel%" finds it anywhere in the string.
        /// </summary>
        public string Tags { get; set; }
        public string PlainText { get; set; }
        public string HtmlContent { get; set; }
        public List<SuppContentVideo> SuppContentVideos { get; set; }
    }

    public class SuppContentVideo {
    }

    /// <summary>A search hit: one entry with the topic it stands under.</summary>
    public class SupportView {
        public string Headline { get; set; }
        public string SubHeadline { get; set; }
        public string Tags { get; set; }
        public string HtmlContent { get; set; }
        public bool ContentIsVisible { get; set; }
    }

    public class VideoDirectory {
        public int ID { get; set; }
        public int? ParentID { get; set; }
        public string Caption { get; set; }
        public int SortOrder { get; set; }
        public bool IsVisible { get; set; }
        public bool IsActive { get; set; }
    }

    public class Video {
        public int ID { get; set; }
        public int DirectoryID { get; set; }
        public string Caption { get; set; }
        public bool IsVisible { get; set; }
        public bool IsActive { get; set; }
        public List<Tag> Tags { get; set; }
    }

    public class Tag {
        public string Name { get; set; }
    }

    public class VideoFilter {
        public string SearchText { get; set; }
        /// <summary>
        /// Null lets every directory through; an empty list lets none, as Contains never holds for
        /// it.
        /// </summary>
        public List<int> DirectoryIDs { get; set; }
        public bool? IsVisible { get; set; }
        public bool? IsActive { get; set; }
    }

    public class VideoUsageStatisticFilter {
        public string CompanyID { get; set; }
        public int EmployeeID { get; set; }
    }

    public class VideoUsageStatistic {
        public string CompanyID { get; set; }
        public int EmployeeID { get; set; }
        public int VideoID { get; set; }
    }

    public class ModuleVersion {
    }

    public class ReleaseNote {
    }

    public class Category {
    }

    public class TicketTemplate {
    }

    public class TicketTemplateHistory {
    }
}
