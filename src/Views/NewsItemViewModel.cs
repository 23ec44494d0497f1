/*
 * Bindable record for one news entry. NewsViewModel fills it from service content and NewsView
 * lists it, and each setter raises change notification through SetProperty.
 */
using System;
using DevExpress.Mvvm;

namespace TaldaLia.Bradefen.Help.Views;

internal class NewsItemViewModel : BindableBase
{
    private string _caption;

    private string _category;

    private string _htmlContent;

    private string _product;

    private DateTime _timeStamp;

    public string Caption
    {
        get => _caption;
        set => SetProperty(ref _caption, value);
    }

    public string Category
    {
        get => _category;
        set => SetProperty(ref _category, value);
    }

    public string Product
    {
        get => _product;
        set => SetProperty(ref _product, value);
    }

    public string HtmlContent
    {
        get => _htmlContent;
        set => SetProperty(ref _htmlContent, value);
    }

    /// <summary>
    /// Unlike NewsViewModel.CurrentNewsTimeStamp this is not nullable, and it is the sort key for
    /// the newest-first list.
    /// </summary>
    public DateTime TimeStamp
    {
        get => _timeStamp;
        set => SetProperty(ref _timeStamp, value);
    }
}
