#!/usr/bin/env python3
"""Stand-in for the analyser's three serial devices, one pseudo-terminal each.

  COM1  silent port: whatever the program sends is read and dropped.
  COM2  O2 sensor module: answers CR-terminated commands (data, calibration, repo).
  COM3  pressure/battery unit: sends "B0;PPPP;BBBB" + CR about once a second, unasked.

Links COM1, COM2, COM3 to the pty slaves are made in FOLDER (default: current folder),
where Mono opens a relative port name. Run the program with LD_PRELOAD=stubs/ptyfix.so.

The gas comes from the state file (--state), re-read for every answer, key=value lines:
  o2=20.95          O2 in %
  temp=21.5         temperature in degC
  pressure=1013     air pressure in mbar
  battery=3250      battery, raw units (MotherClass.BateryGrader: >3300 charging, >=3100 full, ...)
Missing file, keys or bad numbers fall back to these defaults.
"""

import argparse
import math
import os
import select
import signal
import sys
import termios
import time
import tty

DEFAULTS = {"o2": 20.95, "temp": 21.5, "pressure": 1013.0, "battery": 3250.0}


def read_state(path):
    state = dict(DEFAULTS)
    try:
        with open(path) as f:
            for line in f:
                key, sep, value = line.partition("=")
                key = key.strip().lower()
                if sep and key in state:
                    try:
                        state[key] = float(value)
                    except ValueError:
                        pass
    except (OSError, TypeError):
        pass
    return state


class Sensor:
    """COM2. Calibration values are kept as the digit strings they were sent in."""

    def __init__(self, state_path):
        self.state_path = state_path
        self.cal = {"calt": "0001", "calp": "1013", "clzp": "5700", "clzt": "2000",
                    "clhp": "2850", "clht": "2000", "cloi": "0020", "clof": "0950",
                    "cass": "0000", "camm": "0000", "cahh": "0000", "cald": "0000",
                    "calm": "0000", "caly": "0000", "tmpc": "2100"}
        self.auto_temp = True

    def air_saturation(self, state):
        return state["o2"] / 0.2095  # % air saturation; the program shows f4/100 * 0.2095

    def phase(self, state):
        # Stern-Volmer through the two calibration phases: clzp at 0 %, clhp at 100 % air sat.
        try:
            phi0 = math.radians(int(self.cal["clzp"]) / 100)
            phi100 = math.radians(int(self.cal["clhp"]) / 100)
            ksv = (math.tan(phi0) / math.tan(phi100) - 1) / 100
            return math.degrees(math.atan(math.tan(phi0) / (1 + ksv * self.air_saturation(state))))
        except (ValueError, ZeroDivisionError):  # calibration phases that make no curve
            return 0.0

    def answer(self, command):
        state = read_state(self.state_path)
        name, value = command[:4], command[4:]
        if command == "data":
            return "A0;P%d;T%d;O%d;\r" % (round(self.phase(state) * 100), round(state["temp"] * 100),
                                          round(self.air_saturation(state) * 100))
        if command == "repo":
            return "\r".join(self.report(state)) + "\r!repo\r"
        if command == "tmpa":
            self.auto_temp = True
            return "!tmpa\r"
        if name in ("clzp", "clhp") and value == "":
            value = "%04d" % round(self.phase(state) * 100)  # bare command: take the current phase
        if name in ("clzt", "clht") and value == "":
            value = "%04d" % round(state["temp"] * 100)
        if name in self.cal and value.lstrip("-").isdigit():
            self.cal[name] = value
            if name == "tmpc":
                self.auto_temp = False
            return "!" + command + "\r"
        return "?" + command + "\r"

    def report(self, state):
        c = {k: int(v) for k, v in self.cal.items()}
        comp = "auto" if self.auto_temp else "manual %.2f degC" % (c["tmpc"] / 100)
        return [
            "Calibration type: " + ("dry" if c["calt"] else "humid"),
            "Calibration pressure: %d hPa" % c["calp"],
            "Phase at 0%%: %.2f deg at %.2f degC" % (c["clzp"] / 100, c["clzt"] / 100),
            "Phase at 100%%: %.2f deg at %.2f degC" % (c["clhp"] / 100, c["clht"] / 100),
            "cloi/clof: %04d / %04d" % (c["cloi"], c["clof"]),
            "Calibrated: %02d.%02d.20%02d %02d:%02d:%02d" % (c["cald"], c["calm"], c["caly"],
                                                             c["cahh"], c["camm"], c["cass"]),
            "Temperature compensation: " + comp,
            "Now: phase %.2f deg, %.2f degC, %.2f %% air sat" % (
                self.phase(state), state["temp"], self.air_saturation(state)),
        ]


class Port:
    def __init__(self, name, folder):
        self.master, slave = os.openpty()
        tty.setraw(slave)
        os.set_blocking(self.master, False)
        self.target = os.ttyname(slave)
        # Only the program holds the slave open, so the master shows POLLHUP while it is closed.
        os.close(slave)
        self.link = os.path.join(folder, name)
        if os.path.islink(self.link):
            os.remove(self.link)
        os.symlink(self.target, self.link)
        self.pending = b""
        self.was_open = False

    def connected(self):
        p = select.poll()
        p.register(self.master, select.POLLIN)
        return not any(ev & select.POLLHUP for _, ev in p.poll(0))

    def hung_up(self):
        """The program closed the port: drop a half-received command and, like a UART that is
        not listening, the frames it left unread (a pty would hand them to the next opener)."""
        self.pending = b""
        self.was_open = False
        try:
            fd = os.open(self.target, os.O_RDWR | os.O_NOCTTY | os.O_NONBLOCK)
            termios.tcflush(fd, termios.TCIFLUSH)
            os.close(fd)
        except OSError:
            pass

    def read(self):
        try:
            return os.read(self.master, 4096)
        except OSError:  # EIO when the program has just closed the port
            return b""

    def write(self, text):
        try:
            os.write(self.master, text.encode("ascii"))
        except OSError:  # port closed or its buffer full: the frame is lost, as on a wire
            pass

    def commands(self, data):
        self.pending += data.replace(b"\n", b"\r")
        *done, self.pending = self.pending.split(b"\r")
        return [c.decode("ascii", "replace").strip() for c in done if c.strip()]

    def close(self):
        if os.path.islink(self.link) and os.readlink(self.link) == self.target:
            os.remove(self.link)
        os.close(self.master)


def main():
    ap = argparse.ArgumentParser(description=__doc__, formatter_class=argparse.RawDescriptionHelpFormatter)
    ap.add_argument("folder", nargs="?", default=".", help="where the COM1..COM3 links go")
    ap.add_argument("--state", help="state file (key=value lines); defaults if absent")
    ap.add_argument("-v", "--verbose", action="store_true", help="log commands and answers on stderr")
    args = ap.parse_args()

    def stop(signum, frame):
        raise SystemExit(0)
    signal.signal(signal.SIGTERM, stop)
    signal.signal(signal.SIGINT, stop)

    ports = {}
    try:
        for name in ("COM1", "COM2", "COM3"):
            ports[name] = Port(name, args.folder)
            print("%s -> %s" % (ports[name].link, ports[name].target), flush=True)
        sensor = Sensor(args.state)
        next_tick = time.monotonic()
        while True:
            live = []
            for port in ports.values():
                if port.connected():
                    live.append(port)
                    port.was_open = True
                elif port.was_open:
                    port.hung_up()
            ready, _, _ = select.select([p.master for p in live], [], [], 0.1)
            for port in live:
                if port.master not in ready:
                    continue
                data = port.read()
                if port is not ports["COM2"]:
                    continue  # COM1 and COM3 ignore what they are sent
                for command in port.commands(data):
                    reply = sensor.answer(command)
                    if args.verbose:
                        print("COM2 <- %r -> %r" % (command, reply), file=sys.stderr, flush=True)
                    port.write(reply)
            if time.monotonic() >= next_tick:
                next_tick = time.monotonic() + 1.0
                com3 = ports["COM3"]
                if com3 in live:
                    s = read_state(args.state)
                    com3.write("B0;%04d;%04d\r" % (min(max(round(s["pressure"]), 0), 9999),
                                                   min(max(round(s["battery"]), 0), 9999)))
    finally:
        for port in ports.values():
            port.close()


if __name__ == "__main__":
    main()
