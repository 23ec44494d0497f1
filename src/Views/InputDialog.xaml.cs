/*
 * Modal DevExpress window that collects a caption, a visibility flag, a sort order and an optional
 * time stamp, with each editor's value exposed as a property for the caller to set before showing
 * it and read afterwards. Save closes it with a true result only when the caption is not blank,
 * and Enter in the caption box takes the same path.
 */
using System;
using System.Windows;
using System.Windows.Input;
using DevExpress.Xpf.Core;

namespace TaldaLia.Bradefen.Help.Views;

public partial class InputDialog : DXWindow
{
    public InputDialog()
    {
        InitializeComponent();
    }

    public string InputText
    {
        get => CaptionTextEdit.Text;
        set => CaptionTextEdit.Text = value;
    }

    public bool IsObjectVisible
    {
        // An indeterminate check box reads as false.
        get => IsVisibleCheckEdit.IsChecked.GetValueOrDefault();
        set => IsVisibleCheckEdit.IsChecked = value;
    }

    public int SortOrder
    {
        // An empty editor reads as 0, since Convert.ToInt32 maps a null object to 0.
        get => Convert.ToInt32(SortOrderSpinEdit.EditValue);
        set => SortOrderSpinEdit.EditValue = value;
    }

    public DateTime? TimeStamp
    {
        get => TimeStampDatePicker.SelectedDate;
        set => TimeStampDatePicker.SelectedDate = value;
    }

    private void CancelButton_Click(object sender, RoutedEventArgs e)
    {
        DialogResult = false;
    }

    private void SaveButton_OnClick(object sender, RoutedEventArgs e)
    {
        if (string.IsNullOrWhiteSpace(InputText))
            return;
        DialogResult = true;
    }

    private void CaptionTextEdit_OnKeyDown(object sender, KeyEventArgs e)
    {
        if (e.Key == Key.Enter)
        {
            SaveButton_OnClick(this, null);
        }
    }

    private void InputDialog_OnLoaded(object sender, RoutedEventArgs e)
    {
        CaptionTextEdit.Focus();
    }
}
