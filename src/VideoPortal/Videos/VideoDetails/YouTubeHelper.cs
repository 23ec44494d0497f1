/*
 * Provides an attached string property that, when set on a WPF WebBrowser, loads an embedded
 * YouTube player for that URL. The change callback pulls the video ID out of the new value and
 * wraps it in a minimal full-size HTML page with an embed iframe. It then has the browser navigate
 * to that page as a string. On any other element the value is only stored and nothing is shown.
 */
namespace TaldaLia.Bradefen.Help.VideoPortal.Videos.VideoDetails
{
    using TaldaLia.Bradefen.Help.Helpers;
    using System;
    using System.Linq;
    using System.Text;
    using System.Windows;
    using System.Windows.Controls;

    internal class YouTubeHelper
    {
        /// <summary>
        /// Registered with a default of null and a change callback, so every new value rebuilds and
        /// reloads the player page.
        /// </summary>
        public static readonly DependencyProperty YouTubeUrlProperty =
            DependencyProperty.RegisterAttached("YouTubeUrl", typeof(string), typeof(YouTubeHelper),
                new PropertyMetadata(null, PropertyChangedCallback));

        public static void SetYouTubeUrl(DependencyObject element, string value)
        {
            element.SetValue(YouTubeUrlProperty, value);
        }
        public static string GetYouTubeUrl(DependencyObject element)
        {
            return (string)element.GetValue(YouTubeUrlProperty);
        }

        private static void PropertyChangedCallback(DependencyObject dependencyObject, DependencyPropertyChangedEventArgs dependencyPropertyChangedEventArgs)
        {
            // Only WebBrowser targets can render the page, so other element types are ignored
            // here.
            if (dependencyObject is WebBrowser webBrowser)
            {
                var youTubeUrl = (string)dependencyPropertyChangedEventArgs.NewValue;

                var html = GetYouTubeHtml(youTubeUrl.GetYouTubeId());
                try
                {
                    // Any exception thrown while loading the generated page is caught and
                    // discarded here.
                    webBrowser.NavigateToString(html);
                }
                catch (Exception)
                {
                }
            }
        }

        private static string GetYouTubeHtml(string videoId)
        {
            StringBuilder sb = new StringBuilder();

            sb.Append("<html>");
            sb.Append("    <head>");
            // This asks the IE-based WebBrowser control to render in IE10 document mode instead of
            // its older default mode.
            sb.Append("        <meta http-equiv=\"X-UA-Compatible\" content=\"IE=10\">");
            sb.Append("        <meta name=\"viewport\" content=\"width=device-width; height=device-height;\">");
            sb.Append("    </head>");
            // Zero margins, hidden vertical overflow and a fixed full-size div let the iframe fill
            // the control without a scrollbar.
            sb.Append("    <body marginheight=\"0\" marginwidth=\"0\" leftmargin=\"0\" topmargin=\"0\" bottommargin=\"0\" rightmargin=\"0\" style=\"overflow-y: hidden; margin: 0px; padding: 0px;\">");
            sb.Append("        <div style=\"position:fixed; width:100%; height:100%\">");
            // A null ID becomes an empty string, and the ID is URL-escaped before it goes into the
            // embed path; controls=1 shows the player controls.
            sb.Append("            <iframe style=\"border:none; display:block; width: 100%; height: 100%;\" src=\"https://www.youtube.com/embed/" + Uri.EscapeDataString(videoId ?? string.Empty) + "?controls=1\"></iframe>");
            sb.Append("        </div>");
            sb.Append("    </body>");
            sb.Append("</html>");

            return sb.ToString();
        }
    }
}
