#!/usr/bin/env python3
"""Stand-in for the VISMA ERP's SQL Server: a small TDS 7.4 server backed by SQLite.

It answers what the project's VISMA code sends through System.Data.SqlClient: login without
encryption, transactions, SQL batches and sp_executesql calls with NVARCHAR, INT, DECIMAL and
DATETIME parameters. Result columns take the declared types of the table they are read from.

    python3 visma_tds.py --db visma.db --schema visma.sql [--port 1433]
"""
import argparse
import datetime
import decimal
import re
import socket
import socketserver
import sqlite3
import struct

PACKET = 4096
EPOCH = datetime.datetime(1900, 1, 1)


def bvarchar(s):
    return bytes([len(s)]) + s.encode('utf-16-le')


def usvarchar(s):
    return struct.pack('<H', len(s)) + s.encode('utf-16-le')


def envchange(kind, new, old):
    body = bytes([kind]) + new + old
    return b'\xe3' + struct.pack('<H', len(body)) + body


def done(token, status, curcmd, count):
    return bytes([token]) + struct.pack('<HHQ', status, curcmd, count)


def error(message, number=50000):
    body = struct.pack('<iBB', number, 1, 16) + usvarchar(message) + bvarchar('VISMA') + bvarchar('') + struct.pack('<i', 1)
    return b'\xaa' + struct.pack('<H', len(body)) + body


class Column:
    """A result column and its TDS type, from the declared SQL type."""

    def __init__(self, name, decl, sample):
        self.name = name
        decl = (decl or '').upper()
        m = re.search(r'(DECIMAL|NUMERIC)\s*\((\d+)\s*,\s*(\d+)\)', decl)
        if m:
            self.kind, self.prec, self.scale = 'dec', int(m.group(2)), int(m.group(3))
        elif 'DECIMAL' in decl or 'NUMERIC' in decl or (not decl and isinstance(sample, float)):
            self.kind, self.prec, self.scale = 'dec', 18, 4
        elif 'BIGINT' in decl:
            self.kind = 'bigint'
        elif 'INT' in decl or (not decl and isinstance(sample, int)):
            self.kind = 'int'
        elif 'DATE' in decl:
            self.kind = 'date'
        else:
            self.kind = 'str'

    def metadata(self):
        flags = struct.pack('<IH', 0, 0x0009)
        if self.kind == 'dec':
            info = bytes([0x6C, 17, self.prec, self.scale])
        elif self.kind in ('int', 'bigint'):
            info = bytes([0x26, 4 if self.kind == 'int' else 8])
        elif self.kind == 'date':
            info = bytes([0x6F, 8])
        else:
            info = bytes([0xE7]) + struct.pack('<H', 8000) + b'\x09\x04\xd0\x00\x34'
        return flags + info + bvarchar(self.name)

    def value(self, v):
        if self.kind == 'str':
            if v is None:
                return b'\xff\xff'
            data = str(v).encode('utf-16-le')
            return struct.pack('<H', len(data)) + data
        if v is None:
            return b'\x00'
        if self.kind in ('int', 'bigint'):
            size = 4 if self.kind == 'int' else 8
            return bytes([size]) + int(v).to_bytes(size, 'little', signed=True)
        if self.kind == 'date':
            d = v if isinstance(v, datetime.datetime) else datetime.datetime.fromisoformat(str(v).replace('T', ' ')[:26])
            delta = d - EPOCH
            ticks = round((delta.seconds + delta.microseconds / 1e6) * 300)
            return b'\x08' + struct.pack('<iI', delta.days, ticks)
        scaled = int(decimal.Decimal(str(v)).scaleb(self.scale).to_integral_value(rounding=decimal.ROUND_HALF_EVEN))
        return bytes([17, 1 if scaled >= 0 else 0]) + abs(scaled).to_bytes(16, 'little')


class Reader:
    def __init__(self, data):
        self.data, self.pos = data, 0

    def take(self, n):
        chunk = self.data[self.pos:self.pos + n]
        self.pos += n
        return chunk

    def u8(self):
        return self.take(1)[0]

    def u16(self):
        return struct.unpack('<H', self.take(2))[0]

    def u32(self):
        return struct.unpack('<I', self.take(4))[0]

    def skip_headers(self):
        total = self.u32()
        self.pos += total - 4

    def param(self):
        """One RPC parameter: its name and value."""
        name = self.take(self.u8() * 2).decode('utf-16-le')
        self.u8()
        kind = self.u8()
        if kind == 0xE7:
            maxlen = self.u16()
            self.take(5)
            if maxlen == 0xFFFF:
                total = struct.unpack('<Q', self.take(8))[0]
                if total == 0xFFFFFFFFFFFFFFFF:
                    return name, None
                data = b''
                while True:
                    size = self.u32()
                    if size == 0:
                        break
                    data += self.take(size)
                return name, data.decode('utf-16-le')
            size = self.u16()
            return name, None if size == 0xFFFF else self.take(size).decode('utf-16-le')
        if kind == 0x26:
            self.u8()
            size = self.u8()
            return name, int.from_bytes(self.take(size), 'little', signed=True) if size else None
        if kind == 0x6C:
            self.u8()
            self.u8()
            scale = self.u8()
            size = self.u8()
            if not size:
                return name, None
            sign = self.u8()
            number = int.from_bytes(self.take(size - 1), 'little')
            return name, float(decimal.Decimal(number if sign else -number).scaleb(-scale))
        if kind == 0x6F:
            self.u8()
            size = self.u8()
            if not size:
                return name, None
            days, ticks = struct.unpack('<iI', self.take(8))
            return name, (EPOCH + datetime.timedelta(days=days, seconds=ticks / 300)).isoformat(' ')
        raise ValueError('unsupported parameter type 0x%02x' % kind)


class Handler(socketserver.BaseRequestHandler):
    def setup(self):
        self.db = sqlite3.connect(self.server.db_path, isolation_level=None)
        self.db.execute('PRAGMA busy_timeout = 5000')
        self.tran = 0

    def finish(self):
        self.db.close()

    def receive(self):
        kind, data = None, b''
        while True:
            header = self.recv_exact(8)
            if header is None:
                return None, None
            kind, status, length = header[0], header[1], struct.unpack('>H', header[2:4])[0]
            data += self.recv_exact(length - 8)
            if status & 0x01:
                return kind, data

    def recv_exact(self, n):
        data = b''
        while len(data) < n:
            chunk = self.request.recv(n - len(data))
            if not chunk:
                return None
            data += chunk
        return data

    def send(self, kind, payload):
        size = PACKET - 8
        chunks = [payload[i:i + size] for i in range(0, len(payload), size)] or [b'']
        for i, chunk in enumerate(chunks):
            last = i == len(chunks) - 1
            self.request.sendall(struct.pack('>BBHHBB', kind, 1 if last else 0, len(chunk) + 8, 0, (i + 1) % 256, 0) + chunk)

    def handle(self):
        while True:
            kind, data = self.receive()
            if kind is None:
                return
            if kind == 0x12:
                self.send(0x04, self.prelogin())
            elif kind == 0x10:
                self.send(0x04, self.login())
            elif kind == 0x01:
                r = Reader(data)
                r.skip_headers()
                self.send(0x04, self.run(r.data[r.pos:].decode('utf-16-le'), {}, False))
            elif kind == 0x03:
                self.send(0x04, self.rpc(Reader(data)))
            elif kind == 0x0E:
                self.send(0x04, self.transaction(Reader(data)))
            elif kind == 0x06:
                self.send(0x04, done(0xFD, 0x20, 0, 0))

    def prelogin(self):
        options = [(0, bytes([15, 0, 0x07, 0xD0, 0, 0])), (1, b'\x02'), (2, b'\x00'), (3, b''), (4, b'\x00')]
        offset = len(options) * 5 + 1
        head, body = b'', b''
        for token, value in options:
            head += struct.pack('>BHH', token, offset + len(body), len(value))
            body += value
        return head + b'\xff' + body

    def login(self):
        return (envchange(1, bvarchar('VISMA'), bvarchar('master'))
                + envchange(7, b'\x05\x09\x04\xd0\x00\x34', b'\x00')
                + envchange(2, bvarchar('us_english'), bvarchar(''))
                + b'\xad' + struct.pack('<H', 1 + 4 + 1 + 2 * len('VISMA stand-in') + 4) + b'\x01\x74\x00\x00\x04'
                + bvarchar('VISMA stand-in') + bytes([15, 0, 7, 0xD0])
                + envchange(4, bvarchar(str(PACKET)), bvarchar(str(PACKET)))
                + done(0xFD, 0, 0, 0))

    def transaction(self, r):
        r.skip_headers()
        request = r.u16()
        if request == 5:
            self.db.execute('BEGIN')
            self.tran += 1
            return envchange(8, b'\x08' + struct.pack('<Q', self.tran), b'\x00') + done(0xFD, 0, 0, 0)
        old = b'\x08' + struct.pack('<Q', self.tran)
        if request == 7:
            self.db.execute('COMMIT')
            return envchange(9, b'\x00', old) + done(0xFD, 0, 0, 0)
        self.db.execute('ROLLBACK')
        return envchange(10, b'\x00', old) + done(0xFD, 0, 0, 0)

    def rpc(self, r):
        r.skip_headers()
        if r.u16() != 0xFFFF or r.u16() != 10:
            return error('only sp_executesql is served') + done(0xFE, 0x02, 0, 0)
        r.u16()
        params = []
        while r.pos < len(r.data):
            params.append(r.param())
        args = {k.lstrip('@'): v for k, v in params[2:]}
        return self.run(params[0][1], args, True)

    def declared(self, sql):
        m = re.search(r'\bFROM\s+\[?(\w+)', sql, re.I)
        if not m:
            return {}
        return {row[1].upper(): row[2] for row in self.db.execute('PRAGMA table_info(%s)' % m.group(1))}

    def run(self, sql, args, in_proc):
        end = 0xFF if in_proc else 0xFD
        tail = (b'\x79' + struct.pack('<i', 0) + done(0xFE, 0, 0, 0)) if in_proc else b''
        try:
            cursor = self.db.execute(sql, args)
        except Exception as ex:
            return error(str(ex)) + (done(0xFE, 0x02, 0, 0) if in_proc else done(0xFD, 0x02, 0, 0))
        verb = sql.lstrip().split(None, 1)[0].upper()
        if cursor.description is None:
            curcmd = {'INSERT': 0xC3, 'UPDATE': 0xC5, 'DELETE': 0xC4}.get(verb, 0)
            return done(end, 0x10 if curcmd else 0, curcmd, max(cursor.rowcount, 0)) + tail
        rows = cursor.fetchall()
        decl = self.declared(sql)
        columns = [Column(d[0], decl.get(d[0].upper()), rows[0][i] if rows else None) for i, d in enumerate(cursor.description)]
        out = b'\x81' + struct.pack('<H', len(columns)) + b''.join(c.metadata() for c in columns)
        for row in rows:
            out += b'\xd1' + b''.join(c.value(v) for c, v in zip(columns, row))
        return out + done(end, 0x10, 0xC1, len(rows)) + tail


class Server(socketserver.ThreadingTCPServer):
    allow_reuse_address = True
    daemon_threads = True


def main():
    p = argparse.ArgumentParser()
    p.add_argument('--db', required=True)
    p.add_argument('--schema')
    p.add_argument('--port', type=int, default=1433)
    a = p.parse_args()
    db = sqlite3.connect(a.db)
    if a.schema and not db.execute("SELECT 1 FROM sqlite_master WHERE type = 'table'").fetchone():
        db.executescript(open(a.schema, encoding='utf-8').read())
    db.close()
    server = Server(('127.0.0.1', a.port), Handler)
    server.db_path = a.db
    print('VISMA stand-in on 127.0.0.1:%d' % a.port, flush=True)
    server.serve_forever()


if __name__ == '__main__':
    main()
