const { test, before, after } = require('node:test');
const assert = require('node:assert');
const { start } = require('./helpers');

let app;
before(async () => { app = await start(); });
after(() => app.stop());

test('every page answers at its route with its own markup through its layout', async () => {
    const pages = {
        '/transaction/forwards?forwardtype=1': ['id="tbl-main"', 'id="menu-forwards"'],
        '/transaction/remittancepayment': ['id="btnAdd"', 'var apibase'],
        '/transaction/editremittancepayment': ['id="frmEditRemittancePayment"', 'var apibase'],
        '/transaction/editborrowingpayment': ['id="frmEditBorrowingPayment"', 'var apibase'],
        '/transaction/editinvoice': ['id="frmEditInvoice"', 'var apibase'],
        '/transaction/editforward': ['id="frmEditForward"', 'var apibase'],
        '/admin/editmarketinguser': ['id="frmEditMarketingUser"', 'var apibase']
    };
    for (const [route, marks] of Object.entries(pages)) {
        const res = await fetch(app.web + route);
        const html = await res.text();
        assert.strictEqual(res.status, 200, route);
        marks.forEach(mark => assert.ok(html.includes(mark), route + ' lacks ' + mark));
    }
    for (const code of [400, 401, 404, 500]) {
        const html = await (await fetch(`${app.web}/error/error_${code}`)).text();
        assert.match(html, new RegExp(`<title>Error-${code}</title>[\\s\\S]*\\(Error Code: ${code}\\)`));
    }
});

test('an unknown address shows the 404 page', async () => {
    const res = await fetch(app.web + '/nowhere');
    assert.strictEqual(res.status, 404);
    assert.match(await res.text(), /\(Error Code: 404\)/);
});

test('the forwards page loads its layout and vendor libraries without a failed request', async () => {
    const page = await app.open('/transaction/forwards?forwardtype=1');
    const failed = [];
    page.on('response', r => { if (r.status() >= 400) failed.push(r.url()); });
    await page.reload({ waitUntil: 'networkidle' });
    assert.deepStrictEqual(failed, []);
    assert.ok(await page.evaluate(() => !!(window.jQuery && jQuery.ui.dialog && window._ && window.AutoNumeric && jQuery.fn.DataTable && jQuery.fn.select2 && jQuery.fn.datetimepicker)));
    assert.strictEqual(await page.locator('#menu-options a').getAttribute('href'), '/transaction/forwards?forwardtype=2');
});
