/*
 * Declares the root App component as a ComponentBase subclass with no members of its own.
 */
using global::Microsoft.AspNetCore.Components;
using global::Microsoft.AspNetCore.Components.Rendering;
using global::Microsoft.AspNetCore.Components.Web;

#nullable restore
namespace SpreadJSBlazorCsv.Components;

public partial class App : ComponentBase
{
}
