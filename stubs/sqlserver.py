"""Stand-in for SQL Server, for SiteSearch: a small TDS server over a SQLite database file.

It speaks as much TDS as the service's SqlConnection, SqlCommand and SqlDataAdapter use: PRELOGIN
without encryption, LOGIN7 (any login is taken), and RPC sp_executesql with NVARCHAR and INT
parameters. Each statement runs on the SQLite file it is started with, with T-SQL's string `+`
taken as SQLite's `||` and the @name parameters bound by name; the rows SQLite returns go back.

    /usr/bin/python3 stubs/sqlserver.py DATABASE [PORT]    (PORT: 1433 unless given)
"""
import re
import socketserver
import sqlite3
import struct
import sys

COLLATION = bytes([0x09, 0x04, 0xD0, 0x00, 0x34])


def b_varchar(text):
    return bytes([len(text)]) + text.encode("utf-16-le")


def done(token, status, count):
    return struct.pack("<BHHQ", token, status, 0, count)


def envchange(kind, new):
    body = bytes([kind]) + new + b"\x00"
    return struct.pack("<BH", 0xE3, len(body)) + body


def prelogin():
    options = [(0, bytes([14, 0, 0, 0, 0, 0])), (1, b"\x02"), (2, b"\x00"), (3, b""), (4, b"\x00")]
    head, data, offset = b"", b"", 5 * len(options) + 1
    for kind, value in options:
        head += struct.pack(">BHH", kind, offset + len(data), len(value))
        data += value
    return head + b"\xff" + data


def login():
    ack = b"\x01" + bytes([0x74, 0, 0, 4]) + b_varchar("SQLite") + bytes([14, 0, 0, 0])
    return (envchange(1, b_varchar("CMS_Panel_v2")) + envchange(7, bytes([5]) + COLLATION)
            + struct.pack("<BH", 0xAD, len(ack)) + ack + done(0xFD, 0, 0))


def rpc(payload):
    """The statement and the named parameters of an sp_executesql call."""
    pos = struct.unpack_from("<I", payload)[0] + 6  # ALL_HEADERS, 0xFFFF, proc id 10 and option flags
    values = []
    while pos < len(payload):
        size = payload[pos]
        name = payload[pos + 1:pos + 1 + 2 * size].decode("utf-16-le")
        pos += 1 + 2 * size + 1
        kind = payload[pos]
        if kind == 0xE7:
            length = struct.unpack_from("<H", payload, pos + 8)[0]
            pos += 10
            value = None if length == 0xFFFF else payload[pos:pos + length].decode("utf-16-le")
            pos += 0 if length == 0xFFFF else length
        elif kind == 0x26:
            length = payload[pos + 2]
            value = int.from_bytes(payload[pos + 3:pos + 3 + length], "little", signed=True) if length else None
            pos += 3 + length
        else:
            raise ValueError("parameter type 0x%02X" % kind)
        values.append((name.lstrip("@"), value))
    return values[0][1], dict(values[2:])


def sqlite_sql(sql):
    """T-SQL's `+` outside string literals becomes SQLite's `||`."""
    parts = re.split(r"('(?:[^']|'')*')", sql)
    return "".join(p if i % 2 else p.replace("+", "||") for i, p in enumerate(parts))


def result(cursor):
    rows = cursor.fetchall()
    names = [c[0] for c in cursor.description or []]
    ints = [all(isinstance(r[i], int) or r[i] is None for r in rows) and any(r[i] is not None for r in rows)
            for i in range(len(names))]
    out = struct.pack("<BH", 0x81, len(names))
    for name, is_int in zip(names, ints):
        kind = b"\x26\x08" if is_int else b"\xe7" + struct.pack("<H", 8000) + COLLATION
        out += struct.pack("<IH", 0, 1) + kind + b_varchar(name)
    for row in rows:
        out += b"\xd1"
        for value, is_int in zip(row, ints):
            if value is None:
                out += b"\x00" if is_int else b"\xff\xff"
            elif is_int:
                out += b"\x08" + struct.pack("<q", value)
            else:
                text = str(value).encode("utf-16-le")
                out += struct.pack("<H", len(text)) + text
    return out + done(0xFF, 0x10, len(rows)) + struct.pack("<Bi", 0x79, 0) + done(0xFE, 0, 0)


def error(message):
    body = struct.pack("<iBBH", 50000, 1, 16, len(message)) + message.encode("utf-16-le")
    body += b_varchar("sqlite") + b_varchar("") + struct.pack("<i", 1)
    return struct.pack("<BH", 0xAA, len(body)) + body + done(0xFE, 0x02, 0)


class Handler(socketserver.BaseRequestHandler):
    def read(self, size):
        data = b""
        while len(data) < size:
            chunk = self.request.recv(size - len(data))
            if not chunk:
                raise EOFError
            data += chunk
        return data

    def message(self):
        payload, last = b"", False
        while not last:
            kind, status, length = struct.unpack(">BBH", self.read(8)[:4])
            payload += self.read(length - 8)
            last = status & 1
        return kind, payload

    def send(self, payload):
        chunks = [payload[i:i + 4088] for i in range(0, len(payload), 4088)] or [b""]
        for i, chunk in enumerate(chunks):
            last = 1 if i == len(chunks) - 1 else 0
            self.request.sendall(struct.pack(">BBHHBB", 4, last, len(chunk) + 8, 0, i + 1, 0) + chunk)

    def handle(self):
        try:
            while True:
                kind, payload = self.message()
                if kind == 0x12:
                    self.send(prelogin())
                elif kind == 0x10:
                    self.send(login())
                elif kind == 0x03:
                    try:
                        sql, params = rpc(payload)
                        with sqlite3.connect(self.server.database) as db:
                            self.send(result(db.execute(sqlite_sql(sql), params)))
                    except (sqlite3.Error, ValueError) as e:
                        self.send(error(str(e)))
        except (EOFError, ConnectionError):
            pass


if __name__ == "__main__":
    socketserver.ThreadingTCPServer.allow_reuse_address = True
    server = socketserver.ThreadingTCPServer(("localhost", int(sys.argv[2]) if len(sys.argv) > 2 else 1433), Handler)
    server.database = sys.argv[1]
    server.serve_forever()
