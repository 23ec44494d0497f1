/*
 * Hosts the news list and its detail area on top of the NewsViewModel taken from DataContext. Two
 * dependency properties drive it. ProductID rebuilds the product filter and reloads the news.
 * CompactMode hides the detail group, so a double-click opens a separate NewsDialog instead. The
 * selected item is copied into the detail fields on a double-click or when Enter is pressed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using DevExpress.Mvvm;

namespace TaldaLia.Bradefen.Help.Views;

public partial class NewsView : UserControl
{
    public static readonly DependencyProperty ProductIDProperty =
        DependencyProperty.Register("ProductID", typeof(int), typeof(NewsView),
                                    new PropertyMetadata(0, ProductIDChangedCallback));

    public static readonly DependencyProperty CompactModeProperty =
        DependencyProperty.Register("CompactMode", typeof(bool), typeof(NewsView),
                                    new PropertyMetadata(false, CompactModeChangedCallback));

    /// <summary>
    /// Every member below depends on DataContext being a NewsViewModel once InitializeComponent has
    /// run.
    /// </summary>
    internal NewsViewModel ViewModel => (NewsViewModel)DataContext;

    public NewsView()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Chains to the parameterless constructor first, so InitializeComponent has run before
    /// ViewModel is read and the refresh starts.
    /// </summary>
    public NewsView(IList<int> productIDFilter) : this()
    {
        ViewModel.Initialize(productIDFilter);
    }

    public DateTime? LatestNewsDate()
    {
        // Null when the list is null or empty; otherwise the newest time stamp.
        return ViewModel.NewsList?.OrderByDescending(o => o.TimeStamp)?.FirstOrDefault()?.TimeStamp;
    }

    public async Task RefreshAsync()
    {
        await ViewModel.RefreshAsync();
    }

    private void ListBox_MouseDoubleClick(object sender, MouseButtonEventArgs e)
    {
        ViewModel.LoadSelectedNews();
        // Outside compact mode the detail group already shows the loaded fields.
        if (!CompactMode) return;
        NewsDialog dlg = new();
        dlg.ShowNews(ViewModel.CurrentNewsTimeStamp, ViewModel.CurrentNewsProduct, ViewModel.CurrentNewsCategory,
                     ViewModel.CurrentNewsTitle, ViewModel.CurrentNewsHtmlContent);
    }

    private void ListBox_KeyUp(object sender, KeyEventArgs e)
    {
        if (e.Key == Key.Enter)
        {
            ViewModel.LoadSelectedNews();
            e.Handled = true;
        }
    }

    private static void ProductIDChangedCallback(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        NewsView view = (NewsView)d;
        // Zero or a negative value gives an empty filter, which RefreshAsync treats as all
        // products. For example, 5 gives the filter {5}, so only product 5's news is listed.
        if (view.ProductID > 0)
        {
            view.ViewModel.Initialize(new List<int> {
                view.ProductID
            });
        }
        else
        {
            view.ViewModel.Initialize(new List<int>());
        }
    }

    public int ProductID
    {
        get => (int)GetValue(ProductIDProperty);
        set => SetValue(ProductIDProperty, value);
    }

    private static void CompactModeChangedCallback(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        NewsView view = (NewsView)d;
        if (view.CompactMode)
        {
            view.grpSelectedNews.Visibility = Visibility.Collapsed;
            // NaN lets the group size itself to its content, while the non-compact layout fixes it
            // at 230.
            view.grpAdditionalNews.Height = double.NaN;
            return;
        }

        view.grpSelectedNews.Visibility = Visibility.Visible;
        view.grpAdditionalNews.Height = 230d;
    }

    public bool CompactMode
    {
        get => (bool)GetValue(CompactModeProperty);
        set => SetValue(CompactModeProperty, value);
    }
}
