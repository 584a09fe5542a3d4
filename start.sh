#!/bin/bash
# Starts the analyser program as on the device: builds it, lays out the device's folders (the
# flash disk with the seed data, the SD card and the USB stick), starts the stand-ins from stubs/
# (sensor module and pressure/battery unit on pseudo-terminals, the printer as CUPS with cups-pdf)
# and runs the program under Mono, under Xvfb with a window manager where there is no display.
set -e
root=$(cd "$(dirname "$0")" && pwd)
run=${RUN_DIR:-$root/run}
mkdir -p "$run" "/Flash Disk/AutoRun" "/Storage Card/ECHO/BlistO2data/Txt" "/Storage Card/ECHO/CalibrationReports" "/Hard Disk"
for f in "$root"/src/AutoRun/*; do
    [ -e "/Flash Disk/AutoRun/$(basename "$f")" ] || cp "$f" "/Flash Disk/AutoRun/"
done
[ -e "$root/src/bin/Debug/net48/GASmixingDEVICE.exe" ] || dotnet build "$root/src" -nologo -v q
cc -shared -fPIC -o "$run/ptyfix.so" "$root/stubs/ptyfix.c" -ldl
bash "$root/stubs/printer.sh" || echo "no printer: printing will say so"
python3 "$root/stubs/devices.py" "$run" --state "$run/state" &
devices=$!
trap 'kill $devices 2>/dev/null' EXIT
sleep 1
cd "$run"
export MONO_IOMAP=all LD_PRELOAD="$run/ptyfix.so"
exe="$root/src/bin/Debug/net48/GASmixingDEVICE.exe"
if [ -n "$DISPLAY" ]; then
    mono "$exe"
else
    xvfb-run -a -s "-screen 0 800x600x24" sh -c "matchbox-window-manager -use_titlebar no & sleep 1; mono '$exe'"
fi
