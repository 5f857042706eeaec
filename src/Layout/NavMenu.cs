/*
 * Declares NavMenu as a ComponentBase subclass with no members of its own, alongside the routing
 * namespace imports.
 */
using global::Microsoft.AspNetCore.Components;
using global::Microsoft.AspNetCore.Components.Rendering;
using global::Microsoft.AspNetCore.Components.Routing;
using global::Microsoft.AspNetCore.Components.Web;

#nullable restore
namespace SpreadJSBlazorCsv.Components.Layout;

public partial class NavMenu : ComponentBase
{
}
