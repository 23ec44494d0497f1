/*
 * Truncates a DateTime to whole seconds, dropping milliseconds and smaller ticks while keeping its
 * Kind.
 */
namespace TaldaLia.Bradefen.Help.Extensions;

internal static class DateTimeExtensions
{
    public static DateTime RoundToSeconds(this DateTime dateTime)
    {
        return new DateTime(dateTime.Year, dateTime.Month, dateTime.Day, dateTime.Hour, dateTime.Minute, dateTime.Second, dateTime.Kind);
    }
}
