#!/usr/bin/env python3
"""Stand-in for the PBX (the phone system that part 012, Pelbetro.Programming, programs).

It holds one database image in memory, read from a database file at start:
  - a .sdt file (classes in big-endian form): the EVDOS link of the APS systems;
  - a .pbx file (zip with calctl05.dbf and _version.bin, classes in little-endian form): ECS.
On --port it speaks, to one client at a time, either the EVDOS frames (ENQ/XON/START/ACK,
hex frames with the rotating XOR checksum, MPU records) or the ECS "IW" packets (text commands,
EVDOS records wrapped in EVC packets); the first byte a client sends tells which. --ftp-port is
the ECS FTP server (PASV and PORT), --control-port answers the "ICM" control message that the
reconnect of the program sends. All on 127.0.0.1.

    python3 stubs/pbx/pbx.py DATABASE.sdt|DATABASE.pbx [--port 5001] [--ftp-port 2121]
        [--control-port 4511] [--password PASSWORD] [--level3 PASSWORD] [--sw 1.2]
        [--telnet-port 2323]
The SMC telnet port that the program opens and closes (port 23 on the system) listens on
--telnet-port. --serial LINK also serves the EVDOS frames on a pseudo-terminal (the serial link
of a local system), linked at LINK (e.g. /dev/ttyS17, a name the serial port list shows).
"""
import argparse, atexit, os, pty, signal, socket, socketserver, struct, sys, threading, time, tty, zipfile

ENQ, XON, ACK, ERR, START, RESEND = 0x80, 0xD2, 0xC9, 0x83, 0xAD, 0xE4
OK, REJECT = b'\x81', b'\x83'


def crc(chars):
    c = 0
    for i, b in enumerate(chars):
        t = b << (i % 8)
        c ^= (t | t >> 8) & 0xFF
    return c


def block(record, order):
    """The record as an MPU block: runs of 5 to 255 equal bytes as (count, byte), the rest as
    literals (0, count, bytes); stored as it is when that is no shorter."""
    out, lit, i = bytearray(), bytearray(), 0

    def flush():
        for j in range(0, len(lit), 255):
            out.extend(bytes([0, len(lit[j:j + 255])]) + lit[j:j + 255])
        lit.clear()
    while i < len(record):
        n = 1
        while i + n < len(record) and n < 255 and record[i + n] == record[i]:
            n += 1
        if n >= 5:
            flush()
            out.extend(bytes([n, record[i]]))
            i += n
        else:
            lit.append(record[i])
            i += 1
    flush()
    if len(out) >= len(record):
        out = bytearray(record)
    return struct.pack(order + 'ii', len(record), len(out)) + bytes(out)


def frames(record, dc, order):
    """The record as an MPU block cut in hex frames of 120 bytes."""
    block_ = block(record, order)
    chunks = [block_[i:i + 120] for i in range(0, len(block_), 120)]
    out = []
    for n, chunk in enumerate(chunks):
        rec = len(chunks) - 1 - n
        text = (bytes([len(chunk) + 2, 0, dc, rec >> 8, rec & 0xFF]) + chunk).hex().upper().encode()
        out.append(text + b'%02X' % crc(text))
    return out


def unblock(block, order):
    """The record in an MPU block: stored, or runs (count, byte) and literals (0, count, bytes)."""
    size, packed = struct.unpack_from(order + 'ii', block)
    data = block[8:8 + packed]
    if size == packed:
        return data
    out, i = bytearray(), 0
    while i + 1 < len(data) and len(out) < size:
        if data[i]:
            out += bytes([data[i + 1]]) * data[i]
            i += 2
        else:
            out += data[i + 2:i + 2 + data[i + 1]]
            i += 2 + data[i + 1]
    return bytes(out[:size])


class Image:
    """The database image: classes, versions, sizes, passwords, logs, memory, licences, files."""

    def __init__(self, path, args):
        self.classes, self.info = {}, {}
        if zipfile.is_zipfile(path):
            self.order = '<'
            z = zipfile.ZipFile(path)
            data, ptr = z.read('calctl05.dbf'), 0
            while ptr + 4 <= len(data):
                n = struct.unpack_from('<i', data, ptr)[0]
                if n <= 0:
                    break
                self.classes[len(self.classes) + 1] = bytearray(data[ptr:ptr + n])
                ptr += n
            major, minor, country = struct.unpack('>iii', z.read('_version.bin')[:12])
            self.size = [0, 0, 0, 0]
        else:
            self.order = '>'
            data = open(path, 'rb').read()
            self.size = list(struct.unpack_from('<4H', data, 48))
            country, major, minor = struct.unpack_from('<I4xII', data, 56)
            count = struct.unpack_from('<I', data, 128)[0]
            ptr = 256 + 320
            for i in range(count):
                n = struct.unpack_from('<I', data, 256 + 8 * i + 4)[0]
                if n:
                    self.classes[i + 1] = bytearray(data[ptr:ptr + n])
                    ptr += n
            for item, v in zip((1, 3, 4), self.size[:1] + self.size[2:]):  # items 1.1, 1.3, 1.4: in the header
                self.element(self.classes[1], bytes([0, 1, item]) + bytes(8), self.pack('H', v))
        self.start = {n: bytes(k) for n, k in self.classes.items()}
        sw = [int(x, 16) for x in args.sw.split('.')]
        o = self.order
        self.info[0x1107] = struct.pack(o + 'i', major << 16 | minor << 4)
        self.info[0x1103] = struct.pack(o + 'i', sw[0] << 16 | sw[1])
        self.info[0x1101] = struct.pack(o + 'i', country - 1)
        self.info[0x1104] = b'CCSU%08d' % ((major << 16 | minor) % 10 ** 8)  # board number: 12 characters
        self.info[0x1105] = ('%x.%x' % tuple(sw)).encode()
        self.info[0x1106] = ('MPU %x.%x' % tuple(sw)).encode()
        self.info[0x2101] = struct.pack(o + 'i', 0)
        self.info[0x2102] = bytes(8)
        self.info[0x2103] = struct.pack(o + 'h', 0)
        self.info[0x2201] = self.info[0x2401] = self.info[0x2402] = b''
        self.password, self.level3 = args.password, args.level3
        self.errorlog, self.log = bytes(10), 'SYSTEM STARTED'
        self.memory = bytearray(0x10000)
        self.resets, self.files, self.lock = [], {'/': None}, threading.Lock()
        self.telnet_port, self.telnet_server = args.telnet_port, None

    def int(self, fmt, data, at):
        return struct.unpack_from(self.order + fmt, data, at)[0]

    def pack(self, fmt, *v):
        return struct.pack(self.order + fmt, *v)

    def items(self, k):
        """The item headers of a class record as EvdosClass reads them (28 bytes each in
        big-endian records, 40 in the others): offset, size, type, structure, mask, shift and the
        (size, count, type) of the four element levels."""
        g, out = self.int, []
        for n in range(g('h', k, 4)):
            if self.order == '>':
                b = 12 + n * 28
                ptr, at, size = k[b + 25] - 1, g('h', k, b), g('h', k, b + 2)
                kind, struct_ = k[b + 24] & 0xF, k[b + 24] >> 4
                mask, shift = g('h', k, b + 20), g('h', k, b + 22)
                levels = [(g('h', k, b + 4 + 2 * i), g('h', k, b + 12 + 2 * i),
                           k[b + 26 + i // 2] >> (0 if i % 2 else 4) & 0xF) for i in range(4)]
            else:
                b = 12 + n * 40
                sb, t = g('h', k, b + 36), g('h', k, b + 38)
                ptr, at, size = (sb & 0xFF) - 1, g('i', k, b), g('i', k, b + 4)
                kind, struct_ = sb >> 8 & 0xF, sb >> 12 & 0xF
                mask, shift = g('h', k, b + 32), g('h', k, b + 34)
                levels = [(g('i', k, b + 8 + 4 * i), g('h', k, b + 24 + 2 * i), t >> (3 - i) * 4 & 0xF)
                          for i in range(4)]
            out.append((g('i', k, g('i', k, 8) + ptr * 4) + at, size, kind, struct_, mask, shift, levels))
        return out

    def element(self, k, r, value=None):
        """Reads (value None) or writes one element of the class record k, named in r as the
        element transactions name it (class, item, E1..E4), found as EvdosClass finds it."""
        items, e = self.items(k), [self.int('h', r, 3 + 2 * i) for i in range(4)]
        if not 0 < r[2] <= len(items):
            return None
        at, size, kind, struct_, mask, shift, levels = items[r[2] - 1]
        if any(e[i] > levels[i][1] for i in range(4)):
            return None
        part = None                                         # a bit (1) or a dial nibble (2) of a level
        if struct_ in (1, 2, 3) and levels[0][2] and e[0]:
            fixed = struct_ - 1
            for i in range(fixed):                          # plain fixed-size levels
                if levels[i][0]:
                    at += levels[i][0] * (e[i] - 1)
                if not levels[i + 1][2] or not e[i + 1]:
                    fixed = 4
                    break
            for i in range(fixed, 4):
                lsize, _, t = levels[i]
                if t in (1, 2) and e[i]:
                    part = (t, e[i] - 1 if t == 1 else e[i])
                    break
                if t == 3 and e[i] and lsize:
                    size, at = lsize, at + lsize * (e[i] - 1)
        if part and part[0] == 2:                           # dial nibble
            n = part[1] - 1
            a, s = at + n // 4 * 2 + n // 2 % 2, 4 if n % 2 == 0 else 0
            if value is None:
                return bytes([k[a] >> s & 0xF])
            k[a] = (k[a] & ~(0xF << s) | value[0] << s) & 0xFF
        elif part or kind == 1:                             # bit
            n = part[1] if part else shift
            a, m = at + n // 16 * 2 + ((n // 8 % 2 == 0) == (self.order == '>')), 1 << n % 8
            if value is None:
                return bytes([1 if k[a] & m else 0])
            k[a] = k[a] | m if (value[0] & 1 if part else value[0]) else k[a] & ~m
        elif kind == 2:                                     # field of a 16-bit word
            w = self.int('h', k, at)
            if value is None:
                v = w >> shift & mask
                return self.pack('H', v & 0xFFFF) if mask > 8 else bytes([v & 0xFF])
            v = self.int('h', value, 0) if size > 8 else value[0]
            k[at:at + 2] = self.pack('H', (w & ((mask << shift) ^ 0xFFFF) | (v & mask) << shift) & 0xFFFF)
        elif kind == 3:                                     # bytes
            if value is None:
                return bytes(k[at:at + size])
            if len(value) < size:
                return None
            k[at:at + size] = value[:size]
        else:
            return None
        return True

    def did(self, reset):
        """Keeps a reset the system carried out, and prints it on a line of its own."""
        self.resets.append(reset)
        print('did', *reset, flush=True)

    def answer(self, r):
        """The reply record to one EVDOS request record, or None when the device says nothing."""
        with self.lock:
            c = r[0]
            if c in (0x0B, 0x5E, 0x16, 0x13, 0x08, 0x04, 0x53, 0x61, 0x64, 0x11, 0x0F, 0x21,
                     0x28, 0x25, 0x2B, 0x1A, 0x1E, 0x36):
                return OK                                   # every start command
            if c == 0x0C:                                   # class download
                k = self.classes.get(r[1])
                return bytes([0x0D, r[1]]) + bytes(k) + bytes(2) if k else REJECT
            if c == 0x5F:                                   # class 1, first part
                k = self.classes[1]
                return b'\x60' + bytes(k[:len(k) // 2])
            if c == 0x17:                                   # class 1, the rest
                k = self.classes[1]
                return b'\x18' + bytes(k[len(k) // 2:]) + bytes(4)
            if c == 0x14:                                   # class 1 upload: the body after the header
                body = r[1:-4]
                k = self.classes[1]
                self.classes[1] = bytearray(k[:len(k) - len(body)] + body)
                return OK
            if c == 0x09:                                   # class upload
                k = r[2:-2]
                if self.int('i', k, 0) != len(k):
                    return REJECT
                self.classes[r[1]] = bytearray(k)
                return OK
            if c == 0x05:                                   # element upload, into its class
                k = self.classes.get(r[1])
                return OK if k and self.element(k, r, bytes(r[11:])) else REJECT
            if c == 0x54:                                   # element download, from its class
                k = self.classes.get(r[1])
                v = self.element(k, r) if k else None
                return b'\x55' + bytes(r[1:11]) + v if v is not None else REJECT
            if c == 0x62:                                   # information download
                v = self.info.get(self.int('H', r, 1))
                return b'\x63' + bytes(r[1:11]) + v if v is not None else REJECT
            if c == 0x65:                                   # information upload
                n, v = self.int('H', r, 1), bytes(r[11:])
                if n == 0x2201:
                    self.info[n] += v.rstrip(b'\0') + b'\n'
                elif n == 0x2202:
                    self.info[0x2201] = b''
                elif n == 0x2301:                           # SMC telnet port: 1 opens, 2 closes
                    self.telnet(self.int('h', v, 0) == 1)
                elif n in (0x2302, 0x2303):
                    self.resets.append((n, v))
                else:
                    self.info[n] = v
                return OK
            if c == 0x12:                                   # system size download
                return b'\x10' + self.pack('4h', *self.size)
            if c == 0x10:                                   # system size upload
                self.size = list(struct.unpack_from(self.order + '4h', r, 1))
                return OK
            if c == 0x22:                                   # error log
                return b'\x23' + self.errorlog
            if c == 0x24:                                   # error log clear
                self.errorlog = b''
                return OK
            if c == 0x29:
                return b'\x2a' + self.pack('4h', *self.size)
            if c in (0x26, 0x2C):                           # management, traffic
                return bytes([c + 1]) + bytes(16)
            if c == 0x35:                                   # password check
                p = bytes(r[1:9]).decode('ascii').rstrip()
                return bytes([0x38, 0, 3 if p == self.level3 else 2 if p == self.password else 0])
            if c == 0x37:                                   # password change
                if bytes(r[1:9]).rstrip(b' \0').decode('ascii') != self.password:
                    return b'\x38' + self.pack('h', 0)
                self.password = bytes(r[9:17]).rstrip(b' \0').decode('ascii')
                return b'\x38' + self.pack('h', 2)
            if c == 0x1B:                                   # memory read
                if r[1] == 3:
                    return b'\x1c\x00' + self.pack('ih', self.int('h', r, 2), 2) + bytes(2)
                a = self.int('i', r, 2) & 0xFFFF
                return b'\x1c\x00' + self.pack('ih', a, 256) + bytes(self.memory[a:a + 256]).ljust(256, b'\0')
            if c == 0x1F:                                   # memory write
                a, n = self.int('i', r, 2) & 0xFFFF, self.int('h', r, 6)
                self.memory[a:a + n] = r[8:8 + n]
                return OK
            if c == 0x5A:                                   # system reset
                self.did((c, b''))
                return None
            if c == 0x2E:                                   # reset of system, card or circuit
                kind = self.int('h', r, 1)
                self.did((kind, self.int('h', r, 3)))
                return OK if kind > 1 else None
            return REJECT

    def telnet(self, open_):
        """Opens or closes the telnet port of the SMC: a listener that greets and hangs up."""
        if self.telnet_server:
            self.telnet_server.shutdown()
            self.telnet_server.server_close()
            self.telnet_server = None
        if open_:
            self.telnet_server = Server(('127.0.0.1', self.telnet_port), Telnet)
            threading.Thread(target=self.telnet_server.serve_forever, daemon=True).start()

    def command(self, name, params):
        """The reply parameters to one ECS text command."""
        with self.lock:
            if name == 'LGI':
                return [] if params[-1:] == [self.password] else None
            if name == 'SPW':
                if params[0] != self.password:
                    return None
                self.password = params[1]
                return []
            if name == 'LOG':
                return [self.log]
            if name == 'LFC':
                self.errorlog, self.log = b'', ''
                return []
            if name == 'MDP':
                a, n = (int(x, 16) for x in params[1].split('^'))
                return [bytes(self.memory[a & 0xFFFF:(a & 0xFFFF) + n]).hex().upper()]
            if name == 'MLD':
                a = int(params[1], 16) & 0xFFFF
                v = bytes.fromhex(params[2].replace('/', ''))
                self.memory[a:a + len(v)] = v
                return []
            if name == 'LIS':
                self.info[0x2201] += params[-1].encode() + b'\n'
                return []
            if name == 'LID':
                self.info[0x2201] = b''
                return []
            if name == 'FRR':
                return [self.info.get(('FRS',) + tuple(params[:2]), '')]
            if name == 'FRS':
                self.info[('FRS',) + tuple(params[:2])] = params[-1]
                return []
            if name == 'RCG':                               # default: back to the image it started with
                self.classes = {n: bytearray(k) for n, k in self.start.items()}
                return []
            if name == 'MKD':
                self.files['/' + '/'.join(params)] = None
                return []
            if name == 'SFB':                               # system files to the backup folder
                self.files['/ata0a/backup'] = None
                self.files['/ata0a/backup/calctl05.dbf'] = b''.join(bytes(k) for k in self.classes.values())
                self.log += '\nSYSTEM FILE BACKUP'
                return []
            if name == 'DLS':                               # delayed command: mode, date, time, SFU
                self.log += '\nDELAYED %s AT %s %s' % (' '.join(params[3:]), params[1], params[2])  # no commas: they part the reply
                return []
            if name in ('LGO', 'PDW'):
                self.resets.append((name, params))
                return []
            return None


class Link(socketserver.BaseRequestHandler):
    """One client on the main port: EVDOS frames or ECS packets."""

    def setup(self):
        self.buf = b''

    def read(self, n=1):
        while len(self.buf) < n:
            b = self.request.recv(4096)
            if not b:
                raise EOFError
            self.buf += b
        out, self.buf = self.buf[:n], self.buf[n:]
        return out

    def handle(self):
        img = self.server.image
        try:
            first = self.read()
            self.buf = first + self.buf
            if first == b'I':
                self.ecs(img)
            else:
                while True:
                    dc, record = self.receive(img.order)
                    reply = img.answer(record)
                    if reply is not None:
                        time.sleep(0.05)
                        self.send(reply, dc, img.order)
        except (EOFError, OSError):
            pass

    # --- EVDOS ---
    def receive(self, order):
        """One record from the client: ENQ, XON, START and a frame, ACK; RESEND on a bad frame."""
        data, rec, dc = b'', 1, 0x21
        while rec:
            while self.read()[0] != ENQ:
                pass
            self.request.sendall(bytes([XON]))
            while self.read()[0] != START:
                pass
            head = self.read(2)
            text = head + self.read(8 + (int(head, 16) - 2) * 2 + 2)
            if crc(text[:-2]) != int(text[-2:], 16):
                self.request.sendall(bytes([RESEND]))
                continue
            self.request.sendall(bytes([ACK]))
            raw = bytes.fromhex(text[:-2].decode())
            dc, rec = raw[2], raw[3] << 8 | raw[4]
            data += raw[5:]
        return dc, unblock(data, order)

    def send(self, record, dc, order):
        """One record to the client: ENQ, XON, START and a frame, ACK; a frame again on RESEND."""
        for frame in frames(record, dc, order):
            while True:
                self.request.sendall(bytes([ENQ]))
                b = self.read()
                if b[0] in (ENQ, ERR):                      # the client gave up on this record
                    self.buf = b + self.buf if b[0] == ENQ else self.buf
                    return
                if b[0] != XON:
                    continue
                self.request.sendall(bytes([START]) + frame)
                if self.read()[0] == ACK:
                    break

    # --- ECS ---
    def packet(self):
        head = self.read(14).decode('ascii')
        body = self.read(int(head[2:6], 16) - 14).decode('ascii')
        size = head[6:10].strip()
        return head[10:13], int(size, 16) if size else -1, body

    def put(self, name, body, size=None):
        size = len(body) if size is None else size
        self.request.sendall(('IW%04X%04X%s %s' % (14 + len(body), size, name, body)).encode('ascii'))

    def ecs(self, img):
        while True:
            name, size, body = self.packet()
            if name == 'EVC':
                self.put(name, '25 ACK', 2)
                hexes, dc = [body[14:]], int(body[8:10], 16)
                for _ in range(int(body[12:14] + body[10:12], 16)):
                    name, size, body = self.packet()
                    self.put(name, '25 ACK', 2)
                    hexes.append(body[14:])
                reply = img.answer(unblock(bytes.fromhex(''.join(hexes)), '<'))
                if reply is not None:
                    self.evc(reply, dc)
                continue
            # a command comes in packets up to its announced size; later ones end in DATA or DEND
            text = body
            while len(text) < size:
                self.put(name, '25 ACK', 2)
                body = self.packet()[2]
                text += body.rsplit(' ', 1)[0] if ' ' in body else ''
            try:
                reply = img.command(name, text.split(',') if text else [])
            except (ValueError, IndexError):
                reply = None
            self.put(name, '25' if reply is None else '25 ACK', 2)
            if reply is not None:
                self.put(name, ','.join(reply))
                self.packet()                               # the client's ACK

    def evc(self, record, dc):
        data = block(record, '<')
        chunks = [data[i:i + 505] for i in range(0, len(data), 505)]
        for n, chunk in enumerate(chunks):
            left = len(chunks) - 1 - n
            body = '02%02X%04X%02X%02X%02X' % (0, 0, dc, left & 0xFF, left >> 8) + chunk.hex().upper()
            self.put('EVC', body)
            self.packet()


class Ftp(socketserver.StreamRequestHandler):
    """The ECS FTP server: USER, PASS, TYPE, SYST, PWD, CWD, MKD, DELE, PASV, PORT, STOR, RETR,
    NLST, LIST, QUIT."""

    def say(self, line):
        self.wfile.write((line + '\r\n').encode('ascii'))

    def handle(self):
        files, data, cwd = self.server.image.files, None, '/'
        self.say('220 PBX stand-in ready')
        for line in self.rfile:
            cmd, _, arg = line.decode('ascii').strip().partition(' ')
            cmd = cmd.upper()
            path = arg if arg.startswith('/') else cwd.rstrip('/') + '/' + arg
            if cmd in ('USER', 'PASS'):
                self.say('230 Logged in')
            elif cmd == 'TYPE':
                self.say('200 Type set')
            elif cmd == 'SYST':
                self.say('215 UNIX Type: L8')
            elif cmd == 'PWD':
                self.say('257 "%s"' % cwd)
            elif cmd == 'CWD':
                cwd = path
                self.say('250 CWD done')
            elif cmd == 'MKD':
                files[path] = None
                self.say('257 "%s" created' % path)
            elif cmd == 'DELE':
                self.say('250 Deleted' if files.pop(path, 0) != 0 else '550 No such file')
            elif cmd == 'PASV':
                listener = socket.create_server(('127.0.0.1', 0))
                p = listener.getsockname()[1]
                self.say('227 Entering Passive Mode (127,0,0,1,%d,%d)' % (p >> 8, p & 0xFF))
                data = lambda l=listener: l.accept()[0]
            elif cmd == 'PORT':
                h = arg.split(',')
                data = lambda a=('.'.join(h[:4]), int(h[4]) * 256 + int(h[5])): socket.create_connection(a)
                self.say('200 PORT done')
            elif cmd in ('NLST', 'LIST') and data:         # the names in a directory
                d = path.rstrip('/') + '/'
                names = sorted({k[len(d):].split('/')[0] for k in files if k.startswith(d) and k != d})
                self.say('150 Opening data connection')
                s = data()
                s.sendall(''.join(n + '\r\n' for n in names).encode('ascii'))
                s.close()
                data = None
                self.say('226 Transfer complete')
            elif cmd in ('STOR', 'RETR') and data:
                if cmd == 'RETR' and not files.get(path):
                    self.say('550 No such file')
                    continue
                self.say('150 Opening data connection')
                s, got = data(), b''
                if cmd == 'STOR':
                    while True:
                        b = s.recv(65536)
                        if not b:
                            break
                        got += b
                    files[path] = got
                else:
                    s.sendall(files[path])
                s.close()
                data = None
                self.say('226 Transfer complete')
            elif cmd == 'QUIT':
                self.say('221 Bye')
                break
            else:
                self.say('502 Not implemented')


class Control(socketserver.BaseRequestHandler):
    """The control port: one "ICM" message (16-byte header: ICM, 9-digit length, type) in,
    an ACK message out."""

    def handle(self):
        head = self.request.recv(16)
        if len(head) == 16 and head[:3] == b'ICM':
            n = int(head[3:12])
            while n > 0:
                n -= len(self.request.recv(n))
            self.request.sendall(b'ICM000000000ACK ')


class Telnet(socketserver.BaseRequestHandler):
    def handle(self):
        self.request.sendall(b'PBX stand-in SMC telnet\r\n')


class Server(socketserver.ThreadingTCPServer):
    daemon_threads = allow_reuse_address = True


class Pty:
    """The master side of the pseudo-terminal, read and written as the Link's socket."""

    def __init__(self, fd):
        self.fd = fd

    def recv(self, n):
        return os.read(self.fd, n)

    def sendall(self, data):
        while data:
            data = data[os.write(self.fd, data):]


def serial(link, server):
    """Serves the EVDOS link on a pseudo-terminal linked at LINK; the stand-in keeps its own slave
    end open, so the program may close and open the port again."""
    master, slave = pty.openpty()
    tty.setraw(slave)
    if os.path.islink(link):
        os.unlink(link)
    os.symlink(os.ttyname(slave), link)
    atexit.register(os.unlink, link)
    signal.signal(signal.SIGTERM, lambda *_: sys.exit())
    threading.Thread(target=lambda: Link(Pty(master), link, server), daemon=True).start()
    return ', serial %s (%s)' % (link, os.ttyname(slave))


def main():
    a = argparse.ArgumentParser(description=__doc__.splitlines()[0])
    a.add_argument('database')
    a.add_argument('--port', type=int, default=5001)
    a.add_argument('--ftp-port', type=int, default=2121)
    a.add_argument('--control-port', type=int, default=4511)
    a.add_argument('--password', default='')
    a.add_argument('--level3', default='LEVEL3')
    a.add_argument('--sw', default='1.0')
    a.add_argument('--telnet-port', type=int, default=2323)
    a.add_argument('--serial', metavar='LINK')
    args = a.parse_args()
    image = Image(args.database, args)
    servers = []
    for port, handler in ((args.port, Link), (args.ftp_port, Ftp), (args.control_port, Control)):
        s = Server(('127.0.0.1', port), handler)
        s.image = image
        servers.append(s)
        threading.Thread(target=s.serve_forever, daemon=True).start()
    line = serial(args.serial, servers[0]) if args.serial else ''
    print('PBX stand-in on 127.0.0.1:%d (ftp %d, control %d), %d classes%s'
          % tuple([s.server_address[1] for s in servers] + [len(image.classes), line]), flush=True)
    threading.Event().wait()


if __name__ == '__main__':
    main()
