const { test, before, after } = require('node:test');
const assert = require('node:assert');
const { start, until } = require('./helpers');

let app;
before(async () => { app = await start(); });
after(() => app.stop());

const company = 'c1a0e7d2-0001-4000-8000-000000000001';

// The Edit Invoice dialog as its opener opens it, from the forwards page.
async function openInvoice(orderid, invoiceid) {
    const page = await app.open('/transaction/forwards?forwardtype=1');
    await page.waitForSelector('#tbl-main tbody tr');
    await page.evaluate(url => openDialog(url, 'Invoice', {}), `/transaction/editinvoice?orderid=${orderid}&companyid=${company}&invoiceid=${invoiceid}`);
    const edit = page.frameLocator('.ui-dialog iframe');
    await edit.locator('#cmbShipment option:nth-child(2)').waitFor({ state: 'attached' });
    return { page, edit };
}
const value = (edit, id) => edit.locator(id).inputValue();

test('an order\'s details load, worded for its contract type', async () => {
    let { edit } = await openInvoice(1001, '');
    assert.deepStrictEqual(await Promise.all(['#cmbOrderType', '#txtOrderReference', '#txtPIInvoiceNumber', '#txtLCNumber', '#txtCurrency', '#txtClient', '#txtProduct'].map(id => value(edit, id))),
        ['1', 'EXP-1001', 'PI-1001', 'LC-7781', 'USD', 'Nordic Foods AB', 'Basmati Rice']);
    assert.strictEqual((await edit.locator('#lblClient').textContent()).trim(), 'Buyer');
    assert.deepStrictEqual(await edit.locator('#cmbVessel option').allTextContents(), ['Select Vessel', 'MV Sea Lark', 'MV Coral Bay']);
    ({ edit } = await openInvoice(2001, ''));
    assert.deepStrictEqual([await edit.locator('#lblClient').textContent(), await edit.locator('#lblFC').textContent(), await edit.locator('#lblRemittance').textContent()],
        ['Seller', 'Purchase Value', 'Expected Payment Date']);
});

test('a new invoice computes its sales value and expected date, saves In Transit without a vessel no and loads back', async () => {
    const { page, edit } = await openInvoice(1001, '');
    await edit.locator('#txtProductPrice').pressSequentially('1250');
    await edit.locator('#txtQuantity').pressSequentially('40');
    await until(() => value(edit, '#txtSalesFC'), '50,000.00');
    await edit.locator('#txtBLDate').fill('2026-12-01');
    await edit.locator('#txtCreditPeriod').fill('30');
    await until(() => value(edit, '#txtExpectedRemittanceDate'), '2026-12-31');
    await edit.locator('#cmbShipment').selectOption('2');
    await edit.locator('#txtInvoiceNo').fill('INV-1077');
    await edit.locator('#txtInvoiceBenchmarkCost').fill('82.6');
    await edit.locator('#cbHealthCertificateDoc').uncheck();
    await edit.locator('input[name=rbShipmentStatus][value="2"]').check();
    assert.ok(!(await edit.locator('#txtVesselNo').isVisible()) && !(await edit.locator('#cmbVessel').isVisible()));
    let saved;
    await page.route('**/saveinvoice', async route => {
        const response = await route.fetch();
        saved = await response.json();
        await route.fulfill({ response });
    });
    await edit.locator('#btnSave').click();
    await page.locator('.ui-dialog').waitFor({ state: 'detached' });
    const reopened = (await openInvoice(1001, saved.invoiceId)).edit;
    await until(() => value(reopened, '#txtInvoiceNo'), 'INV-1077');
    assert.deepStrictEqual(await Promise.all(['#txtInvoiceNo', '#cmbShipment', '#txtBLDate', '#txtCreditPeriod', '#txtExpectedRemittanceDate', '#txtQuantity'].map(id => value(reopened, id))),
        ['INV-1077', '2', '2026-12-01', '30', '2026-12-31', '40.00']);
    assert.ok(!(await reopened.locator('#cbHealthCertificateDoc').isChecked()) && await reopened.locator('#cbShippingBillDoc').isChecked());
    assert.ok(await reopened.locator('input[name=rbShipmentStatus][value="2"]').isChecked());
    assert.ok(!(await reopened.locator('#div-vessel-no').isVisible()));
});

test('a saved invoice loads with its vessel, and a required field left empty stops its save', async () => {
    const { page, edit } = await openInvoice(1001, 1042);
    await until(() => value(edit, '#txtVesselNo'), 'SL-0925');
    assert.strictEqual(await value(edit, '#cmbVessel'), '1');
    assert.strictEqual(await value(edit, '#txtSalesFC'), '50,000.00');
    const posts = [];
    page.on('request', r => { if (r.method() === 'POST') posts.push(r.url()); });
    await edit.locator('#txtVesselNo').fill('');
    await edit.locator('#btnSave').click();
    assert.strictEqual(await edit.locator('.is-invalid').count(), 1);
    assert.deepStrictEqual(posts, []);
});
