/*
 * Maps the Weather component to "/weather" with streaming rendering enabled. Its async
 * initialization waits briefly, then loads five forecasts for the days after today with random
 * temperatures and summaries (there is no weather service).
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
public partial class Weather : ComponentBase
{
    private static readonly string[] summaries = ["Freezing", "Bracing", "Chilly", "Cool", "Mild", "Warm", "Balmy", "Hot", "Sweltering", "Scorching"];

    private WeatherForecast[]? forecasts;

    protected override async Task OnInitializedAsync()
    {
        await Task.Delay(500);
        var startDate = DateOnly.FromDateTime(DateTime.Now);
        forecasts = Enumerable.Range(1, 5).Select(index => new WeatherForecast
        {
            Date = startDate.AddDays(index),
            TemperatureC = Random.Shared.Next(-20, 55),
            Summary = summaries[Random.Shared.Next(summaries.Length)]
        }).ToArray();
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
