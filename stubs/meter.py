#!/usr/bin/env python3
"""Stand-in for a flow meter on the serial line (a device, not rebuilt here).

python3 stubs/meter.py TYPE PORT opens a pseudo-terminal, links PORT (such as COM1) in the working folder
to its slave end and answers there as a meter of that type (0..5, as the program's typeEntity):
1, 3, 5 speak Modbus RTU at address 1 (525X, 510-01, 510-02), 0, 2, 4 take the RS-232 bytes and print
what they carry; SIGUSR1 makes a RS-232 meter send an archive printout, SIGUSR2 only its first twelve
bytes, as a transfer cut off on the line. The registers and bytes are
the ones ../shared/METER.md reads off the program's own code. Flows are constant, so the counters,
clock and archives are computed from the machine's time.
"""
import calendar
import datetime
import os
import select
import signal
import struct
import sys
import time
import tty

Q1, Q2 = 12.5, 7.25          # flows, m3/h
P1, P2 = 4.2, 3.6            # pressures, kgf/cm2
JOURNAL = [(120, 0), (119, 1), (96, 41), (95, 33), (94, 42), (72, 8), (70, 10), (48, 34), (24, 12), (23, 13)]

# per type: block length (bytes), address byte, contrast byte, Koef1 and Koef2 bytes, clock, flow and
# pressure registers
MODELS = {
    1: dict(block=120, adr=77, contrast=76, koef=(52, 56), clock=60, flow=70, press=74),
    3: dict(block=72, adr=59, contrast=58, koef=(46, 46), clock=50, flow=60, press=None),
    5: dict(block=100, adr=77, contrast=76, koef=(52, 56), clock=52, flow=60, press=None),
}


def crc16(data):
    crc = 0xFFFF
    for b in data:
        crc ^= b
        for _ in range(8):
            crc = (crc >> 1) ^ 0xA001 if crc & 1 else crc >> 1
    return crc


def frame(data):
    crc = crc16(data)
    return bytes(data) + bytes([crc & 0xFF, crc >> 8])


def to_regs(fmt, value):
    """A float or dword as two registers: bytes b1 b0 b3 b2 of its little-endian value."""
    b = struct.pack('<' + fmt, value)
    return bytes([b[1], b[0], b[3], b[2]])


def from_regs(fmt, data):
    return struct.unpack('<' + fmt, bytes([data[1], data[0], data[3], data[2]]))[0]


def hour_start(t):
    return t.replace(minute=0, second=0, microsecond=0)


def add_months(t, n):
    m = t.month - 1 + n
    return t.replace(year=t.year + m // 12, month=m % 12 + 1)


class ModbusMeter:
    def __init__(self, kind):
        self.kind = kind
        self.model = MODELS[kind]
        self.mem = bytearray(256)
        now = datetime.datetime.now()
        self.origin = add_months(hour_start(now).replace(day=1, hour=0), -12)
        m = self.model
        self.mem[m['adr']] = 1
        self.mem[m['contrast']] = 5
        self.mem[m['koef'][0]:m['koef'][0] + 4] = to_regs('f', 1.0)
        self.mem[m['koef'][1]:m['koef'][1] + 4] = to_regs('f', 1.0)
        self.records = []
        self.pos = 0
        self.buf = bytearray()

    def volume(self, q, t):
        return q * (t - self.origin).total_seconds() / 3600

    def refresh(self):
        """Counters, work time, clock, flows and pressures as at this moment."""
        now = datetime.datetime.now()
        m, mem = self.model, self.mem
        k1 = from_regs('f', mem[m['koef'][0]:m['koef'][0] + 4]) or 1.0
        k2 = from_regs('f', mem[m['koef'][1]:m['koef'][1] + 4]) or 1.0
        if self.kind == 3:
            k2 = k1
        starts = [self.origin, hour_start(now), hour_start(now).replace(hour=0),
                  hour_start(now).replace(day=1, hour=0)]
        for i, start in enumerate(starts):
            for ch, (q, k) in enumerate(((Q1, k1), (Q2, k2))):
                count = q * (now - start).total_seconds() / 3600 * 1000 / k
                mem[i * 8 + ch * 4:i * 8 + ch * 4 + 4] = to_regs('I', int(count) & 0xFFFFFFFF)
        worktime = int((now - self.origin).total_seconds())
        mem[32:36] = to_regs('I', worktime)
        if self.kind != 3:
            mem[36:40] = to_regs('I', worktime)
        c = 2 * m['clock']
        mem[c:c + 8] = bytes([now.minute, now.second, now.day, now.hour, now.year - 2000, now.month, 0, 0])
        f = 2 * m['flow']
        mem[f:f + 8] = to_regs('f', Q1) + to_regs('f', Q2)
        if m['press']:
            p = 2 * m['press']
            mem[p:p + 8] = to_regs('f', P1) + to_regs('f', P2)

    def archive(self, kind):
        """Records of an archive, oldest first: (time, payload)."""
        now = datetime.datetime.now()
        if kind == 3:
            out = []
            for hours, code in JOURNAL:
                t = now - datetime.timedelta(hours=hours, minutes=17)
                out.append((t, bytes([t.month, t.year - 2000, t.hour, t.day, code, t.minute])))
            return out
        if kind == 0:
            times = [hour_start(now) - datetime.timedelta(hours=h) for h in range(47, -1, -1)]
            period = [1.0] * len(times)
        elif kind == 1:
            today = hour_start(now).replace(hour=0)
            times = [today - datetime.timedelta(days=d) for d in range(39, -1, -1)]
            period = [24.0] * len(times)
        else:
            times = [add_months(self.origin, n) for n in range(1, 13)]
            period = [24.0 * calendar.monthrange(add_months(t, -1).year, add_months(t, -1).month)[1]
                      for t in times]
        out = []
        for t, hours in zip(times, period):
            data = to_regs('f', self.volume(Q1, t)) + to_regs('f', self.volume(Q2, t))
            data += to_regs('f', Q1 * hours) + to_regs('f', Q2 * hours)
            if self.kind == 1:
                data += to_regs('f', P1) + to_regs('f', P2)
            out.append((t, data + bytes([t.day, t.hour, t.year - 2000, t.month])))
        return out

    def read(self, start, count):
        if start in (0xFFF0, 0xFFF1, 0xFFF2, 0xFFF3):
            records = self.archive(start - 0xFFF0)
            if not records:
                return None
            t = records[-1 if start == 0xFFF3 else 0][0]
            return bytes([t.month, t.year - 2000, t.hour, t.day])
        if start in (0xFFF5, 0xFFF6):
            if start == 0xFFF6:
                self.pos += 1
            if not 0 <= self.pos < len(self.records):
                return None
            return self.records[self.pos][1][:2 * count].ljust(2 * count, b'\0')
        if start + count > 128:
            return b''
        self.refresh()
        return bytes(self.mem[2 * start:2 * (start + count)])

    def write(self, start, data):
        if start == 0xFFF4:
            month, year, hour, day, kind = data[0], data[1] + 2000, data[2], data[3], data[4]
            at = datetime.datetime(year, month, day, hour)
            records = self.archive(kind)
            if kind == 3:
                older = [i for i, (t, _) in enumerate(records) if hour_start(t) <= at]
                records = records[:older[-1] + 1][::-1] if older else []
                self.pos = 0
            else:
                later = [i for i, (t, _) in enumerate(records) if t >= at]
                self.pos = later[0] if later else len(records)
            self.records = records
            print('archive %d positioned at %s: %d records' % (kind, at, len(records) - self.pos), flush=True)
        elif start == 0xFFF7:
            print('calibration point: channel %d, point %d' % (data[0], data[1]), flush=True)
        elif 2 * start + len(data) <= self.model['block']:
            self.mem[2 * start:2 * start + len(data)] = data
            print('settings written: registers %d..%d' % (start, start + len(data) // 2 - 1), flush=True)
        else:
            return False
        return True

    def feed(self, data, out):
        self.buf += data
        while len(self.buf) >= 8:
            func = self.buf[1]
            size = 9 + self.buf[6] if func == 16 and len(self.buf) >= 7 else 8
            if len(self.buf) < size:
                return
            req, self.buf = bytes(self.buf[:size]), self.buf[size:]
            if crc16(req[:-2]) != req[-2] | req[-1] << 8:
                self.buf.clear()
                return
            if req[0] != self.mem[self.model['adr']]:
                continue
            start, count = req[2] << 8 | req[3], req[4] << 8 | req[5]
            if func == 3:
                data = self.read(start, count)
                if data is None:
                    os.write(out, frame([req[0], 0x83, 5]))
                elif not data:
                    os.write(out, frame([req[0], 0x83, 2]))
                else:
                    os.write(out, frame(bytes([req[0], 3, len(data)]) + data))
            elif func == 16:
                ok = self.write(start, req[7:7 + 2 * count])
                os.write(out, frame(req[:6]) if ok else frame([req[0], 0x90, 2]))
            else:
                os.write(out, frame([req[0], func | 0x80, 1]))


class Rs232Meter:
    def __init__(self, kind):
        self.kind = kind
        self.buf = bytearray()
        self.last = 0.0

    def feed(self, data, out):
        self.buf += data
        self.last = time.monotonic()

    def idle(self):
        if not self.buf or time.monotonic() - self.last < 0.4:
            return
        data, self.buf = bytes(self.buf), bytearray()
        if data[:3] == b'\xff\x01\x05' and data[-1] == 0xFF:
            payload = data[3:-1]
            print('settings frame, %d bytes: %s' % (len(payload), payload.hex(' ')), flush=True)
        elif len(data) == 2 and data[0] == 1 and data[1] in (10, 11, 20, 21):
            print('calibration code %d' % data[1], flush=True)
        elif data[:2] == b'\x01\x00':
            sep = 2 if self.kind == 2 else 0xFF
            line, text, i = 0, bytearray(), 2
            while i < len(data):
                if data[i] == sep:
                    print('template line %d:\n%s' % (line, text.decode('cp866')), flush=True)
                    text = bytearray()
                    while i < len(data) and data[i] == sep:
                        i += 1
                    if i + 1 < len(data) and data[i] == 1:
                        line = data[i + 1]
                        i += 2
                    continue
                text.append(data[i])
                i += 1
            if text:
                print('template line %d:\n%s' % (line, text.decode('cp866')), flush=True)
        else:
            print('received %d bytes: %s' % (len(data), data.hex(' ')), flush=True)

    def printout(self):
        now = datetime.datetime.now()
        model = {0: '525X', 2: '510-01', 4: '510-02'}[self.kind]
        lines = ['Архив_ПРАМЕР-%s_%s' % (model, now.strftime('%d.%m.%Y')), ' ' + '-' * 46,
                 '│      Дата      │   V1 (м3)   │   V2 (м3)   │']
        for h in range(5, -1, -1):
            t = hour_start(now) - datetime.timedelta(hours=h)
            lines.append('│%s│%13.3f│%13.3f│' % (t.strftime(' %d.%m.%y %H:%M '), Q1 * (100 - h), Q2 * (100 - h)))
        lines.append(' ' + '-' * 46)
        return ('\n'.join(lines) + '\nКонец архива "OK"').encode('cp866')


def main():
    kind, port = int(sys.argv[1]), sys.argv[2]
    master, slave = os.openpty()
    tty.setraw(slave)
    if os.path.lexists(port):
        os.remove(port)
    os.symlink(os.ttyname(slave), port)
    meter = ModbusMeter(kind) if kind % 2 else Rs232Meter(kind)
    asked = []
    signal.signal(signal.SIGUSR1, lambda *_: asked.append(None))
    signal.signal(signal.SIGUSR2, lambda *_: asked.append(12))
    signal.signal(signal.SIGTERM, lambda *_: sys.exit(0))
    print('meter type %d on %s (%s), pid %d' % (kind, port, os.ttyname(slave), os.getpid()), flush=True)
    try:
        while True:
            ready, _, _ = select.select([master], [], [], 0.05)
            if ready:
                meter.feed(os.read(master, 4096), master)
            if kind % 2 == 0:
                meter.idle()
                if asked:
                    size = asked[-1]
                    asked.clear()
                    os.write(master, meter.printout()[:size])
                    print('printout sent', flush=True)
    finally:
        if os.path.islink(port):
            os.remove(port)


if __name__ == '__main__':
    main()
