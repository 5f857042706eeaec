/*
 * The app's document, layout, navigation and Error page, rendered as the app joins them.
 */
using Bunit;
using SpreadJSBlazorCsv.Components;
using SpreadJSBlazorCsv.Components.Layout;
using SpreadJSBlazorCsv.Components.Pages;
using Xunit;

public class LayoutTests : BunitContext
{
    [Fact]
    public void AppAtRootRendersTheDocumentWithTheLayoutAroundHome()
    {
        // Loose mode lets JavaScript calls made while rendering the whole App, such as Home's
        // sheet setup, return defaults instead of failing the test.
        JSInterop.Mode = JSRuntimeMode.Loose;
        var cut = Render<App>();
        // Each Find throws when nothing matches, so these check the framework script in the
        // document, the menu link from the layout and Home's sheet host inside main.
        cut.Find("script[src='_framework/blazor.web.js']");
        cut.Find("nav a[href=counter]");
        cut.Find("main div#ss");
    }

    [Fact]
    public void NavMenuLinksToHomeCounterAndWeather()
    {
        var links = Render<NavMenu>().FindAll("a");
        // Hrefs are compared in order, so reordering the menu fails this; the empty href is the
        // root link to Home.
        Assert.Equal(["", "counter", "weather"], links.Select(a => a.GetAttribute("href")));
    }

    [Fact]
    public void ErrorRendersItsMessage()
    {
        Assert.Contains("An error occurred", Render<Error>().Markup);
    }
}
