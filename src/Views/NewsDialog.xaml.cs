/*
 * Shows one news entry read-only: ShowNews fills the header fields and the HTML body, then blocks
 * in ShowDialog until the window closes.
 */
using System;
using System.Windows;

namespace TaldaLia.Bradefen.Help.Views;

/// <summary>
///     Interaktionslogik für NewsDialog.xaml
/// </summary>
public partial class NewsDialog : Window
{
    public NewsDialog()
    {
        InitializeComponent();
    }

    public void ShowNews(DateTime? timeStamp, string product, string category, string title, string htmlText)
    {
        // A missing time stamp leaves the field blank.
        txtTimeStamp.Text = timeStamp?.ToString("d") ?? string.Empty;
        txtProduct.Text = product;
        txtCategory.Text = category;
        txtTitle.Text = title;
        RichTextControl.HtmlText = htmlText;
        ShowDialog();
    }
}
