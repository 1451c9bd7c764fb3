#!/usr/bin/env python3
"""Stand-in for the alarm panel and its modem, for development and tests. It is not the panel.

It answers, on its end of a pseudo-terminal pair (stubs/panel.sh makes it), what
src/Comunicator/Comunicator.cs sends:
- the modem: 'A' (reset, or answer while ringing) -> 'O' / 'C', 'D'+number -> 'C', 'H' hangs up;
  after a login by modem with CALLBACK_ID set it asks for a callback ('O'), and after the
  hang-up it rings ('R') until answered, and says on stderr after how many rings; SIGUSR1 makes
  it ring at once (the panel calls); with --busy a dial gets 'L' (line busy);
- the panel: password 'P' -> 'K' (or 'O' for the callback), a wrong one -> 'E'; the password
  is the technician password (TECNO_PSWD_ID), so a change made by the program holds at the
  next login; 'D' id -> size, 'R'/'W' packets of the current variable, 'M' page, 'S' status
  (model, firmware, inputs, outputs, programs), 'X' execute (0x02: new key code).
Variables are found by their codes in model/ComunicatorData.xml, sized as XmlBinaryTranslator
encodes them for the Config of model/<MODEL>.xml; memory starts from values that decode to a
valid configuration and keeps what the program writes until the stand-in stops. It holds a
few events (EVENTI_ID) and adds some (wrong code, programming, date and time changed); the
status follows the memory (disabled inputs never open, automatic programs active, inverted
outputs on), and battery and signal of the wireless devices (EXPRS_BATT_LEV, EXPRS_RSSI_LEV)
move a little at each look.

Settings (option or environment): --model PANEL_MODEL (S8128),
--firmware PANEL_FIRMWARE (3.1), --password PANEL_PASSWORD (123456), --callback PANEL_CALLBACK=1,
--busy PANEL_BUSY=1, --model-dir PANEL_MODEL_DIR (src/model).
"""
import argparse
import datetime
import os
import select
import signal
import sys
import time
import tty
import xml.etree.ElementTree as ET

REPLY_DELAY = 0.02    # the program empties its input buffer right after writing: answer a bit later
FRAME_GAP = 0.005     # silence that ends a packet from the program
MODEM_DELAY = 0.3     # the modem takes its time, and the program logs before it listens
RING_EVERY = 2.0      # the program wants the next ring within 5 s
CALLBACK_AFTER = 3.0  # from the hang-up to the first ring of the callback


def chk(data):
    return (0xAA + sum(data)) & 0xFF


def packet(*parts):
    data = bytearray()
    for p in parts:
        data += p if isinstance(p, (bytes, bytearray)) else bytes([p])
    return bytes(data + bytes([chk(data)]))


def ceil8(n):
    return (n + 7) // 8


def eventflags(version):
    # src/versionFirmaware.cs, as MainForm picks it from the version the panel reports
    return 22 if version >= 4 else 20 if version >= 3 else 16


class Panel:
    def __init__(self, args):
        self.model = args.model
        self.version_label = args.firmware
        self.version = float(args.firmware)
        self.busy = args.busy
        root = ET.parse(os.path.join(args.model_dir, "ComunicatorData.xml")).getroot()
        self.variables = {}   # id -> (name, bindings)
        self.ids = {}
        for v in root.iter("Variable"):
            vid = int(v.get("code")[2:4], 16)
            self.variables[vid] = (v.get("name"), [(b.get("binary"), b.get("xml")) for b in v.iter("Binding")])
            self.ids[v.get("name")] = vid
        # Comunicator.read_TECNO_PSWD_ID asks id 0x48 whatever the file says
        self.variables.setdefault(0x48, ("TECNO_PSWD_ID", []))
        self.config = self.read_config(os.path.join(args.model_dir, self.model + ".xml"))
        self.events = []
        self.clock_offset = datetime.timedelta()
        self.memory = {}
        for vid, (name, bindings) in self.variables.items():
            if name not in ("EVENTI_ID", "TIME_ID", "EXPRS_RSSI_LEV", "EXPRS_BATT_LEV"):
                self.memory[name] = self.initial(name, bindings)
        self.memory["TECNO_PSWD_ID"] = bytearray(args.password.encode("ascii") + b"\0")
        if "CALLBACK_ID" in self.memory and args.callback:
            self.memory["CALLBACK_ID"][0] = 1
        now = datetime.datetime.now()
        for hours, name, arg in ((30, "EVT_SYSTEM_RESET", 0), (26, "EVT_MAINS_FAILURE", 0),
                                 (25, "EVT_MAINS_RESTORE", 0), (5, "EVT_INPUT_ALARM", 1),
                                 (4, "EVT_SYSTEM_OFF", 0), (2, "EVT_SYSTEM_ON", 0)):
            self.log(name, arg, now - datetime.timedelta(hours=hours))
        self.polls = 0
        self.state = "IDLE"       # IDLE, COMMAND (modem), LINE (modem, not logged in), LOGGED
        self.dialled = False      # the line came from the program's dial, not from a callback
        self.callback_due = False
        self.ring_at = None
        self.rings = 0
        self.wrote = False
        self.current = None       # (name, buffer) of the variable chosen by 'D'
        self.page = 0

    def read_config(self, path):
        config = {}
        root = ET.parse(path).getroot()
        for el in root.iter():
            for key, value in el.attrib.items():
                if key.startswith("MAX_"):
                    config.setdefault(key, int(value))
            if el.tag.startswith("MAX_") and el.text:
                config.setdefault(el.tag, int(el.text))
        # MAX_EXPR is left out of the file at its default, 8 (DeviceConfigurationTypes.cs)
        wireless = root.find("WirelessConfiguration")
        config.setdefault("MAX_EXPR", 0 if wireless is None else 8)
        return config

    def size(self, name):
        c = self.config
        mi, mo, mu, ms, mp = c["MAX_INPUT"], c["MAX_OUTPUTS"], c["MAX_USERS"], c["MAX_SYSTEMS"], c["MAX_PROGRAMS"]
        mv, me = c["MAX_VOCALPHONES"], c["MAX_EXPR"]
        n = eventflags(self.version) + mi + mo + ms * mp
        sizes = {
            "ALARM_TIME_ID": 2, "DEVICELOGO_ID": 33, "TIME_ID": 7, "TIMECORRECT_ID": 2,
            "IN_NAMES_ID": 17 * mi, "IN_MODES_ID": mi + 1, "IN_FUNCTION_ID": mi, "IN_SYS_ID": mi,
            "REMOTE_EXC_ID": ceil8(mi), "REMOTE_AUTOX_ID": ceil8(mi), "IN_INSPROG_ID": mi,
            "IN_TIED_ID": mi, "IN_ANDS_ID": mi, "IN_TIMES_ID": 2 * mi, "IN_ANDTIME_ID": 2 * c["MAX_ANDGROUPS"],
            "OUT_FUNCT_ID": mo, "OUT_WHEN_ID": mo, "OUT_NAMES_ID": 17 * mo, "OUT_POL_ID": max(4, ceil8(mo)),
            "OUT_MODE_ID": mo, "OUT_SYS_ID": mo, "OUT_DELAY_ID": 2 * mo, "OUT_LASTING_ID": 2 * mo,
            "OUT_INPUT_ID": mo,
            "USERS_SYS_ID": mu, "USERS_LEV_ID": mu, "USER_NAMES_ID": 17 * mu, "USERS_OUT_ID": mu,
            "USER_TIMERS_ID": mu, "USERS_PART_ID": ms * mu,
            "PROGRAMS_ID": ms * mp * ceil8(mi), "GROUP_ID": ms * c["MAX_GROUPS"] * ceil8(mi),
            "GROUP_TIMES_ID": 4 * ms, "PROG_TIED_ID": ms * mp, "PROGSIRENA_ID": ms * mp,
            "SLAVECANINS_ID": ms, "PROG_NAMES_ID": 17 * ms * mp, "OUT_TIME_ID": 2 * ms,
            "FASTINSERT_ID": ms, "TAMPERAREA_ID": ceil8(ms),
            "TIMER_ID": 672 * ms, "U_TIMERS_ID": 84 * ms * c["MAX_USER_TIMERS"], "AUTO_PART_ID": ms,
            "TIME_EXCLUDE_ID": 20 * ms,
            "KEYB_SYS_ID": c["MAX_KEYBOARDS"], "KEYB_SOUND_ID": ceil8(c["MAX_KEYBOARDS"]),
            "REMKEY_SYS_ID": c["MAX_REMKEYS"], "RKEY_SOUND_ID": ceil8(c["MAX_REMKEYS"]),
            "RKEY_PART_ID": c["MAX_REMKEYS"], "RKEY_PROG_ID": ms,
            "EXTINPUT_ID": ceil8(c["MAX_EXTINPUTS"]), "EXTOUTPUT_ID": ceil8(c["MAX_EXTOUTS"]),
            "ADEMCO_ID_ID": 5, "ADEMCO_TEL_ID": 51, "ADEMCO_ZONERES_ID": ceil8(mi), "ADEMCO_MODE_ID": 96,
            "LIFE_MASK_ID": 3, "LINE_MASK_ID": 3, "TELPROG_TEL_ID": 17,
            "SMSONTEL_ID": n * ceil8(mv), "COSTSMS_ID": 17, "COSTDIAL_ID": 17,
            "V_TELEFONI_ID": 17 * mv, "V_TELMENU_ID": ceil8(mv), "V_TELCLEAR_ID": ceil8(mv),
            "V_TELACK_ID": ceil8(mv), "V_AREAONTEL_ID": ms * ceil8(mv), "V_PSWDCLR_ID": 7,
            "V_EVTONTEL_ID": n * ceil8(mv), "V_EVTONVOX_ID": n,
            "EVENTFLAGS_ID": eventflags(self.version),
            "EXPRS_ENABLES": ceil8(me), "EXPRS_DEV_ENAB": 4 * me,
            "EXPRS_DEV_INPUT": 160 * me, "EXPRS_DEV_NAMES": 544 * me, "EXPRS_DEVICES": 32 * me,
            "EXPRS_RSSI_LEV": 32 * me, "EXPRS_BATT_LEV": 32 * me,
        }
        return sizes.get(name, 1)

    def initial(self, name, bindings):
        c = self.config
        size = self.size(name)
        if bindings:
            first = int(bindings[0][0], 16)
            if name == "ADEMCO_MODE_ID":
                return bytearray(bytes([first & 0xFF, first >> 8]) * (size // 2))
            return bytearray([first] * size)
        names = {"IN_NAMES_ID": ("ZONA", c["MAX_INPUT"], 1), "OUT_NAMES_ID": ("USCITA", c["MAX_OUTPUTS"], 1),
                 "USER_NAMES_ID": ("UTENTE", c["MAX_USERS"], 1),
                 "PROG_NAMES_ID": ("PROGRAMMA", c["MAX_PROGRAMS"], c["MAX_SYSTEMS"]),
                 "EXPRS_DEV_NAMES": ("DISPOSITIVO", 32, c["MAX_EXPR"])}
        if name in names:
            word, count, times = names[name]
            return bytearray(b"".join(("%s %d" % (word, i + 1)).ljust(16).encode("ascii") + b"\0"
                                      for _ in range(times) for i in range(count)))
        if name in ("DEVICELOGO_ID", "ADEMCO_ID_ID", "ADEMCO_TEL_ID", "TELPROG_TEL_ID", "COSTSMS_ID", "COSTDIAL_ID"):
            return bytearray(b"".join(b" " * (w - 1) + b"\0" for w in ([17] * (size // 17) if size % 17 == 0 else [size])))
        if name == "V_TELEFONI_ID":
            return bytearray((b"\0" + b" " * 16) * (size // 17))
        if name == "V_PSWDCLR_ID":
            return bytearray(b" " * 6 + b"\0")
        memory = bytearray(size)
        if name in ("IN_SYS_ID", "OUT_SYS_ID", "USERS_SYS_ID", "KEYB_SYS_ID"):
            memory[:] = b"\1" * size                  # everything in area 1
        elif name == "ALARM_TIME_ID":
            memory[:] = (180).to_bytes(2, "little")
        elif name == "EXPRS_ENABLES" and size:
            memory[0] = 1
        elif name == "EXPRS_DEV_ENAB" and size:
            memory[0] = 0x07                          # three enrolled devices on the first expander
        elif name == "EXPRS_DEVICES" and size:
            memory[0:3] = b"\1\2\3"
        return memory

    # ---- events and status ----

    def log(self, name, arg=0, when=None):
        codes = dict((x.split(" ")[0], int(b)) for b, x in self.variables[self.ids["EVENTI_ID"]][1])
        if name not in codes:
            return
        w = when or datetime.datetime.now() + self.clock_offset
        self.events.append(bytes([1, codes[name], arg, w.hour, w.minute, w.day, w.month, w.year % 100]))

    def computed(self, name):
        if name == "EVENTI_ID":
            return bytearray(b"".join(reversed(self.events)))
        if name == "TIME_ID":
            w = datetime.datetime.now() + self.clock_offset
            return bytearray([w.hour, w.minute, w.second, w.isoweekday() % 7, w.day, w.month, w.year % 100])
        devices = self.memory.get("EXPRS_DEVICES", b"")
        if name == "EXPRS_BATT_LEV":
            return bytearray(11 - (self.polls % 3) if d else 0 for d in devices)
        if name == "EXPRS_RSSI_LEV":
            return bytearray(2 + (self.polls + i) % 3 if d else 0 for i, d in enumerate(devices))
        return self.memory[name]

    def bits(self, indexes, count):
        data = bytearray(ceil8(count))
        for i in indexes:
            if i < count:
                data[i // 8] |= 1 << (i % 8)
        return data

    def status(self, cmd, sub):
        c = self.config
        mi = c["MAX_INPUT"]
        if cmd == 0:
            return (self.model if sub == 0 else self.version_label).encode("ascii")
        disabled = [int(b, 16) for b, x in self.variables[self.ids["IN_MODES_ID"]][1] if x == "DISABLED"]
        modes, areas = self.memory["IN_MODES_ID"], self.memory["IN_SYS_ID"]
        enabled = [i for i in range(mi) if modes[i] not in disabled]
        if cmd in (1, 2, 3):
            if cmd == 3:
                inputs = enabled[2:3]                  # one input with its tamper open
            else:
                # one input open at a time, walking over the enabled inputs at each poll
                inputs = [enabled[(self.polls // 3) % len(enabled)]] if enabled else []
                if cmd == 2:
                    inputs = [i for i in inputs if areas[i]]
            data = self.bits(inputs, mi)
            if self.model == "S8128":                  # asked in two parts
                half = len(data) // 2
                data = data[:half] if sub == 0 else data[half:]
            return bytes(data)
        if cmd == 4:
            # programs active: the automatic programs of each area
            return bytes(self.memory["AUTO_PART_ID"][:c["MAX_SYSTEMS"]])
        if cmd == 5:
            # outputs active: the inverted ones, which are on at rest
            pol = self.memory["OUT_POL_ID"]
            return bytes(self.bits([i for i in range(c["MAX_OUTPUTS"]) if pol[i // 8] >> (i % 8) & 1], c["MAX_OUTPUTS"]))
        return None

    # ---- the line ----

    def reply(self, data, delay=REPLY_DELAY):
        time.sleep(delay)
        os.write(self.out, data)

    def frame(self, data):
        if len(data) == 1 and data in b"AH":
            return self.modem(data)
        if self.state == "COMMAND":
            if data[:1] == b"D" and self.busy:
                self.reply(b"L", 1.0)                  # the line is busy
            elif data[:1] == b"D":
                self.state, self.dialled = "LINE", True
                self.reply(b"C", 1.0)                  # the call goes through
            return
        if len(data) < 2 or chk(data[:-1]) != data[-1]:
            return                                     # a bad packet gets no answer
        cmd = data[:1]
        if cmd == b"P" and len(data) == 8:
            return self.login(data[1:7])
        if self.state != "LOGGED":
            return
        if cmd == b"D" and len(data) == 3:
            vid = data[1]
            if vid not in self.variables:
                return self.reply(packet(b"E"))
            name = self.variables[vid][0]
            self.current, self.page = (name, self.computed(name)), 0
            size = len(self.current[1])
            return self.reply(packet(b"D", vid, size & 0xFF, size >> 8))
        if cmd == b"M" and len(data) == 3:
            self.page = data[1]
            return self.reply(packet(b"O"))
        if cmd == b"R" and len(data) == 3 and self.current:
            start = self.page * 2048 + data[1] * 8
            return self.reply(packet(b"R", self.current[1][start:start + 8]))
        if cmd == b"W" and 4 <= len(data) <= 11 and self.current:
            name, buffer = self.current
            start = self.page * 2048 + data[1] * 8
            if start + len(data) - 3 > len(buffer) or name in ("EVENTI_ID", "EXPRS_RSSI_LEV", "EXPRS_BATT_LEV"):
                return self.reply(packet(b"E"))
            buffer[start:start + len(data) - 3] = data[2:-1]
            self.written(name, buffer, start + len(data) - 3 == len(buffer))
            return self.reply(packet(b"O"))
        if cmd == b"S" and len(data) == 4:
            self.polls += 1
            answer = self.status(data[1], data[2])
            return self.reply(packet(b"S", data[1], answer) if answer else packet(b"E"))
        if cmd == b"X" and len(data) == 3:
            # 0x02: the panel makes a new key code
            return self.reply(packet(b"O" if data[1] == 2 else b"E"))

    def written(self, name, buffer, last):
        if not self.wrote:
            self.wrote = True
            self.log("EVT_PROGRAMMING_START")
        if name == "TIME_ID" and last:
            try:
                b = buffer
                when = datetime.datetime(2000 + b[6], b[5], b[4], b[0], b[1], b[2])
                self.clock_offset = when - datetime.datetime.now()
                self.log("EVT_DATETIME_CHANGED")
            except ValueError:
                pass

    def login(self, password):
        if password.rstrip(b"\0") != bytes(self.memory["TECNO_PSWD_ID"][:-1]).rstrip(b"\0"):
            self.log("EVT_WRONG_CODE")
            return self.reply(packet(b"E"))
        if self.state == "LINE" and self.dialled and self.memory.get("CALLBACK_ID", b"\0")[0]:
            self.callback_due = True
            return self.reply(packet(b"O"))
        self.state, self.wrote = "LOGGED", False
        self.reply(packet(b"K"))

    def modem(self, data):
        if data == b"H":
            if self.wrote:
                self.log("EVT_PROGRAMMING_END")
            self.state, self.wrote, self.current = "IDLE", False, None
            if self.callback_due:
                self.callback_due = False
                self.call(CALLBACK_AFTER)
        elif self.ring_at is not None:
            self.ring_at = None                        # answered: the line is up
            print("answered after %d rings" % self.rings, file=sys.stderr, flush=True)
            self.state, self.dialled = "LINE", False
            self.reply(b"C", MODEM_DELAY)
        else:
            self.state = "COMMAND"
            self.reply(b"O", MODEM_DELAY)

    def call(self, after=0.0):
        self.ring_at, self.rings = time.time() + after, 0

    def run(self):
        # the line is stdin/stdout: the pty that socat gives to its EXEC
        self.fd, self.out = 0, 1
        tty.setraw(self.fd)
        signal.signal(signal.SIGUSR1, lambda *_: self.call())
        print("panel %s %s, password %s" % (self.model, self.version_label,
              bytes(self.memory["TECNO_PSWD_ID"][:-1]).decode()), file=sys.stderr, flush=True)
        while True:
            # short waits, so that a ring asked by SIGUSR1 starts soon
            wait = 0.5 if self.ring_at is None else max(0.0, min(0.5, self.ring_at - time.time()))
            if select.select([self.fd], [], [], wait)[0]:
                data = self.read()
                while select.select([self.fd], [], [], FRAME_GAP)[0]:
                    data += self.read()
                self.frame(data)
            elif self.ring_at is not None and time.time() >= self.ring_at:
                os.write(self.out, b"R")
                self.rings += 1
                self.ring_at = time.time() + RING_EVERY if self.rings < 30 else None

    def read(self):
        try:
            data = os.read(self.fd, 1024)
        except OSError:
            data = b""
        if not data:
            sys.exit(0)                                # the other end is gone
        return data


def main():
    here = os.path.dirname(os.path.abspath(__file__))
    env = os.environ.get
    p = argparse.ArgumentParser(description="Stand-in for the alarm panel and its modem.")
    p.add_argument("--model", default=env("PANEL_MODEL", "S8128"))
    p.add_argument("--firmware", default=env("PANEL_FIRMWARE", "3.1"))
    p.add_argument("--password", default=env("PANEL_PASSWORD", "123456"))
    p.add_argument("--callback", action="store_true", default=env("PANEL_CALLBACK", "") not in ("", "0"))
    p.add_argument("--busy", action="store_true", default=env("PANEL_BUSY", "") not in ("", "0"))
    p.add_argument("--model-dir", default=env("PANEL_MODEL_DIR", os.path.join(here, "..", "src", "model")))
    args = p.parse_args()
    pidfile = env("PANEL_PIDFILE")          # for stubs/panel.sh call
    if pidfile:
        with open(pidfile, "w") as f:
            f.write(str(os.getpid()))
    signal.signal(signal.SIGTERM, lambda *_: sys.exit(0))
    try:
        Panel(args).run()
    finally:
        if pidfile:
            os.remove(pidfile)


if __name__ == "__main__":
    main()
