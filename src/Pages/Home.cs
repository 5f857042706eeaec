/*
 * Maps the Home component to the root "/" route. It renders in interactive server mode through a
 * private nested attribute class applied to Home itself.
 */
using global::Microsoft.AspNetCore.Components;
using global::Microsoft.AspNetCore.Components.Rendering;
using global::Microsoft.AspNetCore.Components.Web;
using SpreadJSBlazorCsv.Components.Layout;
#nullable restore
namespace SpreadJSBlazorCsv.Components.Pages;

[Microsoft.AspNetCore.Components.RouteAttribute("/")]
[Home.__PrivateComponentRenderModeAttribute]
public partial class Home : ComponentBase
{
    private sealed class __PrivateComponentRenderModeAttribute : RenderModeAttribute
    {
        public override IComponentRenderMode Mode => RenderMode.InteractiveServer;
    }
}
