/*
 * Maps the Error component to the "/Error" route. Its initialization hook is overridden but does
 * nothing.
 */
using SpreadJSBlazorCsv.Components.Layout;
using global::Microsoft.AspNetCore.Components;
using global::Microsoft.AspNetCore.Components.Rendering;
using global::Microsoft.AspNetCore.Components.Web;
#nullable restore
namespace SpreadJSBlazorCsv.Components.Pages;

[Microsoft.AspNetCore.Components.RouteAttribute("/Error")]
public partial class Error : ComponentBase
{
    protected override void OnInitialized()
    {
    }
}
