/*
 * The Home sheet's JavaScript calls and the Counter and Weather pages.
 */
using Bunit;
using Microsoft.AspNetCore.Components.Forms;
using SpreadJSBlazorCsv.Components.Pages;
using Xunit;

public class PageTests : BunitContext
{
    /// <summary>
    /// Handlers that record the calls Home makes to the two JavaScript functions, read back through
    /// Invocations.
    /// </summary>
    private readonly JSRuntimeInvocationHandler init, import;

    public PageTests()
    {
        // init matches only this key and element id; import accepts any arguments and completes at
        // once, so Home can go on to the next file.
        init = JSInterop.SetupVoid("spreadFunctions.initializeSpreadJS", "tryspreadJSKey", "ss");
        import = JSInterop.SetupVoid("spreadFunctions.importExcelFromBase64", _ => true);
        import.SetVoidResult();
    }

    [Fact]
    public void HomeInitializesTheSheetOnceOnFirstRender()
    {
        // A second render must not call init again, so a single invocation shows the setup runs on
        // the first render only.
        Render<Home>().Render();
        Assert.Single(init.Invocations);
    }

    [Fact]
    public void UploadImportsEachFileInSelectionOrder()
    {
        var cut = Render<Home>();
        // 600,000 zero bytes check that a larger file still reaches import whole, as one base64
        // string.
        var big = new byte[600_000];
        cut.FindComponent<InputFile>().UploadFiles(InputFileContent.CreateFromText("a,b", "one.csv"),
            InputFileContent.CreateFromText("PK", "two.xlsx"), InputFileContent.CreateFromBinary(big, "big.csv"));
        // Each call passes the element id "ss" and the file's bytes in base64, in upload order;
        // "a,b" encodes to "YSxi" and "PK" to "UEs=".
        Assert.Equal([["ss", "YSxi"], ["ss", "UEs="], ["ss", Convert.ToBase64String(big)]], import.Invocations.Select(i => i.Arguments));
    }

    [Fact]
    public async Task ChangeWithNoFilesImportsNothing()
    {
        var input = Render<Home>().FindComponent<InputFile>();
        // Raises OnChange on the renderer's dispatcher with an empty selection, so Home's handler
        // runs with no files.
        await input.InvokeAsync(() => input.Instance.OnChange.InvokeAsync(new InputFileChangeEventArgs([])));
        Assert.Empty(import.Invocations);
    }

    [Fact]
    public void CounterCountsEachClick()
    {
        var cut = Render<Counter>();
        cut.Find("button").Click();
        cut.Find("button").Click();
        Assert.Contains("Current count: 2", cut.Markup);
    }

    [Fact]
    public void WeatherShowsLoadingThenFiveForecastsAfterToday()
    {
        string[] summaries = ["Freezing", "Bracing", "Chilly", "Cool", "Mild", "Warm", "Balmy", "Hot", "Sweltering", "Scorching"];
        var cut = Render<Weather>();
        Assert.Contains("Loading...", cut.Markup);
        // The rows appear only after the page finishes loading, so the test waits up to five
        // seconds for all five.
        cut.WaitForAssertion(() => Assert.Equal(5, cut.FindAll("tbody tr").Count), TimeSpan.FromSeconds(5));
        foreach (var row in cut.FindAll("tbody tr"))
        {
            // Column 0 holds the date, which must be later than today, and column 2 holds the
            // summary, which must be one of the ten listed.
            Assert.True(DateOnly.Parse(row.Children[0].TextContent) > DateOnly.FromDateTime(DateTime.Now));
            Assert.Contains(row.Children[2].TextContent, summaries);
        }
    }
}
