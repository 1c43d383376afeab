const { test, before, after } = require('node:test');
const assert = require('node:assert');
const { start, until } = require('./helpers');

let app;
before(async () => { app = await start(); });
after(() => app.stop());

// The Edit Marketing User dialog as its opener opens it, from the forwards page; the saves'
// answers gather in page.saved.
async function openUser(guid) {
    const page = await app.open('/transaction/forwards?forwardtype=1');
    await page.waitForSelector('#tbl-main tbody tr');
    page.saved = [];
    await page.route('**/admin/savemarketinguser', async route => {
        const response = await route.fetch();
        page.saved.push(await response.json());
        await route.fulfill({ response });
    });
    await page.evaluate(url => openDialog(url, 'Marketing User', {}), '/admin/editmarketinguser?marketinguserid=' + guid);
    return { page, edit: page.frameLocator('.ui-dialog iframe') };
}

test('a marketing user loads, and an edited field is saved and loads back changed', async () => {
    const guid = '5b1f0c3e-0001-4000-9000-000000000001';
    let { page, edit } = await openUser(guid);
    await until(() => edit.locator('#txtFirstName').inputValue(), 'Asha');
    assert.deepStrictEqual(await Promise.all(['#txtTitle', '#txtJobTitle', '#txtLastName', '#txtEmailId', '#txtMobileNumber', '#txtRemarks'].map(id => edit.locator(id).inputValue())),
        ['Ms.', 'Regional Sales Manager', 'Menon', 'asha.menon@lannedor.example', '+91 98200 11111', 'Covers the Nordic buyers']);
    await edit.locator('#txtJobTitle').fill('Head of Sales');
    await edit.locator('#btnSave').click();
    await page.locator('.ui-dialog').waitFor({ state: 'detached' });
    ({ edit } = await openUser(guid));
    await until(() => edit.locator('#txtJobTitle').inputValue(), 'Head of Sales');
    assert.strictEqual(await edit.locator('#txtFirstName').inputValue(), 'Asha');
});

test('a new marketing user is saved; an empty first name stops the save', async () => {
    let { page, edit } = await openUser('');
    await edit.locator('#txtLastName').fill('Rao');
    await edit.locator('#txtEmailId').fill('meera.rao@lannedor.example');
    await edit.locator('#btnSave').click();
    assert.strictEqual(await edit.locator('#txtFirstName.is-invalid').count(), 1);
    assert.deepStrictEqual(page.saved, []);
    await edit.locator('#txtFirstName').fill('Meera');
    await edit.locator('#btnSave').click();
    await page.locator('.ui-dialog').waitFor({ state: 'detached' });
    assert.strictEqual(page.saved.length, 1);
    ({ edit } = await openUser(page.saved[0].marketingUserGuid));
    await until(() => edit.locator('#txtEmailId').inputValue(), 'meera.rao@lannedor.example');
});

test('a user who is not an admin lands on the 401 page', async () => {
    const page = await app.open('/admin/editmarketinguser', page => page.route('**/account/getuseraccess',
        route => route.fulfill({ contentType: 'application/json', body: JSON.stringify({ modules: [1], isAdmin: false }) })));
    await page.waitForURL('**/error/error_401');
});
