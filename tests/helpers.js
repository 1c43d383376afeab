// Starts the built API stand-in and web app on free loopback ports (ApiBase pointed at the
// stand-in) and a headless Chromium; stop() ends all three. It builds nothing itself.
const assert = require('node:assert');
const { spawn } = require('node:child_process');
const net = require('node:net');
const path = require('node:path');
const { chromium } = require('playwright-core');

const root = path.join(__dirname, '..');
const webDir = path.join(root, 'src/web/LanneDor.MELTANIA.Web.Views');

function freePort() {
    return new Promise(resolve => {
        const server = net.createServer().listen(0, '127.0.0.1', () => {
            const port = server.address().port;
            server.close(() => resolve(port));
        });
    });
}

async function waitFor(url) {
    for (let i = 0; i < 300; i++) {
        try { await fetch(url); return; } catch { await new Promise(r => setTimeout(r, 100)); }
    }
    throw new Error('not answering: ' + url);
}

async function start() {
    const [apiPort, webPort] = [await freePort(), await freePort()];
    const api = `http://127.0.0.1:${apiPort}/`, web = `http://127.0.0.1:${webPort}`;
    const dll = (dir, name) => path.join(dir, 'bin/Debug/net10.0', name + '.dll');
    const procs = [
        spawn('dotnet', [dll(path.join(root, 'stubs/api'), 'Api'), '--urls', api], { stdio: 'ignore' }),
        spawn('dotnet', [dll(webDir, 'LanneDor.MELTANIA.Web.Views'), '--urls', web],
            { cwd: webDir, stdio: 'ignore', env: { ...process.env, ApiBase: api } })
    ];
    await Promise.all([waitFor(api + 'transaction/getcompanylist'), waitFor(web + '/error/error_404')]);
    const browser = await chromium.launch({
        executablePath: '/usr/bin/chromium',
        args: ['--headless', '--no-sandbox', '--disable-gpu', '--disable-background-networking']
    });
    return {
        api, web, browser,
        // A page at `route` of the web app, after setup(page) (for routes the test answers itself);
        // its script errors gather in page.errors.
        async open(route, setup) {
            const page = await browser.newPage();
            if (setup) await setup(page);
            page.errors = [];
            page.on('pageerror', e => page.errors.push(e.message));
            page.on('dialog', d => d.accept());
            await page.goto(web + route);
            return page;
        },
        async stop() {
            await browser.close();
            procs.forEach(p => p.kill());
        }
    };
}

// Asserts that read() comes to give value, within five seconds.
async function until(read, value) {
    for (let i = 0; i < 50 && await read() !== value; i++) await new Promise(r => setTimeout(r, 100));
    assert.strictEqual(await read(), value);
}

module.exports = { start, until };
