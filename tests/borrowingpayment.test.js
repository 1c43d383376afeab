const { test, before, after } = require('node:test');
const assert = require('node:assert');
const { start, until } = require('./helpers');

let app;
before(async () => { app = await start(); });
after(() => app.stop());

const company = 'c1a0e7d2-0001-4000-8000-000000000001';

// The Borrowing Payment dialog (or another dialog page) as its opener opens it, from the forwards page.
async function openDialogPage(page, route, data) {
    await page.evaluate(args => openDialog(args[0], 'Borrowing Payment', args[1]), [route, data]);
    return page.frameLocator('.ui-dialog iframe');
}

test('for an export order, Transfer To PCINR lists the open borrowings and Save stores a payment the order\'s list shows', async () => {
    const page = await app.open('/transaction/forwards?forwardtype=1');
    await page.waitForSelector('#tbl-main tbody tr');
    const edit = await openDialogPage(page, `/transaction/editborrowingpayment?orderid=1001&refid=1001&reftype=1&companyid=${company}`,
        { refno: 'EXP-1001', contracttype: 1, orderrate: 82.75 });
    await edit.locator('#cmbBank option:text-is("State Bank")').waitFor({ state: 'attached' });
    // Found by its placeholder, as a user finds it: the page's script must reach this box for the default date and the borrowings.
    const date = edit.locator('input[placeholder="Payment Date"]');
    assert.match(await date.inputValue(), /^\d{4}-\d\d-\d\d$/);
    await date.fill('2026-12-20');
    await edit.locator('#cmbTransferTo').selectOption('7');
    await edit.locator('#cmbBorrowing option[value="1"]').waitFor({ state: 'attached' });
    assert.deepStrictEqual(await edit.locator('#cmbBorrowing option').allTextContents(), ['Select Borrowing', 'PCINR-301']);
    await edit.locator('#cmbBorrowing').selectOption('1');
    assert.strictEqual(await edit.locator('#txtExchangeRate').inputValue(), '82.4');
    await edit.locator('#txtReferenceNo').fill('PC-77');
    await edit.locator('#txtRemittancePaymentValue').fill('12000');
    await edit.locator('#txtBankMargin').fill('0.03');
    await edit.locator('#btnSave').click();
    await page.locator('.ui-dialog').waitFor({ state: 'detached' });
    const list = await openDialogPage(page, `/transaction/remittancepayment?orderid=1001&refid=1001&reftype=1&companyid=${company}`,
        { refno: 'EXP-1001', contracttype: 1, orderrate: 82.75 });
    assert.match(await list.locator('#tbl-main tbody tr:has-text("PC-77")').innerText(), /2026-12-20\s+Spot\s+PC-77\s+12000\s+82\.4/);
    assert.deepStrictEqual(page.errors, []);
});

test('for a borrowing ref the title names its contract and the EDC premium comes off the disbursement rate', async () => {
    const page = await app.open('/transaction/forwards?forwardtype=1');
    await page.waitForSelector('#tbl-main tbody tr');
    const edit = await openDialogPage(page, `/transaction/editborrowingpayment?orderid=&refid=3&reftype=3&companyid=${company}`,
        { refno: 'PCFC-401', contracttype: 1, orderrate: 82.75 });
    await edit.locator('#cmbBank option:text-is("State Bank")').waitFor({ state: 'attached' });
    assert.strictEqual(await edit.locator('#lblTitle').textContent(), 'Edit Remittance (Contract No: PCFC-401)');
    assert.strictEqual(await edit.locator('#txtContractNo').inputValue(), 'PCFC-401');
    await edit.locator('#cmbReferenceType').selectOption('2');
    await edit.locator('#cmbForward option[value="1"]').waitFor({ state: 'attached' });
    await edit.locator('#txtEDCPremium').fill('0.4');
    await until(async () => parseFloat(await edit.locator('#txtExchangeRate').inputValue()).toFixed(4), '82.5000');
});
