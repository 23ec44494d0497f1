// Stand-in for the DevExpress WPF controls that Bradefen.Help uses (the registry serves no DevExpress package):
// plain WPF controls under the DevExpress XAML namespaces.
using System.Net;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.devexpress.com/winfx/2008/xaml/core", "DevExpress.Xpf.Core")]
[assembly: XmlnsDefinition("http://schemas.devexpress.com/winfx/2008/xaml/editors", "DevExpress.Xpf.Editors")]
[assembly: XmlnsDefinition("http://schemas.devexpress.com/winfx/2008/xaml/layoutcontrol", "DevExpress.Xpf.LayoutControl")]
[assembly: XmlnsDefinition("http://schemas.devexpress.com/winfx/2008/xaml/richedit", "DevExpress.Xpf.RichEdit")]

namespace DevExpress.Xpf.Core
{
    public class DXWindow : Window
    {
    }

    public static class DXMessageBox
    {
        public static MessageBoxResult Show(string messageBoxText) => Show(null, messageBoxText);

        public static MessageBoxResult Show(Window owner, string messageBoxText) => Show(owner, messageBoxText, string.Empty, MessageBoxButton.OK);

        public static MessageBoxResult Show(Window owner, string messageBoxText, string caption, MessageBoxButton button) =>
            Show(owner, messageBoxText, caption, button, MessageBoxImage.None);

        public static MessageBoxResult Show(Window owner, string messageBoxText, string caption, MessageBoxButton button, MessageBoxImage icon) =>
            owner == null
                ? MessageBox.Show(messageBoxText, caption, button, icon)
                : MessageBox.Show(owner, messageBoxText, caption, button, icon);
    }
}

namespace DevExpress.Xpf.Editors
{
    public class TextEdit : TextBox
    {
    }

    public class SpinEdit : TextBox
    {
        public object EditValue
        {
            get => decimal.TryParse(this.Text, out var value) ? value : 0m;
            set => this.Text = Convert.ToString(value);
        }
    }

    public class CheckEdit : CheckBox
    {
    }
}

namespace DevExpress.Xpf.LayoutControl
{
    public class LayoutGroup : DockPanel
    {
        public Orientation Orientation { get; set; } = Orientation.Horizontal;

        protected override Size MeasureOverride(Size constraint)
        {
            foreach (UIElement child in this.InternalChildren)
            {
                SetDock(child, this.Orientation == Orientation.Horizontal ? Dock.Left : Dock.Top);
            }
            return base.MeasureOverride(constraint);
        }
    }
}

namespace DevExpress.Xpf.RichEdit
{
    public class RibbonTabHeaderMode
    {
        public bool ShowPageHeadersInFormView { get; set; }
    }

    /// <summary>
    /// Holds its HtmlText and shows it as markup; PlainText gives the text of that HTML.
    /// </summary>
    public class RichEditControl : TextBox
    {
        public static readonly DependencyProperty HtmlTextProperty = DependencyProperty.Register(nameof(HtmlText), typeof(string), typeof(RichEditControl),
            new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, OnHtmlTextChanged));

        public static readonly DependencyProperty PlainTextProperty = DependencyProperty.Register(nameof(PlainText), typeof(string), typeof(RichEditControl));

        public static readonly DependencyProperty ReadOnlyProperty = DependencyProperty.Register(nameof(ReadOnly), typeof(bool), typeof(RichEditControl),
            new PropertyMetadata(false, (d, e) => ((RichEditControl)d).IsReadOnly = (bool)e.NewValue));

        public RichEditControl()
        {
            this.AcceptsReturn = true;
            this.TextWrapping = TextWrapping.Wrap;
            this.VerticalScrollBarVisibility = ScrollBarVisibility.Auto;
        }

        public string HtmlText
        {
            get => (string)this.GetValue(HtmlTextProperty);
            set => this.SetValue(HtmlTextProperty, value);
        }

        public string PlainText
        {
            get => (string)this.GetValue(PlainTextProperty);
            set => this.SetValue(PlainTextProperty, value);
        }

        public bool ReadOnly
        {
            get => (bool)this.GetValue(ReadOnlyProperty);
            set => this.SetValue(ReadOnlyProperty, value);
        }

        public RibbonTabHeaderMode RibbonTabHeaderMode { get; set; }

        protected override void OnTextChanged(TextChangedEventArgs e)
        {
            base.OnTextChanged(e);
            if (this.Text != (this.HtmlText ?? string.Empty))
            {
                // Typing stores the box's raw text as HtmlText, so the user edits the markup
                // itself; the DevExpress RichEditControl edits formatted text and exports HTML
                // from it.
                this.SetCurrentValue(HtmlTextProperty, this.Text);
            }
        }

        private static void OnHtmlTextChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var control = (RichEditControl)d;
            var html = (string)e.NewValue ?? string.Empty;
            // The markup is shown as plain text, tags and all, where the DevExpress control
            // renders it; PlainText drops tags, decodes entities and folds whitespace, so "<p>A
            // &amp; B</p>" gives "A & B".
            control.Text = html;
            control.SetCurrentValue(PlainTextProperty, Regex.Replace(WebUtility.HtmlDecode(Regex.Replace(html, "<[^>]*>", " ")), @"\s+", " ").Trim());
        }
    }
}
