#!/bin/bash
# Builds the program and its tests and runs the tests under Xvfb with a window manager. The
# device's folders (\Flash Disk, \Storage Card, \Hard Disk) are mounted on a tmpfs of their own
# for the run, so the machine's data is left alone. The device stand-ins run in the tests' folder.
set -eo pipefail
root=$(cd "$(dirname "$0")/.." && pwd)
dotnet build "$root/tests/GASmixingDEVICE.Tests" -nologo -v q
runner=$(ls ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe)
mkdir -p "/Flash Disk" "/Storage Card" "/Hard Disk"
cc -shared -fPIC -o "$root/tests/GASmixingDEVICE.Tests/bin/ptyfix.so" "$root/stubs/ptyfix.c" -ldl
log=$(mktemp)
unshare -m bash -c '
    for d in "/Flash Disk" "/Storage Card" "/Hard Disk"; do mount -t tmpfs tmpfs "$d"; done
    bash "$1/stubs/printer.sh" >/dev/null || true
    cd "$1/tests/GASmixingDEVICE.Tests/bin/Debug/net48"
    python3 "$1/stubs/devices.py" . --state "$PWD/device-state" >/dev/null &
    trap "kill $!" EXIT
    sleep 1
    MONO_IOMAP=all SOURCE_ROOT="$1" DEVICE_STATE="$PWD/device-state" LD_PRELOAD="$1/tests/GASmixingDEVICE.Tests/bin/ptyfix.so" xvfb-run -a -s "-screen 0 800x600x24" \
        sh -c "matchbox-window-manager -use_titlebar no & sleep 1; mono \"$2\" GASmixingDEVICE.Tests.dll -noshadow -parallel none"
' run "$root" "$runner" 2>&1 | tee "$log" || status=$?
summary=$(grep -E "Total: [0-9]+" "$log" | tail -1)
total=$(echo "$summary" | sed -E 's/.*Total: ([0-9]+).*/\1/')
failed=$(echo "$summary" | sed -E 's/.*Failed: ([0-9]+).*/\1/')
errors=$(echo "$summary" | sed -E 's/.*Errors: ([0-9]+).*/\1/')
skipped=$(echo "$summary" | sed -E 's/.*Skipped: ([0-9]+).*/\1/')
echo "tests: $((total - failed - skipped)) passed, $failed failed, $skipped skipped"
rm -f "$log"
[ -n "$summary" ] && [ "$failed" = 0 ] && [ "$errors" = 0 ] && [ "${status:-0}" = 0 ]
