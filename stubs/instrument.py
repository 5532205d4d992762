#!/usr/bin/env python3
# Stand-in for the serial instruments: a pseudo-terminal that answers the bus protocol the code in src/ uses, from kept state; it is not the real device and rebuilds no firmware.
"""
Usage: python3 stubs/instrument.py --link PATH [--addr N[:BAUD]]... [--log FILE] [--no-probe]

Opens a pty, links PATH to its slave side and serves one or more instruments on it until
SIGTERM. Each --addr adds an instrument at address N (1..250) listening at BAUD (9600 or
57600, default 9600); with no --addr nothing answers on the line. --no-probe: the
instruments report their probe as NOT PRESENT.
The program's line speed is read from the pty's termios when a command is complete; an
instrument only hears commands sent at its own speed. --log FILE appends "<baud> <command>"
for every command received. Mono needs stubs/ptyioctl.c preloaded to open the pty.
"""
import argparse
import datetime
import math
import os
import re
import select
import signal
import sys
import termios
import time
import tty

# Baud numbers of the termios speed constants (B9600 -> 9600, ...).
BAUD_OF = {getattr(termios, n): int(n[1:]) for n in dir(termios) if re.fullmatch(r"B\d+", n)}

# ZWAB codes as FormSetupStrumenti.EventiEAssegnazioni.cs sends them (0..7);
# FormImpostaStrumenti.ElaboraDato.cs sends 1..8 for the same eight intervals, so from that screen
# a choice comes back one step longer.
LOG_CODES = {0: 1, 1: 2, 2: 5, 3: 10, 4: 20, 5: 60, 6: 120, 7: 240}
# Relay source codes of ZWB/ZWG as named in the ZGE reply (6 is Tw as FormImpostaStrumenti reads it).
RELAY_SRC = dict(enumerate(["OFF", "RH", "AH", "MR", "Td", "T", "Tw", "D2", "D3", "ON"]))
# Analog output source digits of ZWN/ZWQ/ZWT as named in the ZGH reply.
OUT_SRC = {1: "RH", 2: "AH", 3: "MR", 4: "Td", 5: "T", 6: "Tw"}
# Write commands: letter after W -> (relay or output index, field index).
RELAY_W = {c: (i // 5, i % 5) for i, c in enumerate("BCDEFGHIJK")}   # src, mask, above, below, hyst
OUTPUT_W = {c: (i // 3, i % 3) for i, c in enumerate("NOPQRSTUV")}    # src, low, high


def tenths(text):
    """A value sent as value*10 ('255', '-32', maybe '255.0' or '25,5'): whole tenths."""
    return int(round(float(text.strip().replace(",", "."))))


class Instrument:
    def __init__(self, addr, baud):
        self.addr, self.baud, self.first_addr = addr, baud, addr
        self.serial = "2410%04d" % addr
        self.user_id = "Instrument %d" % addr
        self.log_s = 60
        self.clock_offset = 0.0                      # instrument clock = host clock + offset
        self.relays = [["RH", 0x02, 700, 300, 20],    # RL1: source, mask, above, below, hyst
                       ["T", 0x02, 300, 100, 5]]      # RL2 (thresholds in tenths)
        self.rl3_mask, self.rl3_delay = 0x09, 10
        self.out_4_20 = True                          # current output 4-20 mA (else 0-20 mA)
        self.outputs = [["RH", 0, 1000], ["T", -200, 800], ["Td", -400, 600]]
        self.user_cal = self.factory_cal = False
        self.probe_factory_cal, self.probe_user_cal = "12/03/2024", "20/05/2024"
        self.probe = True

    # ----- derived values -------------------------------------------------------------------
    def clock(self):
        return datetime.datetime.fromtimestamp(time.time() + self.clock_offset).replace(microsecond=0)

    def clock_hex(self):
        c = self.clock()
        return "".join("%02X" % v for v in (c.year % 100, c.month, c.day, c.hour, c.minute, c.second))

    def measure(self):
        """RH %, T and derived quantities, slowly varying with time, distinct per instrument."""
        t, k = time.time(), self.first_addr
        temp = 20.0 + (k % 7) + 2.5 * math.sin(2 * math.pi * t / 300.0 + k)
        rh = 40.0 + (k * 7) % 25 + 8.0 * math.sin(2 * math.pi * t / 420.0 + 2 * k)
        es = 6.112 * math.exp(17.62 * temp / (243.12 + temp))          # hPa (Magnus)
        e = rh / 100.0 * es
        g = math.log(e / 6.112)
        td = 243.12 * g / (17.62 - g)
        ah = 216.7 * e / (273.15 + temp)                                 # g/m3
        mr = 622.0 * e / (1013.25 - e)                                   # g/kg
        tw = (temp * math.atan(0.151977 * math.sqrt(rh + 8.313659)) + math.atan(temp + rh)
              - math.atan(rh - 1.676331) + 0.00391838 * rh ** 1.5 * math.atan(0.023101 * rh)
              - 4.686035)                                                # Stull
        return [int(round(v * 10)) for v in (rh, temp, ah, mr, td, tw)]

    # ----- commands (text after the Z) ------------------------------------------------------
    def handle(self, c):
        """Reply text without the final CR, or None for no reply."""
        reads = {
            "*": lambda: "&",
            "P0": lambda: "&",
            "YU": self.cal_on,
            "XE1": self.cal_off,
            "XEN": self.factory_on,
            "CQ1": self.reset_probe,
            "RAB": lambda: "&Log interval=%d sec" % self.log_s,
            "GX": lambda: "&HD28-SIM-R;RH/T TRANSMITTER;%s;FIRM.VER. 02-07;FIRM.DATE 2014/02/18;%s"
                          % (self.serial, self.clock_hex()),
            "GB": lambda: "&User ID=" + self.user_id,
            "GE": self.relay_report,
            "RX": lambda: "&4-20mA/2" if self.out_4_20 else "&0-20mA/0",
            "GH": lambda: "&" + ";".join("%s;%d;%d" % tuple(o) for o in self.outputs),
            "G6": lambda: "&PROBE-SIM;S/N 17%06d;RH+T PROBE" % self.first_addr if self.probe else "&PROBE NOT PRESENT",
            "G7": lambda: "&PROBE FIRM.VER. 01-04",
            "G8": lambda: "&F%s;U%s" % (self.probe_factory_cal, self.probe_user_cal),
            "GD": lambda: "&%s;%s" % (self.probe_factory_cal, self.probe_user_cal),
            "K1": self.sample,
        }
        if c == "KBL":                      # to low speed; nothing is answered
            self.baud = 9600
            return None
        if c in reads:
            return reads[c]()
        writes = [("WAB", self.w_log), ("T2", self.w_user_id), ("WY", self.w_addr),
                  ("DA", self.w_clock), ("WX", self.w_current), ("WL", self.w_rl3_mask),
                  ("WM", self.w_rl3_delay), ("W", self.w_relay_or_output)]
        for prefix, fn in writes:
            if c.startswith(prefix):
                try:
                    return fn(c[len(prefix):])
                except (ValueError, KeyError, OverflowError):
                    return "?"
        return "?"

    def cal_on(self):
        self.user_cal = True
        return "&USER CAL MODE ON"

    def cal_off(self):
        self.user_cal = self.factory_cal = False
        return "&USER CAL MODE OFF"

    def factory_on(self):
        self.factory_cal = True
        return "&FACTORY CAL MODE ON"

    def reset_probe(self):                  # back to the factory calibration
        self.probe_user_cal = "--/--/----"
        return "&"

    def relay_report(self):
        f = []
        for src, mask, above, below, hyst in self.relays:
            f += [src, "0x%02X" % mask, str(above), str(below), str(hyst)]
        f += ["0x%02X" % self.rl3_mask, str(self.rl3_delay)]
        return "&" + ";".join(f)

    def sample(self):
        rh, temp, ah, mr, td, tw = self.measure()
        return "&%s;%s;%d;%d;%d;C;%d;%d;%d;%d" % (self.clock().strftime("%d/%m/%Y %H:%M:%S"),
                                                 self.serial, self.log_s, rh, temp, ah, mr, td, tw)

    def w_log(self, v):
        self.log_s = LOG_CODES[int(v)]
        return "&"

    def w_user_id(self, v):
        self.user_id = v[:16]
        return "&"

    def w_addr(self, v):
        new = int(v, 16)
        if not 1 <= new <= 250:
            raise ValueError(v)
        self.addr = new                     # answers at the new address from the next command
        return "&"

    def w_clock(self, v):
        if not re.fullmatch(r"[0-9A-Fa-f]{12}", v):
            raise ValueError(v)
        yy, mo, dd, hh, mi, ss = (int(v[i:i + 2], 16) for i in range(0, 12, 2))
        target = datetime.datetime(2000 + yy, mo, dd, hh, mi, ss)
        self.clock_offset = target.timestamp() - time.time()
        return "&"

    def w_current(self, v):
        self.out_4_20 = {"4": True, "0": False}[v]
        return "&"

    def w_rl3_mask(self, v):
        self.rl3_mask = self.byte(int(v, 16))
        return "&"

    def w_rl3_delay(self, v):              # written in hex, reported in decimal
        d = int(v, 16)
        if not 0 <= d <= 32767:
            raise ValueError(v)
        self.rl3_delay = d
        return "&"

    def w_relay_or_output(self, v):
        letter, v = v[0], v[1:]
        if letter in RELAY_W:
            relay, field = RELAY_W[letter]
            value = (RELAY_SRC[int(v)] if field == 0 else
                     self.byte(int(v, 16)) if field == 1 else tenths(v))
            self.relays[relay][field] = value
        else:
            out, field = OUTPUT_W[letter]
            self.outputs[out][field] = OUT_SRC[int(v)] if field == 0 else tenths(v)
        return "&"

    @staticmethod
    def byte(n):
        if not 0 <= n <= 255:
            raise ValueError(n)
        return n


class Bus:
    """Splits the byte stream into commands and lets the instruments at that speed answer."""

    def __init__(self, instruments, log_path):
        self.instruments, self.log_path, self.buf = instruments, log_path, ""

    def feed(self, data, baud_now):
        """Yields the reply (bytes) to every command completed by data."""
        for ch in data.decode("latin-1"):
            if ch in "\r\n":                # terminator, or a stray CR/LF before a command
                if self.buf:
                    yield from self.complete(baud_now())
                continue
            if not self.buf and ch != "A":  # not the start of a command: noise
                continue
            self.buf += ch
            if re.fullmatch(r"A[0-9A-Fa-f]{2}Z\*", self.buf):   # Z* has no terminator
                yield from self.complete(baud_now())
            elif len(self.buf) > 512:
                self.buf = ""

    def complete(self, baud):
        cmd, self.buf = self.buf, ""
        if self.log_path:
            with open(self.log_path, "a") as f:
                f.write("%s %s\n" % (baud, cmd))
                f.flush()
        m = re.fullmatch(r"A([0-9A-Fa-f]{2})Z(.*)", cmd, re.S)
        if not m:
            return
        addr = int(m.group(1), 16)
        targets = [i for i in self.instruments
                   if i.baud == baud and (addr == 0xFF or i.addr == addr)]
        replies = [i.handle(m.group(2)) for i in targets]   # all act; the first one answers
        if replies and replies[0] is not None:
            yield (replies[0] + "\r").encode("latin-1")


def parse_args(argv):
    p = argparse.ArgumentParser(description="Stand-in for the serial instruments (not the real device).")
    p.add_argument("--link", required=True, help="symlink to create, pointing at the pty slave")
    p.add_argument("--addr", action="append", default=[], metavar="N[:BAUD]",
                   help="instrument address 1..250 (decimal), BAUD 9600 (default) or 57600")
    p.add_argument("--log", help="append '<baud> <command>' per command received")
    p.add_argument("--no-probe", action="store_true", help="report the probe as NOT PRESENT")
    a = p.parse_args(argv)
    instruments = []
    for spec in a.addr:
        n, _, baud = spec.partition(":")
        if not n.isdigit() or not 1 <= int(n) <= 250 or baud not in ("", "9600", "57600"):
            p.error("bad --addr %r (want N[:BAUD], N 1..250, BAUD 9600 or 57600)" % spec)
        instruments.append(Instrument(int(n), int(baud or 9600)))
        instruments[-1].probe = not a.no_probe
    return a, instruments


def write_reply(master, slave, data):
    try:
        os.write(master, data)
    except BlockingIOError:             # nobody is reading: drop the stale input, like a dead line
        termios.tcflush(slave, termios.TCIFLUSH)
        try:
            os.write(master, data)
        except BlockingIOError:
            pass


def main(argv):
    args, instruments = parse_args(argv)
    master, slave = os.openpty()        # our slave fd stays open: the master never sees EIO
    tty.setraw(slave)
    slave_name = os.ttyname(slave)
    link = os.path.abspath(args.link)
    tmp = "%s.tmp%d" % (link, os.getpid())
    os.symlink(slave_name, tmp)
    os.replace(tmp, link)

    def stop(signum, frame):
        raise SystemExit(0)
    signal.signal(signal.SIGTERM, stop)
    signal.signal(signal.SIGINT, stop)

    os.set_blocking(master, False)
    bus = Bus(instruments, args.log)

    def baud_now():                     # on Linux the master reports the slave's termios
        ospeed = termios.tcgetattr(master)[5]
        return BAUD_OF.get(ospeed, ospeed)
    print("ready", args.link, flush=True)
    try:
        while True:
            select.select([master], [], [])
            try:
                data = os.read(master, 4096)
            except BlockingIOError:
                continue
            except OSError:                 # EIO should not happen while slave is held; be calm
                time.sleep(0.05)
                continue
            for reply in bus.feed(data, baud_now):
                write_reply(master, slave, reply)
    finally:
        if os.path.islink(link) and os.readlink(link) == slave_name:
            os.unlink(link)


if __name__ == "__main__":
    main(sys.argv[1:])
