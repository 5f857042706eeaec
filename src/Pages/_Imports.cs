using SpreadJSBlazorCsv.Components;
#nullable restore
namespace SpreadJSBlazorCsv.Components.Pages;
