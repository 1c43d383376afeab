const { test, before, after } = require('node:test');
const assert = require('node:assert');
const path = require('node:path');
const zlib = require('node:zlib');
const { start } = require('./helpers');

let app;
before(async () => { app = await start(); });
after(() => app.stop());

const listed = (page, text) => page.waitForFunction(t => document.querySelector('#tbl-main tbody')?.innerText.includes(t), text);
const tableText = page => page.textContent('#tbl-main tbody');
// The text of every part of an .xlsx (a zip), read through its central directory.
function xlsxText(zip) {
    let text = '', at = zip.readUInt32LE(zip.lastIndexOf(Buffer.from('PK\x05\x06')) + 16);
    while (zip.readUInt32LE(at) === 0x02014b50) {
        const [method, size, local] = [zip.readUInt16LE(at + 10), zip.readUInt32LE(at + 20), zip.readUInt32LE(at + 42)];
        const data = zip.subarray(local + 30 + zip.readUInt16LE(local + 26) + zip.readUInt16LE(local + 28)).subarray(0, size);
        text += (method === 8 ? zlib.inflateRawSync(data) : data).toString();
        at += 46 + zip.readUInt16LE(at + 28) + zip.readUInt16LE(at + 30) + zip.readUInt16LE(at + 32);
    }
    return text;
}
async function chooseCompany(page, name) {
    await page.click('.select2-selection');
    await page.click(`.select2-results__option:text-is("${name}")`);
}

test('Forwards lists the first company\'s forwards, and the company filter, search and Refresh change it', async () => {
    const page = await app.open('/transaction/forwards?forwardtype=1');
    await listed(page, 'FWD-1001');
    assert.strictEqual(await page.textContent('#lblTitle'), 'Forwards');
    assert.strictEqual(await page.title(), 'Forwards - Treasury Insight');
    assert.ok(await page.$eval('#menu-forwards', e => e.classList.contains('menu-active')));
    let text = await tableText(page);
    assert.ok(text.includes('FWD-1002') && text.includes('State Bank') && !text.includes('FWD-3001') && !text.includes('OPT-2001'));
    await chooseCompany(page, 'Dor Trading Co');
    await listed(page, 'FWD-3001');
    assert.ok(!(await tableText(page)).includes('FWD-1001'));
    await chooseCompany(page, 'All Company');
    await listed(page, 'FWD-1001');
    await page.fill('#txtDTSearch', 'EUR');
    await page.click('#btnDTSearch');
    text = await tableText(page);
    assert.ok(text.includes('FWD-1002') && !text.includes('FWD-1001') && !text.includes('FWD-3001'));
    await page.click('#btnRefresh');
    await listed(page, 'FWD-1002');
    assert.deepStrictEqual(page.errors, []);
});

test('Options lists only options, and a row opens and closes its items', async () => {
    const page = await app.open('/transaction/forwards?forwardtype=2');
    await listed(page, 'OPT-2001');
    assert.strictEqual(await page.textContent('#lblTitle'), 'Options');
    assert.strictEqual((await page.textContent('#lblAdd')).trim(), 'Add Option');
    assert.strictEqual(await page.locator('#tbl-main tbody tr').count(), 1);
    await page.click('#tbl-main tbody tr:has-text("OPT-2001")');
    const items = page.locator('table.forward-items');
    await items.waitFor();
    assert.match(await items.innerText(), /1\s+75000\s+84\.1\s+2027-01-15\s+2027-02-15\s+75000/);
    await page.click('#tbl-main tbody tr:has-text("OPT-2001")');
    await items.waitFor({ state: 'detached' });
});

test('Add Forward saves a new forward that the list then shows; an empty required field is refused', async () => {
    const page = await app.open('/transaction/forwards?forwardtype=1');
    await listed(page, 'FWD-1001');
    const posts = [];
    page.on('request', r => { if (r.method() === 'POST') posts.push(r.url()); });
    await page.click('#btnAdd');
    const dialog = page.frameLocator('.ui-dialog iframe');
    await dialog.locator('#cmbBank option:text-is("Harbour Bank")').waitFor({ state: 'attached' });
    assert.strictEqual(await dialog.locator('#lblTitle').textContent(), 'Add Forward');
    await dialog.locator('#btnSave').click();
    assert.strictEqual(await dialog.locator('#txtContractNo.is-invalid').count(), 1);
    assert.deepStrictEqual(posts, []);
    await dialog.locator('#txtContractNo').fill('FWD-7007');
    await dialog.locator('#cmbBank').selectOption({ label: 'Harbour Bank' });
    await dialog.locator('#txtDeliveryStartDate').fill('2027-05-01');
    await dialog.locator('#txtDeliveryEndDate').fill('2027-05-31');
    await dialog.locator('#txtAmount').fill('15000');
    await dialog.locator('#txtRate').fill('84.9');
    await dialog.locator('#btnSave').click();
    await page.locator('.ui-dialog').waitFor({ state: 'detached' });
    await listed(page, 'FWD-7007');
    assert.match(await page.innerText('#tbl-main tbody tr:has-text("FWD-7007")'), /Harbour Bank\s+USD\s+15000\s+\d{4}-\d\d-\d\d\s+2027-05-01\s+2027-05-31\s+84\.9\s+15000/);
});

test('the Excel template of each kind downloads with its header', async () => {
    const page = await app.open('/transaction/forwards?forwardtype=1');
    await listed(page, 'FWD-1001');
    const forward = /ContractNo.*ContractType.*Bank.*Currency.*Amount.*DealDate.*DeliveryStartDate.*DeliveryEndDate.*Rate/s;
    const item = /ContractNo.*ItemNo.*Amount.*NetRate.*DeliveryStartDate.*DeliveryEndDate/s;
    for (const [link, name, header] of [['#lblForwardNew-d', 'ForwardNew.xlsx', forward], ['#lblForwardUpdate-d', 'ForwardUpdate.xlsx', forward],
        ['#lblForwardItemNew-d', 'ForwardItemNew.xlsx', item], ['#lblForwardItemUpdate-d', 'ForwardItemUpdate.xlsx', item]]) {
        await page.click('#btnDownload');
        const [download] = await Promise.all([page.waitForEvent('download'), page.click(link)]);
        assert.strictEqual(download.suggestedFilename(), name);
        const text = xlsxText(require('node:fs').readFileSync(await download.path()));
        assert.match(text, header);
        assert.strictEqual(text.includes('ItemNo'), header === item);
    }
});

test('an uploaded New file adds forwards and an Update file changes the matching one', async () => {
    const page = await app.open('/transaction/forwards?forwardtype=1');
    await listed(page, 'FWD-1001');
    await page.setInputFiles('#fileExcelUpload', path.join(__dirname, 'data/forward-new.xlsx'));
    await listed(page, 'FWD-5002');
    assert.match(await page.innerText('#tbl-main tbody tr:has-text("FWD-5001")'), /Harbour Bank\s+USD\s+25000\s+2026-12-01/);
    assert.strictEqual(await page.inputValue('#fileExcelUpload'), '');
    await page.setInputFiles('#fileExcelUploadForwardUpdate', path.join(__dirname, 'data/forward-update.xlsx'));
    await listed(page, '120000');
    assert.match(await page.innerText('#tbl-main tbody tr:has-text("FWD-1001")'), /State Bank\s+USD\s+120000\s+2026-10-01\s+2027-01-01\s+2027-03-31\s+83\.75/);
});
