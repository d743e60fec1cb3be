#!/usr/bin/env python3
"""Puts the values of a .reg file into Mono's registry (~/.mono/registry), which is where
Microsoft.Win32.Registry reads them under Mono. Usage: import_settings.py FILE.reg"""
import os, re, sys
from xml.sax.saxutils import escape

root = os.path.expanduser('~/.mono/registry')
hives = {'HKEY_CURRENT_USER': 'CurrentUser', 'HKEY_LOCAL_MACHINE': 'LocalMachine'}
keys, key = {}, None
for line in open(sys.argv[1], encoding='utf-8-sig'):
    line = line.strip()
    m = re.match(r'^\[(\w+)\\(.*)\]$', line)
    if m:
        key = keys.setdefault(os.path.join(root, hives[m.group(1)], *m.group(2).lower().split('\\')), {})
        continue
    m = re.match(r'^"([^"]+)"=(?:"(.*)"|dword:([0-9a-fA-F]{8}))$', line)
    if m and key is not None:
        key[m.group(1)] = ('string', m.group(2).replace('\\\\', '\\')) if m.group(3) is None else ('int', str(int(m.group(3), 16)))
for path, values in keys.items():
    os.makedirs(path, exist_ok=True)
    with open(os.path.join(path, 'values.xml'), 'w') as f:
        f.write('<values>\n')
        for name, (kind, value) in values.items():
            f.write('<value name="%s"\ntype="%s">%s</value>\n' % (escape(name, {'"': '&quot;'}), kind, escape(value)))
        f.write('</values>\n')
