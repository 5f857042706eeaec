/*
 * Maps the Counter component to the "/counter" route. It runs in interactive server mode, which a
 * private nested attribute class supplies and the class applies to itself.
 */
using global::Microsoft.AspNetCore.Components;
using global::Microsoft.AspNetCore.Components.Rendering;
using global::Microsoft.AspNetCore.Components.Web;
using SpreadJSBlazorCsv.Components.Layout;
#nullable restore
namespace SpreadJSBlazorCsv.Components.Pages;

[Microsoft.AspNetCore.Components.RouteAttribute("/counter")]
[Counter.__PrivateComponentRenderModeAttribute]
public partial class Counter : ComponentBase
{
    private int currentCount = 0;

    private void IncrementCount() => currentCount++;

    private sealed class __PrivateComponentRenderModeAttribute : RenderModeAttribute
    {
        public override IComponentRenderMode Mode => RenderMode.InteractiveServer;
    }
}
