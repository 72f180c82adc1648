#!/usr/bin/env python3
"""Stand-in for a GPS tracker on a serial line (a device, which cannot be had here).

It holds one tracker's state and answers the frames GPSLog's ClsGPSLogCOM sends, reading them
on stdin and answering on stdout (start.sh joins both to a pty with socat). Every frame it
handles and every value written is printed on stderr.

Frames: AB AB, length (2 bytes, big-endian, opcode + payload), opcode, payload, CRC-16/CCITT
(init 0xFFFF, poly 0x1021) over everything before it. The log commands 0x90 and 0x9A come as
40 40 frames whose length counts the whole frame; they are answered with AB AB frames.

Device-info reply (to 0x9C, and 0x92 to 0x91), the layout GPSLog's form parses:
  0-1   model code (EnumDeviceTypeForMM), big-endian
  2     0 = fixed-address settings memory (EEP), 1 = EEP2 ID table (EEP2ID)
  3-18  IMEI, ASCII, zero-padded
  19-34 firmware version, ASCII, zero-padded
  35    power, percent
  36-39 memory used, percent: flash (GPS log), SMS, buffer (speed log), fault records
Fixed-address reads and writes use the settings memory (offset, length); EEP2ID trackers
answer the EEP version (offset 698), the all-ID header (8192), the ID list packs (8193) and
ID value reads, and take ID value writes. Log reads (0x96 GPS log, 0x81 speed log, 0xE0 OBD
faults) answer: device seq, PC seq, records left (4 bytes), record count (2 bytes), records.
TC68CN and TC68EN also hold the OBD tab's values and the max-speed and max-altitude frames in
the OBD area (obd_defaults states where).
"""
import argparse, struct, sys, time, datetime

MODELS = {"MT90EN": 1, "MT90CH": 2, "T1": 3, "MVT600": 10, "MVT100": 11, "TC68CN": 25, "TC68EN": 26,
          "T311": 28, "T322": 29, "TC68SEN": 30, "TC68SCN": 31, "MVT800Zalrotro": 32, "T3": 35, "P10": 36,
          "T322A": 38, "T333": 39, "T355": 40, "T3B": 41, "T3S": 43, "P66": 44, "T1A": 48, "T1RFID": 259}
EEP2ID_MODELS = {"T333", "T355"}
OBD_MODELS = {"TC68CN", "TC68EN", "TC68SEN", "TC68SCN"}
EPOCH = datetime.datetime(2000, 1, 1)


def crc16(data):
    crc = 0xFFFF
    for b in data:
        crc ^= b << 8
        for _ in range(8):
            crc = ((crc << 1) ^ 0x1021) & 0xFFFF if crc & 0x8000 else (crc << 1) & 0xFFFF
    return crc


def frame(opcode, payload=b""):
    body = b"\xAB\xAB" + struct.pack(">H", len(payload) + 1) + bytes([opcode]) + payload
    return body + struct.pack(">H", crc16(body))


def log(*args):
    print(*args, file=sys.stderr, flush=True)


def event_cfg(sms=0, call=0, gprs=True, photo=False, buzzer=False, header=b""):
    """An event's configuration: ROM options, PC options, SMS header (as Program.bytesToEventCFG)."""
    rom = struct.pack("<BBH", 0x07, 0x07, 0x01 | (0x02 if photo else 0) | (0x04 if buzzer else 0))
    pc = struct.pack("<BBH", sms, call, 0x01 if gprs else 0)
    return rom + pc + header.ljust(16, b"\0")[:16]


class Tracker:
    def __init__(self, a):
        self.name = a.model
        self.model = MODELS[a.model]
        self.eep2id = a.model in EEP2ID_MODELS
        self.imei = a.imei
        self.firmware = a.firmware
        self.memory = bytearray(8192)
        self.ids = {}            # EEP2 ID -> [property, bytearray value]
        self.defaults()
        record = 64 if a.model in OBD_MODELS else 32
        self.gpslog = [self.gps_record(i, record) for i in range(a.records)]
        # A speed log begins with three header records: IMEI and car number, VIN, driver and licence.
        headers = [self.imei.encode().ljust(16, b"\0") + b"CAR-001".ljust(16, b"\0"), b"VIN0000000000001".ljust(32, b"\0"),
                   b"Driver".ljust(16, b"\0") + b"LIC-001".ljust(16, b"\0")]
        self.speedlog = headers + [self.speed_record(i) for i in range(a.speed_records)] if a.speed_records else []
        self.faults = [self.fault_record(i) for i in range(a.faults)]
        self.sms = 10
        self.devseq = 1

    # -- state -------------------------------------------------------------------------------
    def put(self, offset, value, size):
        self.memory[offset:offset + size] = bytes(value).ljust(size, b"\0")[:size]

    def defaults(self):
        """Factory settings: GPRS on TCP to localhost:5000, APN "internet", 30 s interval."""
        self.put(0, b"\x01", 1)
        self.put(3, struct.pack("<H", 3), 2)
        self.put(5, struct.pack("<H", 60), 2)
        self.put(7, b"internet", 32)
        self.put(103, self.imei.encode(), 16)
        self.put(135, b"localhost", 32)
        self.put(167, b"5000", 5)
        self.put(2825, b"Tracker", 16)
        fence = struct.pack("<iiIBB", 114057000, 22543000, 200, 0x03, 1).ljust(16, b"\0")
        self.put(256, fence, 16)                         # geo-fence 1 of 8
        self.put(384, b"\x01", 16)                       # phone 1 SMS flags: SOS
        self.put(544, b"13800000001", 16)                # authorised phone 1
        self.put(816, b"\x03", 16)                       # GPRS flags: SOS, input 2
        values = {0x2800: b"\x01", 0x2801: b"internet".ljust(32, b"\0"), 0x2802: bytes(32), 0x2803: bytes(32),
                  0x2804: struct.pack("<H", 3), 0x2805: struct.pack("<H", 60), 0x2807: b"localhost".ljust(32, b"\0"),
                  0x2808: b"5000\0", 0x2809: bytes(32), 0x280A: bytes(5), 0x280B: struct.pack("<i", 0), 0x280C: b"\x00",
                  0x3000: self.imei.encode().ljust(16, b"\0"), 0x3021: struct.pack(">I", 256)}
        for i in range(8):
            values[0x3200 + i] = fence if i == 0 else bytes(16)
        events = [0x4001, 0x4002, 0x4003, 0x4009, 0x4011, 0x4012, 0x4013, 0x4014, 0x4015, 0x4016, 0x4017, 0x4041]
        for i, eid in enumerate(events):
            values[eid] = event_cfg(sms=1 if i % 2 == 0 else 0, header=b"Alarm %d" % (i + 1))
        self.device_defaults(values)
        self.tracking_defaults(values)
        self.obd_defaults(values)
        self.ids = {k: [0, bytearray(v)] for k, v in values.items()}

    def device_defaults(self, values):
        """Factory values of the Device tab's settings: settings memory, and values by EEP2 ID.
        Normal sleep, LED and buzzer off, AGPS off, 3D wake-up on, both buttons working (their
        "disabled" flags 0), RFID output 1 and engine check on, a 10 s log interval, speed from
        the sensor with coefficient 3600, inputs 2 and 3 triggered high, vehicle type 1 (truck)."""
        for offset, value in ((641, 1), (642, 1), (643, 1), (644, 1), (645, 0), (646, 0), (647, 1), (648, 1),
                              (656, 1), (659, 1), (729, 1), (730, 1), (2841, 1)):
            self.put(offset, bytes([value]), 1)
        self.put(649, struct.pack("<H", 10), 2)
        self.put(657, struct.pack("<H", 3600), 2)
        values.update({0x3002: b"Tracker".ljust(16, b"\0"), 0x3008: struct.pack("<H", 10), 0x3010: b"\x01",
                       0x3011: b"\x01", 0x3012: b"\x01", 0x3016: b"\x01", 0x3030: b"\x00", 0x3031: b"\x00",
                       0x3034: b"\x01", 0x5000: b"\x01", 0x500D: b"\x01"})

    def tracking_defaults(self, values):
        """Factory values of the Tracking tab's SMS and maintenance settings.

        SMS: monitor numbers (512, 528, 16 bytes each, no ID), password (768 / 0x3017, 8 bytes),
        time zone in minutes (776 / 0x7000, Int16), report times (778, 0 = no limit, no ID),
        track number (784 / 0x3018, 16 bytes), report interval in minutes (800 / 0x3019, 2 bytes).
        Maintenance block (4400, 96 bytes; layout in GPSLog's FrmCommon.Tracking.cs): mileage part
        (bytes 0-43 / 0x5009): last odometer, first interval, cycle, 8 points (UInt32 km); time
        part (bytes 44-83 / 0x500A): last date, month cycle, 8 dates (UInt32, dates in seconds
        since 2000-01-01).
        """
        self.put(512, b"13800138000", 16)
        self.put(528, b"13900139000", 16)
        self.put(768, b"0000", 8)
        self.put(776, struct.pack("<h", 480), 2)
        self.put(778, b"\x03", 1)
        self.put(784, b"13700137000", 16)
        self.put(800, struct.pack("<H", 30), 2)
        last, first, cycle, months = 12000, 5000, 10000, 6
        day = datetime.datetime(2026, 6, 1)
        mileage = struct.pack("<3I", last, first, cycle) + struct.pack("<8I", *[last + first + n * cycle for n in range(8)])
        dates = [int((datetime.datetime(day.year + (day.month - 1 + n * months) // 12, (day.month - 1 + n * months) % 12 + 1, 1)
                      - EPOCH).total_seconds()) for n in range(9)]
        timing = struct.pack("<2I", dates[0], months) + struct.pack("<8I", *dates[1:])
        self.put(4400, mileage + timing, 96)
        values.update({0x3017: b"0000".ljust(8, b"\0"), 0x3018: b"13700137000".ljust(16, b"\0"),
                       0x3019: struct.pack("<H", 30), 0x7000: struct.pack("<h", 480), 0x5009: mileage, 0x500A: timing})

    def obd_defaults(self, values):
        """Factory values of the OBD tab (TC68CN, TC68EN), at the offsets GPSLog's FrmCommon.OBD.cs
        states and by their EEP2 IDs: VIN at 4096; alarm values at 4113: slow down 6, hard
        acceleration 8, max RPM 4500, coolant 105, parking with engine on 600 s, fatigue driving
        240 min, rest 20 min, low fuel 15 %, displacement 1.8 (18); self diagnostic on at 4560,
        then each limit high before low; the max-speed frame at 4304 and the max-altitude frame at
        4496 (64-byte OBD log records)."""
        if self.name not in ("TC68CN", "TC68EN"):
            return
        fields = [(4096, 0x5003, "17s", b"LFV2A21K8C4012345"), (4113, 0x500F, "B", 6), (4114, 0x5010, "B", 8),
                  (4115, 0x5011, "<H", 4500), (4117, 0x5012, "B", 105), (4118, 0x5013, "<H", 600),
                  (4120, 0x5007, "<H", 240), (4122, 0x5008, "<H", 20), (4124, None, "B", 15), (4125, 0x5037, "B", 18),
                  (4560, 0x500E, "B", 1)]
        # (ID of the high limit, format, high, low): load, fuel trims, fuel pressure (0.1 kPa), intake
        # pressure, RPM, ignition advance, intake temperature, air flow, throttle, fuel left, vapor
        # pressure, barometric pressure, voltage (0.1 V).
        limits = [(0x5014, "B", 90, 10), (0x5018, "b", 25, -25), (0x501A, "b", 20, -20), (0x501C, "b", 25, -25),
                  (0x501E, "b", 20, -20), (0x5020, "<H", 6000, 2500), (0x5022, "B", 105, 20), (0x5024, "<H", 6000, 600),
                  (0x5026, "B", 40, 0), (0x5028, "B", 60, 0), (0x502A, "B", 150, 2), (0x502C, "B", 90, 0),
                  (0x502E, "B", 100, 10), (0x5030, "<h", 2000, -2000), (0x5032, "B", 105, 80), (0x5034, "B", 148, 115)]
        offset = 4561
        for eid, fmt, high, low in limits:
            size = struct.calcsize(fmt)
            fields += [(offset, eid, fmt, high), (offset + size, eid + 1, fmt, low)]
            offset += 2 * size
        for offset, eid, fmt, value in fields:
            self.put(offset, struct.pack(fmt, value), struct.calcsize(fmt))
            if eid:
                values[eid] = struct.pack(fmt, value)
        self.put(4304, self.obd_frame(datetime.datetime(2026, 11, 30, 8, 15), 22561234, 114071234, 132, 45, 3600, 72), 64)
        self.put(4496, self.obd_frame(datetime.datetime(2026, 11, 30, 10, 40), 22600000, 114200000, 48, 612, 2200, 45), 64)

    def obd_frame(self, when, lat, lon, speed, altitude, rpm, load):
        """A 64-byte OBD log record (the layout GPSLog's frameCells states), as a max-speed or
        max-altitude frame: heading 90, odometer 152340 m, external power 13.8 V, coolant 92,
        fuel consumption 85, intake 35, fuel pressure 380, air pressure 101, intake pressure 98,
        air flow 45, throttle 64, trip odometer 4520, fuel left 55."""
        t = int((when - EPOCH).total_seconds())
        return (struct.pack("<iiiHHhIBBBBH", t, lon, lat, speed, 90, altitude, 152340, 0, 0, 0, 90, 138) + bytes(5)
                + struct.pack("<HBBHBHBBBBIB", rpm, load, 92, 85, 35, 380, 101, 98, 45, 64, 4520, 55)).ljust(64, b"\0")

    def gps_record(self, i, size):
        t = int((datetime.datetime(2026, 12, 1, 8, 0) + datetime.timedelta(minutes=i) - EPOCH).total_seconds())
        r = struct.pack("<iiiHHhIBBBBH", t, 114057000 + i * 100, 22543000 + i * 100, 40 + i % 20, (i * 10) % 360,
                        30, 1000 + i * 50, 0, 0, 0, 90, 123)
        return r.ljust(size, b"\0")

    def speed_record(self, i):
        t = int((datetime.datetime(2026, 12, 1, 9, 0) + datetime.timedelta(seconds=i) - EPOCH).total_seconds())
        return struct.pack("<IiiHHHIBBHHHBB", t, 114057000 + i, 22543000 + i, 50 + i % 10, 20, 90, 500 + i, 7, 0, 0, 0, 0, 0, 0)

    def fault_record(self, i):
        """Fault record i: time 2026-12-02 10:00 plus i hours, lon, lat, fault code (bytes 01 03 for i = 1,
        shown "0301"), then the 498-byte freeze frame: the twelve OBD values in the 64-byte GPS log
        record's layout (from its byte 33) at its start, zeros after. Record i: RPM 800 + 100 i, load
        30 + i, coolant 80 + i, fuel consumption 60 + i, intake 30, fuel pressure 300 + i, air pressure
        101, intake pressure 98, air flow 40 + i, throttle 20 + i, trip odometer 1000 + 10 i, fuel left 50 - i (0 at least)."""
        t = int((datetime.datetime(2026, 12, 2, 10, 0) + datetime.timedelta(hours=i) - EPOCH).total_seconds())
        frame = struct.pack("<HBBHBHBBBBIB", 800 + 100 * i, 30 + i, 80 + i, 60 + i, 30, 300 + i, 101, 98, 40 + i, 20 + i,
                            1000 + 10 * i, max(0, 50 - i))
        return struct.pack("<iii", t, 114057000 + i, 22543000 + i) + struct.pack("<H", 0x0300 + i) + frame.ljust(498, b"\0")

    def used(self, count, capacity):
        return min(100, count * 100 // capacity)

    # -- answers -----------------------------------------------------------------------------
    def device_info(self):
        return (struct.pack(">HB", self.model, 1 if self.eep2id else 0) + self.imei_bytes()
                + self.firmware.encode().ljust(16, b"\0")[:16]
                + bytes([90, self.used(len(self.gpslog), 1000), self.used(self.sms, 100),
                         self.used(len(self.speedlog), 1000), self.used(len(self.faults), 100)]))

    def imei_bytes(self):
        raw = bytes(self.ids[0x3000][1]) if self.eep2id else bytes(self.memory[103:119])
        return raw.ljust(16, b"\0")[:16]

    def id_list(self):
        return sorted(self.ids)

    def read(self, p):
        first = struct.unpack(">H", p[0:2])[0]
        if first >= 0x2800:                                   # EEP2 value read: ID, length pairs
            out = b""
            for j in range(0, len(p) - 3, 4):
                eid, size = struct.unpack(">HH", p[j:j + 4])
                value = bytes(self.ids.get(eid, [0, b""])[1]).ljust(size, b"\0")[:size]
                out += struct.pack(">HH", eid, size) + value
            log("  read IDs", " ".join("%04X" % struct.unpack(">H", p[j:j + 2])[0] for j in range(0, len(p) - 3, 4)))
            return out
        offset, size = struct.unpack(">HH", p[0:4])
        if offset == 8192:                                    # all-ID header: ID count, pack count
            ids = self.id_list()
            log("  read all-ID header:", len(ids), "IDs")
            return struct.pack(">HHHH", 0, 0, len(ids), (len(ids) + 7) // 8)
        if offset == 8193:                                    # one pack of the ID list
            pack = struct.unpack(">H", p[4:6])[0]
            ids = self.id_list()[pack * 8:pack * 8 + 8]
            log("  read ID list pack", pack)
            return b"".join(struct.pack(">HHH", i, len(self.ids[i][1]), self.ids[i][0]) for i in ids)
        if offset == 698:                                     # EEP version: 2 = EEP2 ID protocol
            return bytes([2 if self.eep2id else 0])
        log("  read offset", offset, "length", size)
        return bytes(self.memory[offset:offset + size]).ljust(size, b"\0")

    def write(self, p):
        first = struct.unpack(">H", p[0:2])[0]
        if first >= 0x2800:
            out, j = b"", 0
            while j + 4 <= len(p):
                eid, size = struct.unpack(">HH", p[j:j + 4])
                value = p[j + 4:j + 4 + size]
                self.ids.setdefault(eid, [0, bytearray(size)])[1] = bytearray(value)
                log("  write ID %04X = %s %r" % (eid, value.hex(" "), value.rstrip(b"\0")))
                out += struct.pack(">HHH", eid, size, 0)
                j += 4 + size
            return out
        if self.eep2id:
            size = struct.unpack(">H", p[2:4])[0]
            value = p[4:4 + size]
        else:
            value = p[2:]
        self.memory[first:first + len(value)] = value
        log("  write offset %d = %s %r" % (first, value.hex(" "), value.rstrip(b"\0")))
        return struct.pack(">HHH", first, len(value), 0) if self.eep2id else b"\x01"

    def records(self, opcode, store, p, size):
        index, count = struct.unpack(">IH", p[2:8])
        batch = store[index:index + count]
        left = max(0, len(store) - index - len(batch))
        self.devseq = (self.devseq + 1) & 0xFF
        log("  records from", index, ":", len(batch), "sent,", left, "left")
        return frame(opcode, bytes([self.devseq, p[1]]) + struct.pack(">IH", left, len(batch)) + b"".join(batch))

    def handle(self, opcode, p):
        if opcode in (0x9C, 0x91):
            log("device info")
            return frame(0x9C if opcode == 0x9C else 0x92, self.device_info())
        if opcode == 0x95:
            return frame(0x95, self.read(p))
        if opcode == 0x94:
            return frame(0x94, self.write(p))
        if opcode == 0x96:
            return self.records(0x96, self.gpslog, p, 32)
        if opcode == 0x81:
            return self.records(0x81, self.speedlog, p, 32)
        if opcode == 0xE0:
            return self.records(0xE0, self.faults, p, 512)
        if opcode in (0xC4, 0xC5, 0xC6, 0xC7):
            store = {0xC4: "SMS", 0xC5: "buffer (speed log)", 0xC6: "flash (GPS log)", 0xC7: "fault records"}[opcode]
            if opcode == 0xC4: self.sms = 0
            if opcode == 0xC5: self.speedlog = []
            if opcode == 0xC6: self.gpslog = []
            if opcode == 0xC7: self.faults = []
            log("  cleared", store)
            return frame(opcode, b"\x01")
        if opcode == 0x99:
            log("  protocol switched to", "2" if p[:1] == b"\x02" else "1")
            return frame(0x99, b"\x01")
        if opcode == 0x9A:
            return frame(0x9A, self.imei_bytes() + b"SN" + self.imei.encode()[-14:].ljust(14, b"0") + bytes.fromhex("01020304050607"))
        if opcode == 0x90:
            op = p[1]
            if op == 0x08:
                return frame(0x90, bytes([self.devseq, 0x08]) + struct.pack(">I", len(self.gpslog)) + bytes(8))
            if op == 0x09:
                self.gpslog = []
                return frame(0x90, bytes([self.devseq, 0x09]) + bytes(4) + bytes(8))
            return frame(0x90, bytes([self.devseq, 0x00]) + bytes(4) + bytes(8))
        log("  unknown opcode %02X" % opcode)
        return None


def frames(stream):
    """Yields (opcode, payload) for each whole frame with a good CRC read from stream."""
    buf = b""
    while True:
        chunk = stream.read1(4096)
        if not chunk:
            return
        buf += chunk
        while True:
            i = min([k for k in (buf.find(b"\xAB\xAB"), buf.find(b"\x40\x40")) if k >= 0], default=-1)
            if i < 0 or len(buf) - i < 5:
                buf = buf[i:] if i >= 0 else b""
                break
            length = struct.unpack(">H", buf[i + 2:i + 4])[0]
            end = i + 4 + length + 2 if buf[i] == 0xAB else i + length
            if len(buf) < end:
                buf = buf[i:]
                break
            whole, buf = buf[i:end], buf[end:]
            body = whole[:4 + length] if whole[0] == 0xAB else whole[:-4]
            if crc16(body) != struct.unpack(">H", whole[len(body):len(body) + 2])[0]:
                log("bad CRC:", whole.hex(" "))
                continue
            log("<-", whole.hex(" "))
            yield body[4], body[5:]


def main():
    ap = argparse.ArgumentParser(description=__doc__.splitlines()[0])
    ap.add_argument("--model", default="T1", choices=sorted(MODELS))
    ap.add_argument("--imei", default="358899051234567")
    ap.add_argument("--firmware", default="V1.2.3")
    ap.add_argument("--records", type=int, default=40, help="GPS log records to start with")
    ap.add_argument("--speed-records", type=int, default=0, help="speed-log records to start with")
    ap.add_argument("--faults", type=int, default=0, help="OBD fault records to start with")
    tracker = Tracker(ap.parse_args())
    log("tracker %s (%s), IMEI %s" % (tracker.name, "EEP2ID" if tracker.eep2id else "EEP", tracker.imei))
    out = sys.stdout.buffer
    for opcode, payload in frames(sys.stdin.buffer):
        reply = tracker.handle(opcode, payload)
        if reply:
            log("->", reply[:48].hex(" ") + (" ..." if len(reply) > 48 else ""))
            out.write(reply)
            out.flush()


if __name__ == "__main__":
    main()
