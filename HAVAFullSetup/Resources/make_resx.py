#!/usr/bin/env python3
"""Writes the .resx files the program reads its texts and layout from.

The texts of the product are not known here and none are written: every string value is its
own key ("labelSSID.Text" -> "labelSSID.Text", "str_105" -> "str_105"). Only where the code
parses or compares a text is another value used, one that makes the code work (see WORKING
VALUES below). Value-typed properties get plain designer values that Mono accepts, laid out
simply. Images are left out (a missing key reads as null).

The keys are found by scanning the sources:
  - Form1's designer parts: resources.GetObject("k") / resources.GetString("k")
  - the strings: ResourceReader.GetString("k") (and rm.GetString("k") in Form1.WiFiSettingsValidation.cs)
  - the dialogs that create a ResourceManager of their own (file based: the base name from
    the string field in the same file; embedded: new ResourceManager(typeof(X)))
The type of each value comes from the cast around the call.

Run: python3 make_resx.py   (from anywhere; writes next to this script)
"""
import base64
import glob
import os
import re
import struct
import sys
from xml.sax.saxutils import escape

HERE = os.path.dirname(os.path.abspath(__file__))
SRC = os.path.normpath(os.path.join(HERE, '..', 'src'))

FORM1_CONTROLS = 'SetupWizardControls'
FORM1_STRINGS = 'SetupWizardStrings'

# ---------------------------------------------------------------- types
WF = 'System.Windows.Forms'
SD = 'System.Drawing'
ASM = {
    'mscorlib': 'mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089',
    WF: 'System.Windows.Forms, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089',
    SD: 'System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a',
}
PRIMITIVES = {'bool': 'System.Boolean', 'int': 'System.Int32', 'char': 'System.Char',
              'string': 'System.String'}
DRAWING = {'Point', 'Size', 'Font', 'Color', 'ContentAlignment', 'Image', 'Icon', 'Bitmap'}


def full_type(t):
    """C# cast text -> full type name."""
    t = PRIMITIVES.get(t, t)
    if '.' not in t:
        t = (SD if t in DRAWING else WF) + '.' + t
    return t


def asm_of(full):
    if full.startswith('System.Drawing.'):
        return SD
    if full.startswith('System.Windows.Forms.'):
        return WF
    return 'mscorlib'


# ---------------------------------------------------------------- scanning
def read(path):
    with open(path, encoding='utf-8-sig', errors='replace') as f:
        return f.read()


def natural(path):
    return [int(x) if x.isdigit() else x for x in re.split(r'(\d+)', os.path.basename(path))]


def scan_keys(text, receivers, keys):
    """Adds (key -> type) for Get*("k") calls on the given receivers, in order of appearance."""
    recv = '|'.join(re.escape(r) for r in receivers)
    call = re.compile(r'(?<![\w.])(?:%s)\s*\.\s*Get(Object|String)\s*\(\s*"([^"]*)"\s*\)' % recv)
    for m in call.finditer(text):
        kind, key = m.group(1), m.group(2)
        if kind == 'String':
            typ = 'System.String'
        else:
            before = text[max(0, m.start() - 200):m.start()]
            c = re.search(r'\(\s*([\w.]+(?:\[\])?)\s*\)\s*\(?\s*$', before)
            typ = full_type(c.group(1)) if c else 'System.Object'
        if key not in keys or keys[key] == 'System.Object':
            keys[key] = typ
    return keys


def scan_layout(text):
    """Control types and parent -> children (in order of Controls.Add) from designer code."""
    types = {}
    for m in re.finditer(r'(?<![\w.])(?:this\.|base\.)?(\w+)\s*=\s*new\s+([\w.]+)\s*\(', text):
        types.setdefault(m.group(1), m.group(2))
    children = {}
    parent = {}
    add = re.compile(r'(?<![\w.])(?:(?:this|base)\.(\w+)|this|base)\.Controls\.'
                     r'(?:Add\s*\(\s*this\.(\w+)\s*\)|AddRange\s*\(\s*new[^{]*\{([^}]*)\})')
    for m in add.finditer(text):
        p = m.group(1) or '$this'
        kids = [m.group(2)] if m.group(2) else re.findall(r'this\.(\w+)', m.group(3))
        for k in kids:
            if k in parent:
                continue
            parent[k] = p
            children.setdefault(p, []).append(k)
    return types, children, parent


# ---------------------------------------------------------------- values
def short(t):
    return (t or '').split('.')[-1]


# working values where the code parses or compares a text
NUMERIC_ITEMS = {'comboBoxAdvancedVideoFixedToChannel', 'comboBoxConnectionsChannel',
                 'comboBoxWIFISettingsChannel', 'comboBoxChannelList', 'comboBoxAdvChannelList',
                 'comboBoxAdvancedChannel'}
BAND_COMBOS = {'comboBoxWIFISettingsBand', 'comboBoxWIFISettings23Band', 'comboBoxAdvancedBrand'}
# radio button -> the comboBoxVideoInputType item (GetLocalizedDeviceInput) it is compared with
INPUT_RADIOS = {'radioButtonComposite': 'str_619', 'radioButtonComponent': 'str_620',
                'radioButtonSVideo': 'str_621', 'radioButtonInternalTuner': 'str_622',
                'radioButtonAVComposite': 'str_630'}
# IR device type radio buttons -> (type number, letter); types from GetIRCommadArray
IR_TYPES = {'radioButtonCableBox': ('1', 'C'), 'radioButtonOthers': ('2', 'N'),
            'radioButton4': ('3', 'S'), 'radioButtonDVR': ('4', 'V'),
            'radioButtonDVDPlayer': ('6', 'Y')}
IR_OTHER = ('2', 'N')   # the remaining device radio buttons: "others"
IR_RADIOS = {'radioButtonWithoutRemote', 'radioButton2', 'radioButton9', 'radioButton10',
             'radioButton11', 'radioButton12'}
TRACKBAR_RANGE = ('0', '255')
FILE_FILTER_SUFFIX = '|*.img'


def string_value(key, ctl, prop, types, item_counts, wizard):
    ctype = short(types.get(ctl))
    base = re.sub(r'\d+$', '', prop)
    if key == '$this.Text' and wizard:
        return 'wizard_name'    # the value of the strings' key wizard_name (its own key)
    if prop == 'Text' and ctype in ('TextBox', 'MaskedTextBox', 'RichTextBox'):
        return ''
    if prop == 'Text' and ctl in INPUT_RADIOS:
        return INPUT_RADIOS[ctl]
    if prop == 'AccessibleDescription' and ctl in INPUT_RADIOS:
        return '0'
    if ctype == 'TrackBar' and prop == 'AccessibleDescription':
        return TRACKBAR_RANGE[0]
    if ctype == 'TrackBar' and prop == 'AccessibleName':
        return TRACKBAR_RANGE[1]
    if ctl in IR_TYPES or ctl in IR_RADIOS:
        num, letter = IR_TYPES.get(ctl, IR_OTHER)
        if prop == 'AccessibleDescription':
            return num
        if prop == 'AccessibleName':
            return letter
    if base == 'Items' and ctype in ('ComboBox', 'ListBox'):
        idx = int(prop[5:] or 0)
        if ctl in NUMERIC_ITEMS:
            return str(idx + 1)
        if ctl in BAND_COMBOS:
            bands = ['A', 'G'] if item_counts.get(ctl, 0) == 2 else ['str_623', 'A', 'G']
            return bands[idx] if idx < len(bands) else key
    if prop == 'Filter' and ctype in ('OpenFileDialog', 'SaveFileDialog'):
        return key + FILE_FILTER_SUFFIX
    return key


TEXT_ALIGN = {'Label': 'TopLeft', 'LinkLabel': 'TopLeft', 'Button': 'MiddleCenter',
              'BitmapButton': 'MiddleCenter', 'CheckBox': 'MiddleLeft',
              'RadioButton': 'MiddleLeft'}
ENUM_DEFAULTS = {
    'AnchorStyles': 'Top, Left', 'DockStyle': 'None', 'ImeMode': 'NoControl',
    'RightToLeft': 'No', 'HelpNavigator': 'AssociateIndex', 'FlatStyle': 'Standard',
    'Appearance': 'Normal', 'HorizontalAlignment': 'Left', 'ScrollBars': 'None',
    'Orientation': 'Horizontal', 'ListViewAlignment': 'Top', 'TabAlignment': 'Top',
    'TabAppearance': 'Normal', 'PictureBoxSizeMode': 'Normal',
    'FormStartPosition': 'CenterScreen', 'LeftRightAlignment': 'Right',
    'FormBorderStyle': 'FixedDialog', 'View': 'Details', 'SelectionMode': 'One',
    'ComboBoxStyle': 'DropDownList', 'BorderStyle': 'None', 'TabSizeMode': 'Normal',
    'ContentAlignment': 'MiddleCenter', 'CharacterCasing': 'Normal', 'TickStyle': 'BottomRight',
    'ColumnHeaderStyle': 'Nonclickable', 'ImageLayout': 'Tile',
}
BOOL_DEFAULTS = {'Visible': True, 'Enabled': True, 'AutoSize': False, 'AutoScroll': False,
                 'ShowHelp': False, 'Multiline': False, 'WordWrap': True,
                 'ShowToolTips': False, 'IntegralHeight': True, 'HorizontalScrollbar': False,
                 'ScrollAlwaysVisible': False, 'LabelWrap': True, 'ThousandsSeparator': False,
                 'Checked': False, 'TabStop': True, 'ReadOnly': False, 'Sorted': False,
                 'UseMnemonic': True, 'HideSelection': True, 'AcceptsReturn': False,
                 'AcceptsTab': False, 'ControlBox': True, 'MaximizeBox': False,
                 'MinimizeBox': False, 'ShowInTaskbar': True, 'TopMost': False,
                 'KeyPreview': False, 'MultiSelect': False, 'FullRowSelect': False,
                 'GridLines': False, 'Scrollable': True, 'CheckBoxes': False,
                 'HotTracking': False, 'AutoCheck': True, 'ThreeState': False,
                 'Hexadecimal': False, 'InterceptArrowKeys': True}
INT_DEFAULTS = {'ImageIndex': -1, 'ItemHeight': 13, 'MaxDropDownItems': 8, 'ColumnWidth': 0,
                'HorizontalExtent': 0, 'Width': 150, 'DropDownWidth': 170,
                'SelectedIndex': -1, 'Minimum': 0, 'Maximum': 100, 'Value': 0,
                'TickFrequency': 1, 'SmallChange': 1, 'LargeChange': 5, 'Step': 10,
                'DecimalPlaces': 0, 'Increment': 1}
WARN = set()


def typed_value(key, ctl, prop, full, types, layout, children, wizard):
    """(resx type name, text) for a value-typed key, or None to leave the key out."""
    t = short(full)
    ctype = short(types.get(ctl)) if ctl != '$this' else 'Form'
    if t in ('Image', 'Icon', 'Bitmap'):
        return None
    if t == 'Boolean':
        if prop == 'Visible':
            # the wizard's step containers start hidden; the code shows the page it needs
            v = not (wizard and layout.get(ctl, {}).get('step'))
        elif prop == 'AutoScroll':
            v = ctype in ('Panel', 'TabPage')
        elif prop in BOOL_DEFAULTS:
            v = BOOL_DEFAULTS[prop]
        else:
            WARN.add('bool ' + prop)
            v = False
        return 'True' if v else 'False'
    if t == 'Int32':
        if prop == 'TabIndex':
            p = layout.get(ctl, {}).get('parent')
            return str(children.get(p, []).index(ctl)) if p else '0'
        if prop == 'MaxLength':
            return '0' if ctype == 'ComboBox' else '32767'
        if prop in INT_DEFAULTS:
            return str(INT_DEFAULTS[prop])
        WARN.add('int ' + prop)
        return '0'
    if t == 'Char':
        return ''
    if t == 'Point':
        if prop == 'Location':
            x, y = layout.get(ctl, {}).get('loc', (0, 0))
            return '%d, %d' % (x, y)
        if prop == 'Padding':
            return '6, 3'
        WARN.add('Point ' + prop)
        return '0, 0'
    if t == 'Size':
        if prop == 'Size':
            w, h = layout.get(ctl, {}).get('size', (100, 20))
            return '%d, %d' % (w, h)
        if prop == 'ClientSize':
            w, h = layout.get('$this', {}).get('size', (400, 300))
            return '%d, %d' % (w, h)
        if prop == 'AutoScaleBaseSize':
            return '5, 13'
        if prop == 'ItemSize':
            return '0, 18'
        return '0, 0'
    if t == 'Font':
        return 'Microsoft Sans Serif, 8.25pt'
    if t == 'ContentAlignment':
        if prop == 'TextAlign':
            return TEXT_ALIGN.get(ctype, 'MiddleLeft')
        if prop == 'CheckAlign':
            return 'MiddleLeft'
        return 'MiddleCenter'
    if t == 'LinkArea':
        return None  # handled by the caller (needs the Text)
    if t == 'Color':
        return 'Transparent' if prop == 'BackColor' else 'ControlText'
    if t in ENUM_DEFAULTS:
        return ENUM_DEFAULTS[t]
    WARN.add('type ' + full)
    return None


# ---------------------------------------------------------------- layout
LEAF = {'Label': (170, 20), 'LinkLabel': (170, 20), 'Button': (80, 24),
        'BitmapButton': (80, 24), 'RadioButton': (170, 20), 'CheckBox': (170, 20),
        'ComboBox': (170, 21), 'TextBox': (170, 20), 'TrackBar': (170, 45),
        'ProgressBar': (170, 20), 'ListBox': (250, 95), 'PictureBox': (100, 75),
        'NumericUpDown': (80, 20), 'IPAddressControl': (130, 22)}
CONTAINERS = ('Panel', 'GroupBox', 'TabControl', 'FlatTabControl', 'TabPage')
GAP = 4
SCROLLBAR = 20


def is_container(ctype):
    return ctype in CONTAINERS


def layout_tree(root, types, children, width, height=None):
    """Places the children of `root` in rows inside a client area `width` wide (flow layout).
    Returns the height used. Containers take a full row and size to their children; a
    container whose only child is a tab control gives it its whole area."""
    out = {}

    def ctype(c):
        return short(types.get(c))

    def place(parent, inner_w, fixed_h=None, top=0):
        kids = [k for k in children.get(parent, []) if k in types]
        tabctl = ctype(parent) in ('TabControl', 'FlatTabControl')
        if tabctl:
            pw = inner_w - 8
            ph = 0
            for k in kids:
                h = place(k, pw - SCROLLBAR)
                ph = max(ph, h)
            if fixed_h is not None:
                ph = fixed_h - 30
            for k in kids:
                out[k] = {'loc': (4, 26), 'size': (pw, ph), 'parent': parent}
            return ph + 30
        if len(kids) == 1 and ctype(kids[0]) in ('TabControl', 'FlatTabControl') \
                and fixed_h is not None:
            k = kids[0]
            h = place(k, inner_w, fixed_h - top)
            out[k] = {'loc': (0, top), 'size': (inner_w, fixed_h - top), 'parent': parent}
            return fixed_h
        x, y, row_h = GAP, GAP + top, 0
        for k in kids:
            t = ctype(k)
            if is_container(t) or t == 'ListView':
                w = inner_w - 2 * GAP
                if t == 'ListView':
                    h = 120
                else:
                    head = 16 if t == 'GroupBox' else 0
                    h = place(k, w - (SCROLLBAR if t == 'Panel' else 0), top=head) + GAP
                    h = max(h, 24)
                if x > GAP:
                    x, y, row_h = GAP, y + row_h + GAP, 0
                out[k] = {'loc': (x, y), 'size': (w, h), 'parent': parent}
                y += h + GAP
                continue
            w, h = LEAF.get(t, (170, 20))
            if x + w > inner_w and x > GAP:
                x, y, row_h = GAP, y + row_h + GAP, 0
            out[k] = {'loc': (x, y), 'size': (w, h), 'parent': parent}
            x += w + GAP
            row_h = max(row_h, h)
        used = y + row_h + GAP
        return used if fixed_h is None else fixed_h

    place(root, width, height)
    return out


def layout_wizard(types, children):
    """Form1: top buttons in a row, navigation buttons in a row at the bottom, the step
    containers all in one content area on the right, the remaining controls (labels, links,
    pictures) stacked on the left."""
    W, H = 800, 640
    top, bottom, left, steps = [], [], [], []
    nav = ['buttonBack', 'buttonNext', 'buttonRetry', 'buttonSkip', 'buttonExit']
    kids = children.get('$this', [])
    for k in kids:
        t = short(types.get(k))
        if is_container(t):
            steps.append(k)
        elif t == 'BitmapButton' and k.startswith('button'):
            top.append(k)
        elif t == 'Button':
            bottom.append(k)
        else:
            left.append(k)
    bottom = [b for b in nav if b in bottom] + [b for b in bottom if b not in nav]
    out = {'$this': {'size': (W, H)}}
    bw = (W - GAP) // max(1, len(top)) - GAP
    for i, k in enumerate(top):
        out[k] = {'loc': (GAP + i * (bw + GAP), GAP), 'size': (bw, 28), 'parent': '$this'}
    bw = min(90, (W - GAP) // max(1, len(bottom)) - GAP)
    for i, k in enumerate(bottom):
        out[k] = {'loc': (GAP + i * (bw + GAP), H - 28 - GAP), 'size': (bw, 28),
                  'parent': '$this'}
    area_y, area_h = 28 + 2 * GAP, H - 2 * (28 + 2 * GAP)
    left_w = 236
    lh = min(22, (area_h - GAP) // max(1, len(left)) - 2)
    for i, k in enumerate(left):
        out[k] = {'loc': (GAP, area_y + i * (lh + 2)), 'size': (left_w, lh), 'parent': '$this'}
    cx = left_w + 2 * GAP
    cw = W - cx - GAP
    for k in steps:
        out[k] = {'loc': (cx, area_y), 'size': (cw, area_h), 'parent': '$this', 'step': True}
        kids = children.get(k, [])
        tabs = ('TabControl', 'FlatTabControl')
        fill = short(types.get(k)) in tabs or (len(kids) == 1 and short(types.get(kids[0])) in tabs)
        out.update(layout_tree(k, types, children, cw if fill else cw - SCROLLBAR, area_h))
    layout_orphans(out, types, children, cw - SCROLLBAR, area_h)
    return out


def layout_orphans(out, types, children, w, h):
    """Containers the designer fills but never adds to the form (unused pages): laid out the
    same way, so their children still get sane values."""
    for root in children:
        if root != '$this' and root not in out:
            out[root] = {'loc': (0, 0), 'size': (w, h)}
            out.update(layout_tree(root, types, children, w))


def layout_dialog(types, children):
    """A dialog: its labels and other controls first, its buttons in rows below them."""
    W = 420
    kids = children.get('$this', [])
    buttons = [k for k in kids if short(types.get(k)) in ('Button', 'BitmapButton')]
    children = dict(children)
    children['$this'] = [k for k in kids if k not in buttons] + buttons
    out = layout_tree('$this', types, children, W)
    layout_orphans(out, types, children, W, 300)
    h = 0
    for k, v in out.items():
        if v.get('parent') == '$this':
            h = max(h, v['loc'][1] + v['size'][1] + GAP)
    out['$this'] = {'size': (W, max(h, 100))}
    return out


# ---------------------------------------------------------------- ListViewItem (MS-NRBF)
def _lps(s):
    b = s.encode('utf-8')
    n, out = len(b), bytearray()
    while True:
        c = n & 0x7F
        n >>= 7
        out.append(c | (0x80 if n else 0))
        if not n:
            break
    return bytes(out) + b


def listviewitem_base64(text):
    """A BinaryFormatter stream of a ListViewItem with the given Text, as the resx binary form
    holds it. The members are those Mono's ListViewItem writes and reads back (ISerializable):
    Text, Font (null: the list's font), ImageIndex -1, Checked false, StateImageIndex -1,
    UseItemStyleForSubItems true, BackColor and ForeColor empty (the list's colours)."""
    i32 = lambda v: struct.pack('<i', v)
    b = bytearray()
    b += b'\x00' + i32(1) + i32(-1) + i32(1) + i32(0)          # SerializationHeader
    b += b'\x0c' + i32(2) + _lps(ASM[WF])                      # BinaryLibrary 2
    b += b'\x0c' + i32(3) + _lps(ASM[SD])                      # BinaryLibrary 3
    members = [('Text', 1, b''), ('Font', 4, _lps(SD + '.Font') + i32(3)),
               ('ImageIndex', 0, b'\x08'), ('Checked', 0, b'\x01'),
               ('StateImageIndex', 0, b'\x08'), ('UseItemStyleForSubItems', 0, b'\x01'),
               ('BackColor', 4, _lps(SD + '.Color') + i32(3)),
               ('ForeColor', 4, _lps(SD + '.Color') + i32(3))]
    b += b'\x05' + i32(1) + _lps(WF + '.ListViewItem') + i32(len(members))
    b += b''.join(_lps(m[0]) for m in members)
    b += bytes(m[1] for m in members) + b''.join(m[2] for m in members) + i32(2)
    b += b'\x06' + i32(4) + _lps(text)                          # Text
    b += b'\x0a'                                                # Font: null
    b += i32(-1) + b'\x00' + i32(-1) + b'\x01'                    # ImageIndex .. UseItemStyle
    color = b'\x0a' + struct.pack('<qhh', 0, 0, 0)              # name null, value, known, state
    b += b'\x05' + i32(-5) + _lps(SD + '.Color') + i32(4)        # BackColor: Color.Empty
    b += b''.join(_lps(n) for n in ('name', 'value', 'knownColor', 'state'))
    b += bytes([1, 0, 0, 0]) + bytes([9, 7, 7]) + i32(3) + color
    b += b'\x01' + i32(-6) + i32(-5) + color                     # ForeColor: same class
    b += b'\x0b'                                                # MessageEnd
    return base64.b64encode(bytes(b)).decode('ascii')


# ---------------------------------------------------------------- writing
HEADER = '''<?xml version="1.0" encoding="utf-8"?>
<root>
  <resheader name="resmimetype">
    <value>text/microsoft-resx</value>
  </resheader>
  <resheader name="version">
    <value>2.0</value>
  </resheader>
  <resheader name="reader">
    <value>System.Resources.ResXResourceReader, System.Windows.Forms, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089</value>
  </resheader>
  <resheader name="writer">
    <value>System.Resources.ResXResourceWriter, System.Windows.Forms, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089</value>
  </resheader>
'''


def write_resx(path, entries, note):
    """entries: list of (name, full type or None for string, value, mimetype or None)."""
    with open(path, 'w', encoding='utf-8', newline='\n') as f:
        f.write(HEADER)
        f.write('  <!-- %s -->\n' % escape(note))
        for name, typ, value, mime in entries:
            attrs = 'name="%s"' % escape(name, {'"': '&quot;'})
            if mime:
                attrs += ' mimetype="%s"' % mime
            elif typ and typ != 'System.String':
                attrs += ' type="%s, %s"' % (typ, ASM[asm_of(typ)])
            if typ in (None, 'System.String'):
                attrs += ' xml:space="preserve"'
            f.write('  <data %s>\n    <value>%s</value>\n  </data>\n' % (attrs, escape(value)))
        f.write('</root>\n')


def control_entries(keys, types, children, layout, wizard):
    entries = []
    item_counts = {}
    for k in keys:
        if '.' in k:
            c, p = k.rsplit('.', 1)
            if re.fullmatch(r'Items\d*', p):
                item_counts[c] = item_counts.get(c, 0) + 1
    texts = {}
    for key, full in keys.items():
        ctl, prop = key.rsplit('.', 1) if '.' in key else ('', key)
        if full in ('System.String', 'System.Object'):
            texts[key] = string_value(key, ctl, prop, types, item_counts, wizard)
    for key, full in keys.items():
        ctl, prop = key.rsplit('.', 1) if '.' in key else ('', key)
        if key in texts:
            entries.append((key, 'System.String', texts[key], None))
        elif full == WF + '.ListViewItem':
            entries.append((key, None, listviewitem_base64(key),
                            'application/x-microsoft.net.object.binary.base64'))
        elif full == WF + '.LinkArea':
            text = texts.get(ctl + '.Text', '')
            entries.append((key, full, '0, %d' % len(text), None))
        else:
            v = typed_value(key, ctl, prop, full, types, layout, children, wizard)
            if v is not None:
                entries.append((key, full, v, None))
    return entries


def main():
    all_cs = sorted(glob.glob(os.path.join(SRC, '**', '*.cs'), recursive=True), key=natural)
    form1 = [f for f in all_cs if re.fullmatch(r'Form1(\.\w+)*\.cs', os.path.basename(f))]
    form1.sort(key=lambda f: (0 if f.endswith('Form1.Designer.cs') else 1, natural(f)))

    written = []

    # strings: ResourceReader.GetString everywhere, rm.GetString in Form1
    strings = {}
    for f in all_cs:
        recv = ['ResourceReader', 'rm'] if f in form1 else ['ResourceReader']
        scan_keys(read(f), recv, strings)
    write_resx(os.path.join(HERE, FORM1_STRINGS + '.resx'),
               [(k, 'System.String', k, None) for k in strings],
               'Form1 strings: every value is its own key.')
    written.append((FORM1_STRINGS, len(strings)))

    # control sets: Form1, then every other file that makes its own ResourceManager
    sets = [(FORM1_CONTROLS, form1, ['resources'], True)]
    for f in all_cs:
        if f in form1:
            continue
        text = read(f)
        for m in re.finditer(r'(\w+)\s*=\s*(?:System\.Resources\.)?ResourceManager\s*\.\s*'
                             r'CreateFileBasedResourceManager\s*\(\s*("?)(\w+)', text):
            var, quoted, arg = m.groups()
            if quoted:
                base = arg
            else:
                d = re.search(r'\b%s\s*=\s*"([^"]+)"' % re.escape(arg), text)
                if not d:
                    print('warning: base name of %s in %s not found' % (arg, f))
                    continue
                base = d.group(1)
            sets.append((base, [f], [var], False))
        for m in re.finditer(r'(?:ResourceManager|ComponentResourceManager)\s+(\w+)\s*=\s*new\s+'
                             r'(?:System\.(?:Resources|ComponentModel)\.)?'
                             r'(?:Component)?ResourceManager\s*\(\s*typeof\s*\(\s*([\w.]+)\s*\)',
                             text):
            var, cls = m.groups()
            ns = re.search(r'namespace\s+([\w.]+)', text)
            base = (ns.group(1) + '.' if ns and '.' not in cls else '') + cls
            sets.append((base, [f], [var], False))
    seen = {}
    for base, files, recv, wizard in sets:
        seen.setdefault(base, [[], set(), wizard])
        seen[base][0].extend(x for x in files if x not in seen[base][0])
        seen[base][1].update(recv)
    for base, (files, recv, wizard) in seen.items():
        text = ''.join(read(f) for f in files)
        keys = scan_keys(text, sorted(recv), {})
        if not keys:
            continue
        types, children, _ = scan_layout(text)
        types['$this'] = 'Form'
        layout = layout_wizard(types, children) if wizard else layout_dialog(types, children)
        entries = control_entries(keys, types, children, layout, wizard)
        write_resx(os.path.join(HERE, base + '.resx'), entries,
                   'Read by %s. Strings are their own keys; images are left out (null).'
                   % ', '.join(os.path.relpath(f, SRC) for f in files[:3])
                   + (' ...' if len(files) > 3 else ''))
        written.append((base, len(keys), len(entries)))
    for w in written:
        print('%s: %s' % (w[0], ' '.join(str(x) for x in w[1:])))
    for w in sorted(WARN):
        print('warning: default used for', w)


if __name__ == '__main__':
    sys.exit(main())
