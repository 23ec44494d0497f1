using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using TaldaLia.Bradefen.Help.Navigations;

namespace TaldaLia.Bradefen.Help.Views;

public partial class BradefenHelpView : UserControl
{
    internal BradefenHelpViewModel ViewModel => (BradefenHelpViewModel)DataContext;

    public BradefenHelpView(bool isReadOnly, IList<int> productIDFilter)
    {
        InitializeComponent();
        ViewModel.Initialize(isReadOnly, productIDFilter);
    }

    private async void NavigationTree_OnExpanded(object sender, RoutedEventArgs e)
    {
        if (((FrameworkElement)e.OriginalSource).DataContext is NavigationItem item)
        {
            await ViewModel.LoadNavigationChildrenAsync(item);
        }
    }

    private void NavigationTree_OnSelectedItemChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
    {
        ViewModel.SelectedNavigationItem = e.NewValue as NavigationItem;
    }
}

/// <summary>
/// Gives the children of one item out of the flat NavigationItems list (values: the list, then the parent's ID;
/// without an ID the roots, whose ParentID is 0), kept up to date as items are added and removed.
/// </summary>
internal class ChildNavigationItemsConverter : IMultiValueConverter
{
    public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
    {
        var parentID = values.Length > 1 ? values[1] as int? : 0;
        if (values[0] is not IList items || parentID == null)
        {
            return null;
        }

        return new ListCollectionView(items) { Filter = f => ((NavigationItem)f).ParentID == parentID };
    }

    public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
    {
        throw new NotSupportedException();
    }
}
