/*
 * Stand-in for the maker's spreadsheet library (the global GC.Spread.Sheets): only what the page's
 * script calls. A Workbook reads CSV and .xlsx files and shows each sheet as a plain table in its
 * host element. The licence key is only kept.
 */
var GC = { Spread: { Sheets: { LicenseKey: null, FileType: { excel: 0, csv: 1 } } } };

(() => {
    const all = (node, tag) => [...node.getElementsByTagNameNS('*', tag)];

    function parseCsv(text) {
        const rows = [];
        let row = [], field = '', quoted = false;
        for (let i = 0; i < text.length; i++) {
            const c = text[i];
            if (quoted) {
                if (c != '"') field += c;
                else if (text[i + 1] == '"') field += text[++i];
                else quoted = false;
            }
            else if (c == '"') quoted = true;
            else if (c == ',') { row.push(field); field = ''; }
            else if (c == '\n') { rows.push([...row, field]); row = []; field = ''; }
            else if (c != '\r') field += c;
        }
        if (field || row.length) rows.push([...row, field]);
        return rows;
    }

    // Reads the zip's central directory; each entry opens as an XML document when asked for.
    function unzip(buffer) {
        const view = new DataView(buffer), entries = {};
        const u16 = at => view.getUint16(at, true), u32 = at => view.getUint32(at, true);
        let end = buffer.byteLength - 22;
        while (u32(end) != 0x06054b50) end--;
        for (let n = u16(end + 10), p = u32(end + 16); n > 0; n--) {
            const nameLength = u16(p + 28), local = u32(p + 42);
            const name = new TextDecoder().decode(new Uint8Array(buffer, p + 46, nameLength));
            const start = local + 30 + u16(local + 26) + u16(local + 28);
            entries[name] = { deflated: u16(p + 10) == 8, data: new Uint8Array(buffer, start, u32(p + 20)) };
            p += 46 + nameLength + u16(p + 30) + u16(p + 32);
        }
        return async name => {
            let stream = new Blob([entries[name].data]).stream();
            if (entries[name].deflated) stream = stream.pipeThrough(new DecompressionStream('deflate-raw'));
            return new DOMParser().parseFromString(await new Response(stream).text(), 'application/xml');
        };
    }

    async function readXlsx(blob) {
        const open = unzip(await blob.arrayBuffer());
        const targets = {};
        for (const r of all(await open('xl/_rels/workbook.xml.rels'), 'Relationship'))
            targets[r.getAttribute('Id')] = r.getAttribute('Target').replace(/^\/?(xl\/)?/, 'xl/');
        let strings = [];
        try { strings = all(await open('xl/sharedStrings.xml'), 'si').map(si => si.textContent); } catch { }
        const sheets = [];
        for (const sheet of all(await open('xl/workbook.xml'), 'sheet')) {
            const rows = [];
            for (const c of all(await open(targets[sheet.getAttribute('r:id')]), 'c')) {
                const [, letters, row] = c.getAttribute('r').match(/([A-Z]+)(\d+)/);
                const column = [...letters].reduce((n, l) => n * 26 + l.charCodeAt(0) - 64, 0) - 1;
                const type = c.getAttribute('t'), value = all(c, 'v')[0]?.textContent ?? '';
                (rows[row - 1] ??= [])[column] = type == 's' ? strings[value] : type == 'inlineStr' ? c.textContent : value;
            }
            sheets.push([sheet.getAttribute('name'), rows]);
        }
        return sheets;
    }

    GC.Spread.Sheets.Workbook = class {
        constructor(host) { this.host = host; }

        import(file, successCallback, errorCallback, options) {
            const read = options.fileType == GC.Spread.Sheets.FileType.csv
                ? file.text().then(text => [['Sheet1', parseCsv(text)]]) : readXlsx(file);
            read.then(sheets => {
                this.host.replaceChildren(...sheets.flatMap(([name, rows]) => {
                    const title = document.createElement('h3'), table = document.createElement('table');
                    title.textContent = name;
                    table.border = 1;
                    for (const row of Array.from(rows, r => r ?? [])) {
                        const tr = table.insertRow();
                        for (const value of Array.from(row)) tr.insertCell().textContent = value ?? '';
                    }
                    return [title, table];
                }));
                successCallback();
            }, errorCallback);
        }
    };
})();
