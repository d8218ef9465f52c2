import assert from 'node:assert';
import { chromium } from 'playwright-core';

const browser = await chromium.launch({ executablePath: '/usr/bin/chromium' }), page = await browser.newPage();
await page.goto('http://127.0.0.1:8080/Default.aspx', { waitUntil: 'networkidle' });
// Cell x + 10 * y: neighbours differ by 1 or 10; the 16 sum to 264.
const tiles = page.locator('TextBlock'), cells = () => tiles.evaluateAll(ts => ts.map(t => t['Canvas.Left'] / 80 + t['Canvas.Top'] / 8));
const before = await cells(), gap = 264 - before.reduce((a, b) => a + b), near = before.map(c => [1, 10].includes(Math.abs(c - gap)));
assert.ok(new Set(before).size == 15 && before.some((c, i) => c != i % 4 + 10 * (i >> 2)));
for (const beside of [false, true]) await tiles.nth(near.indexOf(beside)).dispatchEvent('MouseLeftButtonDown');
before[near.indexOf(true)] = gap;
assert.deepEqual(await cells(), before);
const images = await page.$$eval('Image', is => is.map(i => i.outerHTML));
assert.equal(new Set(images).size, 15);
for (const image of images) assert.match(image, /"picture.png" .* Canvas.Left="-(\d+)" Canvas.Top="-(\d+)" Clip="M\1,\2h80v80h-80z"/);
await browser.close();
