#!/usr/bin/env python3
"""Stand-in for SQL Server: speaks enough TDS 7.4 for the program's SqlClient and LINQ to SQL,
and runs what it receives on SQLite, one database file (NAME.db) a database in the data folder.
No TLS (PRELOGIN answers that encryption is not supported); any user and password are accepted;
a login to a database whose file doesn't exist is refused. The T-SQL that the program sends is
mapped to SQLite where the two differ. Listens on 127.0.0.1 only.
Usage: python3 stubs/sqlserver.py --data DIR [--port 14330] [--create NAME]"""
import argparse
import datetime
import os
import re
import socketserver
import sqlite3
import struct

SERVER = "sqlserver-stub"
COLLATION = bytes([0x09, 0x04, 0xD0, 0x00, 0x34])  # SQL_Latin1_General_CP1_CI_AS: code page 1252
EPOCH = datetime.datetime(1900, 1, 1)
DONE_MORE, DONE_ERROR, DONE_COUNT, DONE_ATTN = 0x01, 0x02, 0x10, 0x20
SELECT = 0xC1
DATETIME_FORMAT = "%Y-%m-%d %H:%M:%S.%f"


# datetime: days since 1900-01-01 and ticks of 1/300 s, as SQL Server keeps it
def to_tds(value):
    delta = value - EPOCH
    ticks = round((delta.seconds * 1000000 + delta.microseconds) * 3 / 10000)
    return delta.days, ticks


def from_tds(days, ticks):
    return EPOCH + datetime.timedelta(days=days, microseconds=ticks * 10000 // 3)


def store_datetime(value):
    return from_tds(*to_tds(value)).strftime(DATETIME_FORMAT)


sqlite3.register_adapter(datetime.datetime, store_datetime)
sqlite3.register_converter("DATETIME", lambda raw: datetime.datetime.fromisoformat(raw.decode()))


# T-SQL mapped to SQLite
REWRITES = [
    (re.compile(r"\[dbo\]\.|\bdbo\.", re.I), ""),
    (re.compile(r"(\bwith\s*)?\(\s*nolock\s*\)", re.I), ""),
    (re.compile(r"\(\s*max\s*\)", re.I), ""),
    (re.compile(r"\bgetdate\(\)\s*-\s*(\d+(?:\s*\*\s*\d+)*)", re.I), r"getdate_minus(\1)"),
    (re.compile(r"\bobject_name\(\s*id\s*\)", re.I), "name"),
]
TRIGGER = re.compile(r"^\s*create\s+trigger\s+(\S+)\s+on\s+(\S+)\s+(?:after|for)\s+(insert|update|delete)\s+as\s+(.*?);?\s*$", re.I | re.S)
TOP = re.compile(r"\btop\s*\(\s*(\d+)\s*\)|\btop\s+(\d+)", re.I)
TOKENS = re.compile(r"'(?:[^']|'')*'|\[[^\]]*\]|\"[^\"]*\"|--[^\n]*|/\*.*?\*/|[();]|\w+", re.S)
STATEMENT_STARTS = {"create", "insert", "update", "delete", "drop", "alter"}


def statements(sql):
    """The batch's statements: T-SQL runs them one after the other without semicolons."""
    for pattern, replacement in REWRITES:
        sql = pattern.sub(replacement, sql)
    trigger = TRIGGER.match(sql)
    if trigger:
        return ["CREATE TRIGGER {0} AFTER {2} ON {1} BEGIN {3}; END".format(*trigger.groups())]
    found, start, depth = [], 0, 0
    for token in TOKENS.finditer(sql):
        word = token.group()
        depth += {"(": 1, ")": -1}.get(word, 0)
        if depth == 0 and (word == ";" or word.lower() in STATEMENT_STARTS):
            found.append(sql[start:token.start()])
            start = token.end() if word == ";" else token.start()
    found.append(sql[start:])
    result = []
    for statement in filter(None, (s.strip() for s in found)):
        top = TOP.search(statement)
        if top:
            statement = statement[:top.start()] + statement[top.end():] + " LIMIT " + (top.group(1) or top.group(2))
        result.append(statement)
    return result


# TDS encoding
def b_varchar(text):
    return bytes([len(text)]) + text.encode("utf-16-le")


def us_varchar(text):
    return struct.pack("<H", len(text)) + text.encode("utf-16-le")


def token(kind, body):
    return bytes([kind]) + struct.pack("<H", len(body)) + body


def envchange(kind, new, old):
    return token(0xE3, bytes([kind]) + new + old)


def done(status=0, count=0, command=0, kind=0xFD):
    return struct.pack("<BHHQ", kind, status | (DONE_COUNT if count >= 0 else 0), command, max(count, 0))


def error(message, number=50000, severity=16):
    return token(0xAA, struct.pack("<iBB", number, 1, severity) + us_varchar(message) + b_varchar(SERVER) + b_varchar("") + struct.pack("<i", 1))


def column_kind(values):
    kinds = {type(v) for v in values if v is not None}
    if kinds <= {int}:
        return "bigint" if any(abs(v) > 0x7FFFFFFF for v in values if v is not None) else "int"
    if kinds <= {int, float}:
        return "float"
    if kinds == {datetime.datetime}:
        return "datetime"
    return "str"


TYPE_INFO = {"int": b"\x26\x04", "bigint": b"\x26\x08", "float": b"\x6D\x08", "datetime": b"\x6F\x08", "str": b"\xE7\xFF\xFF" + COLLATION}


def encode_value(kind, value):
    if kind == "str":
        if value is None:
            return b"\xFF" * 8
        data = str(value).encode("utf-16-le")
        return struct.pack("<Q", len(data)) + (struct.pack("<I", len(data)) + data if data else b"") + b"\0\0\0\0"
    if value is None:
        return b"\x00"
    if kind == "datetime":
        return b"\x08" + struct.pack("<iI", *to_tds(value))
    return {"int": b"\x04" + struct.pack("<i", value), "bigint": b"\x08" + struct.pack("<q", value), "float": b"\x08" + struct.pack("<d", value)}[kind]


def encode_rows(names, rows):
    kinds = [column_kind([row[i] for row in rows]) for i in range(len(names))]
    out = b"\x81" + struct.pack("<H", len(names))
    for name, kind in zip(names, kinds):
        out += struct.pack("<IH", 0, 1) + TYPE_INFO[kind] + b_varchar(name)
    for row in rows:
        out += b"\xD1" + b"".join(encode_value(kind, value) for kind, value in zip(kinds, row))
    return out


# TDS decoding
def skip_all_headers(data):
    return data[struct.unpack_from("<I", data)[0]:]


def read_plp(data, pos):
    total, = struct.unpack_from("<Q", data, pos)
    pos += 8
    if total == 0xFFFFFFFFFFFFFFFF:
        return None, pos
    chunks = []
    while True:
        size, = struct.unpack_from("<I", data, pos)
        pos += 4
        if size == 0:
            return b"".join(chunks), pos
        chunks.append(data[pos:pos + size])
        pos += size


def read_value(data, pos):
    """A parameter's TYPE_INFO and value, as SqlClient sends them."""
    kind = data[pos]
    pos += 1
    if kind in (0x26, 0x68, 0x6D, 0x6F):  # INTN, BITN, FLTN, DATETIMN
        size = data[pos + 1]
        raw = data[pos + 2:pos + 2 + size]
        pos += 2 + size
        if size == 0:
            return None, pos
        if kind == 0x6F:
            return from_tds(*struct.unpack("<iI", raw)), pos
        if kind == 0x6D:
            return struct.unpack("<d" if size == 8 else "<f", raw)[0], pos
        return int.from_bytes(raw, "little", signed=True), pos
    if kind in (0xA7, 0xAF, 0xE7, 0xEF):  # varchar, char, nvarchar, nchar
        maxlen, = struct.unpack_from("<H", data, pos)
        pos += 7
        if maxlen == 0xFFFF:
            raw, pos = read_plp(data, pos)
        else:
            size, = struct.unpack_from("<H", data, pos)
            raw, pos = (None, pos + 2) if size == 0xFFFF else (data[pos + 2:pos + 2 + size], pos + 2 + size)
        return None if raw is None else raw.decode("utf-16-le" if kind in (0xE7, 0xEF) else "cp1252"), pos
    raise ValueError("Tipo de parâmetro TDS não suportado: 0x%02X" % kind)


def read_rpc(data):
    data = skip_all_headers(data)
    size, = struct.unpack_from("<H", data)
    if size == 0xFFFF:
        name, pos = {10: "sp_executesql"}.get(struct.unpack_from("<H", data, 2)[0]), 4
    else:
        name, pos = data[2:2 + 2 * size].decode("utf-16-le"), 2 + 2 * size
    pos += 2
    params = []
    while pos < len(data):
        size = data[pos]
        param = data[pos + 1:pos + 1 + 2 * size].decode("utf-16-le")
        value, pos = read_value(data, pos + 2 + 2 * size)
        params.append((param, value))
    return name, params


class Session(socketserver.BaseRequestHandler):
    packet_size = 4096
    db = None

    def receive(self):
        kind, payload = None, b""
        while True:
            header = self.recv_exactly(8)
            if header is None:
                return None, None
            kind, status, length = struct.unpack(">BBH", header[:4])
            payload += self.recv_exactly(length - 8)
            if status & 0x01:
                return kind, payload

    def recv_exactly(self, size):
        data = b""
        while len(data) < size:
            chunk = self.request.recv(size - len(data))
            if not chunk:
                return None
            data += chunk
        return data

    def send(self, payload, kind=0x04):
        room = self.packet_size - 8
        parts = [payload[i:i + room] for i in range(0, len(payload), room)] or [b""]
        for number, part in enumerate(parts, 1):
            last = number == len(parts)
            self.request.sendall(struct.pack(">BBHHBB", kind, 1 if last else 0, len(part) + 8, 0, number % 256, 0) + part)

    def handle(self):
        try:
            while True:
                kind, data = self.receive()
                if kind is None:
                    return
                handler = {0x12: self.prelogin, 0x10: self.login, 0x01: self.batch, 0x03: self.rpc, 0x0E: self.transaction, 0x06: self.attention}.get(kind)
                if handler is None or handler(data) is False:
                    return
        finally:
            if self.db is not None:
                self.db.close()

    def prelogin(self, data):
        options = [(0x00, bytes([11, 0, 0x08, 0x34, 0, 0])), (0x01, b"\x02"), (0x02, b"\x00"), (0x03, b""), (0x04, b"\x00")]
        offset, heads, body = 5 * len(options) + 1, b"", b""
        for option, value in options:
            heads += struct.pack(">BHH", option, offset + len(body), len(value))
            body += value
        self.send(heads + b"\xFF" + body)

    def login(self, data):
        def field(at):
            offset, size = struct.unpack_from("<HH", data, at)
            return data[offset:offset + 2 * size].decode("utf-16-le")
        user, database = field(40), field(68)
        requested, = struct.unpack_from("<I", data, 8)
        path = os.path.join(self.server.data, database + ".db")
        if not re.fullmatch(r"[\w.-]+", database) or not os.path.isfile(path):
            self.send(error('Cannot open database "%s" requested by the login. The login failed.' % database, 4060, 11)
                      + error("Login failed for user '%s'." % user, 18456, 14) + done(DONE_ERROR, -1))
            return False
        self.db = sqlite3.connect(path, timeout=30, isolation_level=None, detect_types=sqlite3.PARSE_DECLTYPES)
        self.db.execute("PRAGMA journal_mode=WAL")
        self.db.execute("CREATE TEMP VIEW sysobjects AS SELECT rowid AS id, name, type AS xtype FROM main.sqlite_master")
        self.db.create_function("getdate", 0, lambda: store_datetime(datetime.datetime.now()))
        self.db.create_function("getdate_minus", 1, lambda days: store_datetime(datetime.datetime.now() - datetime.timedelta(days=days)))
        self.packet_size = requested or 4096
        loginack = b"\x01" + struct.pack(">I", 0x74000004) + b_varchar("SQL Server stand-in") + bytes([11, 0, 0x08, 0x34])
        self.send(envchange(1, b_varchar(database), b_varchar("master"))
                  + envchange(7, b"\x05" + COLLATION, b"\x00")
                  + envchange(4, b_varchar(str(self.packet_size)), b_varchar("4096"))
                  + token(0xAD, loginack) + done(0, -1))

    def batch(self, data):
        self.send(self.execute(skip_all_headers(data).decode("utf-16-le"), {}))

    def rpc(self, data):
        try:
            name, params = read_rpc(data)
            if name is None or name.lower() != "sp_executesql":
                raise ValueError("Procedimento não suportado: %s" % name)
        except ValueError as ex:
            self.send(error(str(ex)) + done(DONE_ERROR, -1, kind=0xFE))
            return
        values = {param.lstrip("@"): value for param, value in params[2:]}
        self.send(self.execute(params[0][1], values, in_proc=True))

    def execute(self, sql, values, in_proc=False):
        out = b""
        for statement in statements(sql):
            try:
                cursor = self.db.execute(statement, values)
                rows = cursor.fetchall()
            except (sqlite3.Error, ValueError) as ex:
                missing = re.match(r"no such table: (\S+)", str(ex))
                out += error("Invalid object name '%s'." % missing.group(1), 208) if missing else error(str(ex))
                return out + (done(DONE_ERROR, -1, kind=0xFE) if in_proc else done(DONE_ERROR, -1))
            if cursor.description:
                out += encode_rows([column[0] for column in cursor.description], rows)
                out += done(DONE_MORE, len(rows), SELECT, 0xFF if in_proc else 0xFD)
            else:
                out += done(DONE_MORE, cursor.rowcount, 0, 0xFF if in_proc else 0xFD)
        if in_proc:
            return out + b"\x79" + struct.pack("<i", 0) + done(0, -1, kind=0xFE)
        return out + done(0, -1)

    def transaction(self, data):
        request, = struct.unpack_from("<H", skip_all_headers(data))
        descriptor = b"\x08" + struct.pack("<Q", id(self))
        try:
            if request == 5:
                self.db.execute("BEGIN")
                reply = envchange(8, descriptor, b"\x00")
            elif request in (7, 8):
                if self.db.in_transaction:
                    self.db.execute("COMMIT" if request == 7 else "ROLLBACK")
                reply = envchange(9 if request == 7 else 10, b"\x00", descriptor)
            else:
                raise sqlite3.Error("Pedido de transação não suportado: %d" % request)
            self.send(reply + done(0, -1))
        except sqlite3.Error as ex:
            self.send(error(str(ex)) + done(DONE_ERROR, -1))

    def attention(self, data):
        self.send(done(DONE_ATTN, -1))


class Server(socketserver.ThreadingTCPServer):
    daemon_threads = True
    allow_reuse_address = True


if __name__ == "__main__":
    parser = argparse.ArgumentParser(description=__doc__)
    parser.add_argument("--port", type=int, default=14330)
    parser.add_argument("--data", required=True, help="folder of the database files")
    parser.add_argument("--create", action="append", default=[], help="database to create empty at start")
    args = parser.parse_args()
    os.makedirs(args.data, exist_ok=True)
    for name in args.create:
        sqlite3.connect(os.path.join(args.data, name + ".db")).close()
    server = Server(("127.0.0.1", args.port), Session)
    server.data = args.data
    server.serve_forever()
