/*
 * Lists the kinds a navigation item can have, from Loading to ContentItem.
 */
namespace TaldaLia.Bradefen.Help.Navigations;

public enum NavigationItemKind
{
    Loading,
    Product,
    Module,
    Headline,
    ContentItem
}
