/*
 * Declares the Routes component as a ComponentBase subclass that adds no members of its own.
 */
using global::Microsoft.AspNetCore.Components;
using global::Microsoft.AspNetCore.Components.Rendering;
using global::Microsoft.AspNetCore.Components.Web;

#nullable restore
namespace SpreadJSBlazorCsv.Components;

public partial class Routes : ComponentBase
{
}
