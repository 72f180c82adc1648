#!/usr/bin/env bash
# Starts the tracker stand-in on a pty linked as a serial port (default /dev/ttyUSB7) and
# prints the port name. Arguments after the port go to tracker.py, e.g.
#   stubs/tracker/start.sh /dev/ttyUSB7 --model T333 --imei 358899051234567
# Start GPSLog with the library that lets Mono open a pty:
#   LD_PRELOAD=$PWD/stubs/tracker/ptyfix.so mono src/bin/Debug/net48/GPSLog.exe
set -euo pipefail
here=$(cd "$(dirname "$0")" && pwd)
port=${1:-/dev/ttyUSB7}
shift || true
[ -f "$here/ptyfix.so" ] || gcc -shared -fPIC -o "$here/ptyfix.so" "$here/ptyfix.c" -ldl
echo "$port"
exec socat pty,raw,echo=0,link="$port" EXEC:"python3 -u $here/tracker.py $*"
