#!/usr/bin/env bash
# Stand-in for the tracker on a serial port: runs COMMAND with the stand-in tracker
# (TrackerStub.exe) behind a pseudo-terminal, bind-mounted over /dev/ttyS0 in a private mount
# namespace, with modemlines.so preloaded. The machine's own /dev/ttyS0 is never opened.
# Usage: stubs/with-tracker.sh [IMAGE [FIRMWARE [LAYOUT [SIZE-1]]]] -- COMMAND...
# IMAGE defaults to stubs/bin/eeprom.bin.
set -euo pipefail
here=$(cd "$(dirname "$0")" && pwd)
mkdir -p "$here/bin"
[ "$here/bin/TrackerStub.exe" -nt "$here/TrackerStub.cs" ] || mcs -out:"$here/bin/TrackerStub.exe" "$here/TrackerStub.cs"
[ "$here/bin/modemlines.so" -nt "$here/modemlines.c" ] || gcc -shared -fPIC -o "$here/bin/modemlines.so" "$here/modemlines.c" -ldl

stub=()
while [ $# -gt 0 ] && [ "$1" != "--" ]; do stub+=("$1"); shift; done
[ $# -gt 0 ] && shift
[ ${#stub[@]} -gt 0 ] || stub=("$here/bin/eeprom.bin")

pty="$here/bin/tty.$$"
socat PTY,link="$pty",rawer EXEC:"mono $here/bin/TrackerStub.exe ${stub[*]}" &
socat_pid=$!
trap 'kill $socat_pid 2>/dev/null' EXIT
while [ ! -e "$pty" ]; do sleep 0.1; done

LD_PRELOAD="$here/bin/modemlines.so" unshare -m sh -c 'mount --bind "$0" /dev/ttyS0 && exec "$@"' "$pty" "$@"
