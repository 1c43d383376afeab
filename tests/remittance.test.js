const { test, before, after } = require('node:test');
const assert = require('node:assert');
const { start, until } = require('./helpers');

let app;
before(async () => { app = await start(); });
after(() => app.stop());

const company = 'c1a0e7d2-0001-4000-8000-000000000001';
const options = select => select.locator('option').allTextContents();

// The Remittance/Payment list of a reference, opened as its opener does, and its Add dialog.
async function openList(reftype, refid, refno) {
    const page = await app.open('/transaction/forwards?forwardtype=1');
    await page.waitForSelector('#tbl-main tbody tr');
    await page.evaluate(args => openDialog(`/transaction/remittancepayment?orderid=1001&refid=${args[1]}&reftype=${args[0]}&companyid=${args[3]}`,
        'Remittance', { refno: args[2], contracttype: 1, orderrate: 82.75 }), [reftype, refid, refno, company]);
    const list = page.frameLocator('.ui-dialog iframe');
    await list.locator('#tbl-main tbody tr').first().waitFor();
    return { page, list, edit: list.frameLocator('.ui-dialog iframe') };
}
async function add(list, edit) {
    await list.locator('#btnAdd').click();
    await edit.locator('#cmbBank option:text-is("State Bank")').waitFor({ state: 'attached' });
}

test('the list shows an invoice\'s payments under its title, and search filters them', async () => {
    const { page, list } = await openList(2, 1042, 'INV-1042');
    assert.strictEqual(await list.locator('#lblTitle').textContent(), 'Remittance (Invoice No: INV-1042)');
    assert.match(await list.locator('#tbl-main tbody').innerText(), /2026-12-05\s+Spot\s+SWIFT-88\s+20000\s+83\.05\s+State Bank/);
    await list.locator('#txtDTSearch').fill('nothing such');
    await list.locator('#btnDTSearch').click();
    assert.match(await list.locator('#tbl-main tbody').innerText(), /No matching records/);
    assert.deepStrictEqual(page.errors, []);
});

test('Add with Forward fills the items, shows the EDC figures and saves a payment that lowers the item\'s outstanding value', async () => {
    const { list, edit } = await openList(2, 1042, 'INV-1042');
    await add(list, edit);
    assert.deepStrictEqual(await options(edit.locator('#cmbReferenceType')),
        ['Spot', 'Forward', 'Factoring', 'PCFC', 'PSFC', 'PSINR', 'FCTL', 'Advance', 'EEFC A/C']);
    await edit.locator('#cmbReferenceType').selectOption('2');
    await edit.locator('#cmbForwardItem option[value="1"]').waitFor({ state: 'attached' });
    assert.ok(!(await options(edit.locator('#cmbForwardItem'))).join().includes('FWD-1002'));
    await edit.locator('#cmbForwardItem').selectOption('1');
    const edc = await (await fetch(app.api + 'forex/calcedcpremuim/USD/1/2027-01-01')).json();
    await edit.locator(`#lblCalcForwardPremium:text-is("Expected EDC: ${edc.edcPremium}")`).waitFor();
    assert.strictEqual(await edit.locator('#lblCalcForwardNetRate').textContent(), 'Net Rate: ' + (83.5 - edc.edcPremium - 0.1).toFixed(4));
    await edit.locator('#txtEDCPremium').fill('0.25');
    await until(() => edit.locator('#txtExchangeRate').inputValue(), '83.25');
    await edit.locator('#txtReferenceNo').fill('SWIFT-90');
    await edit.locator('#txtRemittancePaymentValue').pressSequentially('15000');
    await edit.locator('#txtBankMargin').fill('0.05');
    await edit.locator('#cmbBank').selectOption({ label: 'Harbour Bank' });
    await edit.locator('#btnSave').click();
    await list.locator('#tbl-main tbody tr:has-text("SWIFT-90")').waitFor();
    assert.match(await list.locator('#tbl-main tbody tr:has-text("SWIFT-90")').innerText(), /Forward\s+SWIFT-90\s+15000\s+83\.25\s+Harbour Bank/);
    const items = await (await fetch(`${app.api}transaction/getforwarditemlist/${company}/1`)).json();
    assert.strictEqual(items.find(i => i.forwardItemId === 1).outstandingValue, 45000);
});

test('editing a row loads its values and saves the change', async () => {
    const { list, edit } = await openList(2, 1042, 'INV-1042');
    await list.locator('tr:has-text("SWIFT-88") .edit-remittancepayment').click();
    await edit.locator('#cmbBank option:text-is("State Bank")').waitFor({ state: 'attached' });
    await until(() => edit.locator('#txtReferenceNo').inputValue(), 'SWIFT-88');
    assert.strictEqual(await edit.locator('#txtRemittancePaymentValue').inputValue(), '20,000.00');
    assert.strictEqual(await edit.locator('#txtRemittancePaymentDate').inputValue(), '2026-12-05');
    assert.strictEqual(await edit.locator('#cmbBank').inputValue(), '1');
    assert.strictEqual(await edit.locator('#txtExchangeRate').inputValue(), '83.05');
    await edit.locator('#txtRemarks').fill('Settled in full');
    await edit.locator('#btnSave').click();
    await list.locator('#tbl-main tbody tr:has-text("Settled in full")').waitFor();
    assert.strictEqual(await list.locator('#tbl-main tbody tr:has-text("SWIFT-88")').count(), 1);
    assert.match(await list.locator('#tbl-main tbody tr:has-text("SWIFT-88")').innerText(), /Settled in full/);
});

test('Transfer To PCINR lists the PCINR borrowings open on the date', async () => {
    const { list, edit } = await openList(2, 1042, 'INV-1042');
    await add(list, edit);
    await edit.locator('#txtRemittancePaymentDate').fill('2026-12-20');
    await edit.locator('#cmbTransferTo').selectOption('7');
    await edit.locator('#cmbBorrowing option[value="1"]').waitFor({ state: 'attached' });
    assert.deepStrictEqual(await options(edit.locator('#cmbBorrowing')), ['Select Borrowing', 'PCINR-301']);
    assert.ok(await edit.locator('#div-borrowing').isVisible());
    await edit.locator('#txtRemittancePaymentDate').fill('2027-04-15');
    await edit.locator('#cmbTransferTo').dispatchEvent('change');
    await edit.locator('#cmbBorrowing option[value="2"]').waitFor({ state: 'attached' });
    assert.deepStrictEqual(await options(edit.locator('#cmbBorrowing')), ['Select Borrowing', 'PCINR-302']);
    await edit.locator('#cmbBorrowing').selectOption('2');
    assert.strictEqual(await edit.locator('#lblBorrowingDisbursementRate').textContent(), 'Borrowing Disbursment Rate: 83');
    assert.strictEqual(await edit.locator('#txtExchangeRate').inputValue(), '83');
});

test('a borrowing ref transfers to PCINR, PCFC, FCTL or Bank AC among borrowings with an outstanding value', async () => {
    const { list, edit } = await openList(3, 3, 'PCFC-401');
    assert.strictEqual(await list.locator('#lblTitle').textContent(), 'Transfer (Contract No: PCFC-401)');
    await add(list, edit);
    assert.strictEqual(await edit.locator('#lblTitle').textContent(), 'Edit Transfer (Contract No: PCFC-401)');
    assert.deepStrictEqual(await options(edit.locator('#cmbReferenceType')), ['Select transfer to', 'PCINR', 'PCFC', 'FCTL', 'Bank AC']);
    await edit.locator('#lblBorrowingDisbursementRate-1:text-is("Disbursement Rate: 82.9")').waitFor();
    assert.strictEqual(await edit.locator('#lblBorrowingOutstanding-1').textContent(), 'Outstanding: $60000');
    await edit.locator('#cmbReferenceType').selectOption('8');
    await edit.locator('#cmbBorrowing option[value="4"]').waitFor({ state: 'attached' });
    assert.deepStrictEqual(await options(edit.locator('#cmbBorrowing')), ['Select Borrowing', 'FCTL-501']);
    assert.ok(!(await edit.locator('#div-bank-margin').isVisible()));
    await edit.locator('#cmbBorrowing').selectOption('4');
    await edit.locator('#txtRemittancePaymentValue').pressSequentially('5000');
    await edit.locator('#btnSave').click();
    await list.locator('#tbl-main tbody tr:has-text("FCTL")').waitFor();
    const borrowing = await (await fetch(app.api + 'transaction/getborrowing/3')).json();
    assert.strictEqual(borrowing.outstandingValue, 55000);
});

test('a required field left empty stops the save', async () => {
    const { page, list, edit } = await openList(2, 1042, 'INV-1042');
    await add(list, edit);
    const posts = [];
    page.on('request', r => { if (r.method() === 'POST') posts.push(r.url()); });
    await edit.locator('#txtRemittancePaymentValue').pressSequentially('100');
    await edit.locator('#btnSave').click();
    assert.strictEqual(await edit.locator('#txtBankMargin.is-invalid').count(), 1);
    assert.strictEqual(await edit.locator('.is-invalid').count(), 1);
    assert.deepStrictEqual(posts, []);
});
