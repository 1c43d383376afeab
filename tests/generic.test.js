const { test, before, after } = require('node:test');
const assert = require('node:assert');
const { start } = require('./helpers');

let app;
before(async () => { app = await start(); });
after(() => app.stop());

const answer = (pattern, status, body) => page =>
    page.route(pattern, route => route.fulfill({ status, contentType: 'application/json', body: JSON.stringify(body) }));

test('a user without the Transaction module lands on the 401 page', async () => {
    const page = await app.open('/transaction/forwards?forwardtype=1',
        answer('**/account/getuseraccess', 200, { modules: [], isAdmin: false }));
    await page.waitForURL('**/error/error_401');
    assert.match(await page.textContent('h1'), /401/);
});

test('a failed API call shows the error page of its status', async () => {
    for (const [status, code] of [[404, 404], [400, 400], [503, 500]]) {
        const page = await app.open('/transaction/forwards?forwardtype=1', answer('**/transaction/getcompanylist', status, {}));
        await page.waitForURL('**/error/error_' + code);
        await page.close();
    }
});
