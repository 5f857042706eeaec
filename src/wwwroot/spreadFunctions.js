/*
 * The page's own script: creates a workbook in an element and imports base64 files into it, .xlsx
 * (zip bytes, "PK") as Excel and anything else as CSV. Each import settles when its callbacks fire.
 */
window.spreadFunctions = (() => {
    const workbooks = {};
    return {
        initializeSpreadJS(key, id) {
            GC.Spread.Sheets.LicenseKey = key;
            workbooks[id] = new GC.Spread.Sheets.Workbook(document.getElementById(id));
        },
        importExcelFromBase64(id, base64) {
            const bytes = Uint8Array.from(atob(base64), c => c.charCodeAt(0));
            const { excel, csv } = GC.Spread.Sheets.FileType;
            const fileType = bytes[0] == 0x50 && bytes[1] == 0x4B ? excel : csv;
            return new Promise((resolve, reject) =>
                workbooks[id].import(new Blob([bytes]), resolve, reject, { fileType }));
        }
    };
})();
