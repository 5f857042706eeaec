/*
 * Loads uploaded files into a browser SpreadJS sheet through JavaScript interop. The first render
 * initializes the sheet under the "ss" identifier. Each later upload reads every selected file
 * fully into memory, base64-encodes it and sends it to the import function for that same sheet.
 * Files are imported one at a time in selection order, each awaited before the next.
 */
using System;
using System.Threading.Tasks;
using global::Microsoft.AspNetCore.Components;
using global::Microsoft.AspNetCore.Components.Rendering;
using global::Microsoft.AspNetCore.Components.Web;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.JSInterop;
#nullable restore
namespace SpreadJSBlazorCsv.Components;

public partial class SpreadSheet : ComponentBase
{
    private async Task HandleFileUpload(InputFileChangeEventArgs e)
    {
        var selectedFilesNow = e.GetMultipleFiles();

        if (selectedFilesNow.Count == 0)
            return;

        // Read the .xlsx as base64 string
        foreach (var file in selectedFilesNow)
        {
            var buffer = new byte[file.Size];
            await using var stream = file.OpenReadStream(file.Size);
            await stream.ReadExactlyAsync(buffer);
            var base64 = Convert.ToBase64String(buffer);

            // Call JS to import into SpreadJS
            await JS.InvokeVoidAsync("spreadFunctions.importExcelFromBase64", "ss", base64);
        }
    }
    protected override Task OnAfterRenderAsync(bool firstRender)
    {
        if (firstRender)
        {
            // Runs only on the first render, after the sheet's element is in the DOM.
            return JS.InvokeVoidAsync("spreadFunctions.initializeSpreadJS", "tryspreadJSKey", "ss").AsTask();
        }
        return Task.CompletedTask;
    }
}
