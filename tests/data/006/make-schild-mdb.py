#!/usr/bin/env python3
"""Writes schild-test.mdb: an Access 2000 (Jet 4) file holding SchILD-NRW's Schueler table, its
columns taken from 006's TestHauptschule20112/Schueler.cs, with the three pupils below.

Usage: python3 make-schild-mdb.py  (writes schild-test.mdb beside itself; check: mdb-export
schild-test.mdb Schueler). The file has the parts of the Jet 4 format that a reader needs: the
header page, the catalog MSysObjects (page 2), the Schueler table definition and its data page,
and their usage maps; no indexes.
"""
import os, re, struct
from datetime import datetime

HERE = os.path.dirname(os.path.abspath(__file__))
SOURCE = os.path.join(HERE, '..', '..', '..', '006_ImportSchildNRW', 'src', 'TestHauptschule20112', 'Schueler.cs')
PAGE = 4096

PUPILS = [
    dict(ID=101, GU_ID='G-101', Name='Krüger', Vorname='Lena', Geburtsdatum=datetime(2013, 4, 12), Status=2, Klasse='5a',
         Geschlecht=4, Ausweisnummer='A101', Aufnahmedatum=datetime(2023, 8, 1), Strasse='Am Markt 3', PLZ='44135', OrtAbk='Dortmund', AktSchuljahr=2025),
    dict(ID=102, GU_ID='G-102', Name='Özdemir', Vorname='Emre', Geburtsdatum=datetime(2012, 11, 30), Status=2, Klasse='6b',
         Geschlecht=3, Ausweisnummer='A102', Aufnahmedatum=datetime(2022, 8, 1), Strasse='Lindenweg 7', PLZ='44137', OrtAbk='Dortmund', AktSchuljahr=2025),
    dict(ID=103, GU_ID='G-103', Name='Schulte', Vorname='Jonas', Geburtsdatum=datetime(2008, 2, 2), Status=8, Klasse='10c',
         Geschlecht=3, Ausweisnummer='A103', Aufnahmedatum=datetime(2018, 8, 1), AktSchuljahr=2024),
]

# Jet column types: (type code, fixed size or None for variable)
TEXT, MEMO, INT, LONG, DOUBLE, DATETIME = 0x0a, 0x0c, 0x03, 0x04, 0x07, 0x08


def schueler_columns():
    """(column name, type, size in bytes) in the order of Schueler.cs; strings without Size are 100 long."""
    columns, size, name = [], None, None
    for line in open(SOURCE, encoding='utf-8-sig'):
        m = re.search(r'\[Size\((-?\d+)\)\]', line)
        if m: size = int(m.group(1))
        m = re.search(r'\[PersistentAttribute\("([^"]+)"\)\]', line)
        if m: name = m.group(1)
        m = re.search(r'public (\w+) schild\w+', line)
        if m and name:
            kind = m.group(1)
            if kind == 'string':
                columns.append((name, MEMO, 0) if size == -1 else (name, TEXT, 2 * (size or 100)))
            else:
                columns.append((name, {'int': LONG, 'short': INT, 'double': DOUBLE, 'DateTime': DATETIME}[kind],
                                {'int': 4, 'short': 2, 'double': 8, 'DateTime': 8}[kind]))
            name, size = None, None
    return columns


def value_bytes(kind, value):
    if kind == TEXT: return value.encode('utf-16-le')
    if kind == INT: return struct.pack('<h', value)
    if kind == LONG: return struct.pack('<i', value)
    if kind == DOUBLE: return struct.pack('<d', value)
    if kind == DATETIME: return struct.pack('<d', (value - datetime(1899, 12, 30)).total_seconds() / 86400)
    raise ValueError(kind)


def layout(columns):
    """Column number, variable column number and fixed offset of each column."""
    result, var, fixed = [], 0, 0
    for i, (name, kind, size) in enumerate(columns):
        if kind in (TEXT, MEMO):
            result.append((i, var, 0)); var += 1
        else:
            result.append((i, 0, fixed)); fixed += size
    return result


def row(columns, values):
    """A Jet 4 row: column count, fixed data, variable data, their offsets (last first), count, null mask."""
    places = layout(columns)
    fixed_size = sum(size for _, kind, size in columns if kind not in (TEXT, MEMO))
    fixed = bytearray(fixed_size)
    var_data, offsets = bytearray(), []
    mask = bytearray((len(columns) + 7) // 8)
    start = 2 + fixed_size
    for (name, kind, size), (num, var, offset) in zip(columns, places):
        value = values.get(name)
        if value is not None: mask[num // 8] |= 1 << (num % 8)
        if kind in (TEXT, MEMO):
            offsets.append(start + len(var_data))
            if value is not None: var_data += value_bytes(kind, value)
        elif value is not None:
            fixed[offset:offset + size] = value_bytes(kind, value)
    offsets.append(start + len(var_data))
    tail = b''.join(struct.pack('<H', o) for o in reversed(offsets)) + struct.pack('<H', len(offsets) - 1)
    return struct.pack('<H', len(columns)) + bytes(fixed) + bytes(var_data) + tail + bytes(mask)


def data_page(owner, rows):
    """A data page: type 1, the owner's definition page, the row count and offsets; rows from the end."""
    page = bytearray(PAGE)
    page[0:2] = b'\x01\x01'
    struct.pack_into('<I', page, 4, owner)
    struct.pack_into('<H', page, 12, len(rows))
    end = PAGE
    for i, data in enumerate(rows):
        end -= len(data)
        page[end:end + len(data)] = data
        struct.pack_into('<H', page, 14 + 2 * i, end)
    struct.pack_into('<H', page, 2, end - 14 - 2 * len(rows))
    return page


def table_definition(first_page, columns, rows, usage_map, free_map, system):
    """The table definition pages: header, column entries (25 bytes each), column names; later pages
    go on at offset 8 and are chained through offset 4."""
    places = layout(columns)
    head = bytearray(63)
    head[0:4] = b'\x02\x01VC'
    struct.pack_into('<I', head, 16, rows)
    head[40] = 0x53 if system else 0x4e
    struct.pack_into('<HHH', head, 41, len(columns), sum(1 for c in columns if c[1] in (TEXT, MEMO)), len(columns))
    struct.pack_into('<II', head, 55, usage_map, free_map)
    body = bytearray()
    for (name, kind, size), (num, var, offset) in zip(columns, places):
        entry = bytearray(25)
        entry[0] = kind
        struct.pack_into('<HHH', entry, 5, num, var, num)
        if kind == TEXT: struct.pack_into('<H', entry, 11, 0x409)
        entry[15] = 0x02 if kind in (TEXT, MEMO) else 0x03
        struct.pack_into('<HH', entry, 21, offset, size)
        body += entry
    for name, kind, size in columns:
        encoded = name.encode('utf-16-le')
        body += struct.pack('<H', len(encoded)) + encoded
    struct.pack_into('<I', head, 8, len(head) + len(body))
    data = bytes(head) + bytes(body)
    chunks = [data[:PAGE]] + [data[i:i + PAGE - 8] for i in range(PAGE, len(data), PAGE - 8)]
    pages = []
    for i, chunk in enumerate(chunks):
        page = bytearray(PAGE)
        page[:len(chunk) + (8 if i else 0)] = (b'\x02\x01VC\0\0\0\0' if i else b'') + chunk
        if i + 1 < len(chunks): struct.pack_into('<I', page, 4, first_page + i + 1)
        pages.append(page)
    return pages


def usage_map(*pages):
    """A usage map of type 0: first page 0, one bit a page."""
    bits = bytearray(16)
    for p in pages: bits[p // 8] |= 1 << (p % 8)
    return b'\x00' + struct.pack('<I', 0) + bytes(bits)


def rc4(key, data):
    s, j = list(range(256)), 0
    for i in range(256):
        j = (j + s[i] + key[i % len(key)]) % 256
        s[i], s[j] = s[j], s[i]
    out, i, j = bytearray(), 0, 0
    for byte in data:
        i = (i + 1) % 256; j = (j + s[i]) % 256
        s[i], s[j] = s[j], s[i]
        out.append(byte ^ s[(s[i] + s[j]) % 256])
    return bytes(out)


def header_page():
    """Jet 4 header: magic, format name, version 1; the block at 0x18 (code page 1252, no key, no
    password, sort order General) is stored RC4-encrypted with the format's fixed key."""
    page = bytearray(PAGE)
    page[0:4] = b'\x00\x01\x00\x00'
    page[4:20] = b'Standard Jet DB\x00'
    struct.pack_into('<I', page, 0x14, 1)
    block = bytearray(128)
    struct.pack_into('<H', block, 0x3c - 0x18, 1252)
    struct.pack_into('<H', block, 0x6e - 0x18, 0x409)
    page[0x18:0x18 + 128] = rc4(struct.pack('<I', 0x6b39dac7), bytes(block))
    return page


def main():
    schueler = schueler_columns()
    msys = [('Id', LONG, 4), ('ParentId', LONG, 4), ('Name', TEXT, 256 * 2), ('Type', INT, 2), ('Flags', LONG, 4), ('LvProp', 0x0b, 0)]
    # Pages: 0 header, 1 usage maps, 2 MSysObjects definition, 3 its data, 4.. Schueler definition, then its data.
    # Usage maps and free maps are rows 0 to 3 of page 1, pointed at as (page << 8) | row.
    schueler_def = table_definition(4, schueler, len(PUPILS), (1 << 8) | 2, (1 << 8) | 3, False)
    schueler_data = 4 + len(schueler_def)
    maps = data_page(2, [usage_map(3), usage_map(), usage_map(schueler_data), usage_map()])
    msys_def = table_definition(2, msys, 1, (1 << 8) | 0, (1 << 8) | 1, True)
    assert len(msys_def) == 1
    catalog = data_page(2, [row(msys, dict(Id=4, ParentId=0x0F000001, Name='Schueler', Type=1, Flags=0))])
    pupils = data_page(4, [row(schueler, p) for p in PUPILS])
    with open(os.path.join(HERE, 'schild-test.mdb'), 'wb') as f:
        for page in [header_page(), maps, msys_def[0], catalog] + schueler_def + [pupils]:
            f.write(page)


if __name__ == '__main__':
    main()
