/*
 * Declares MainLayout as a layout component deriving from LayoutComponentBase, with no members of
 * its own.
 */
using SpreadJSBlazorCsv.Components;
using global::Microsoft.AspNetCore.Components;
using global::Microsoft.AspNetCore.Components.Rendering;
using global::Microsoft.AspNetCore.Components.Web;
#nullable restore
namespace SpreadJSBlazorCsv.Components.Layout;

public partial class MainLayout : LayoutComponentBase
{
}
