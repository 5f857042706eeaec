/*
 * Brings the System, ASP.NET Core Components and project namespaces into scope for this file and
 * declares _Imports as an empty class with no base type.
 */
using global::System;
using global::System.Collections.Generic;
using global::System.Linq;
using global::System.Threading.Tasks;
using global::Microsoft.AspNetCore.Components;
using global::Microsoft.AspNetCore.Components.Forms;
using global::Microsoft.AspNetCore.Components.Routing;
using global::Microsoft.AspNetCore.Components.Rendering;
using global::Microsoft.AspNetCore.Components.Web;
using SpreadJSBlazorCsv;
using SpreadJSBlazorCsv.Components;
#nullable restore
namespace SpreadJSBlazorCsv.Components;

public partial class _Imports
{
}
