/*
 * Maps the Weather component to "/weather" with streaming rendering enabled. Its async
 * initialization completes at once without loading any data.
 */
using System;
using System.Threading.Tasks;
using global::Microsoft.AspNetCore.Components;
using global::Microsoft.AspNetCore.Components.Rendering;
using global::Microsoft.AspNetCore.Components.Web;
using SpreadJSBlazorCsv.Components.Layout;
#nullable restore
namespace SpreadJSBlazorCsv.Components.Pages;

[Microsoft.AspNetCore.Components.RouteAttribute("/weather")]
[Microsoft.AspNetCore.Components.StreamRenderingAttribute(true)]
public class Weather : ComponentBase
{
    protected override Task OnInitializedAsync()
    {
        return Task.CompletedTask;
    }
    /// <summary>
    /// One forecast row holds a date, a temperature in Celsius and a summary that may be null.
    /// </summary>
    private class WeatherForecast
    {
        public DateOnly Date { get; set; }

        public int TemperatureC { get; set; }
        public string? Summary { get; set; }
    }
}
