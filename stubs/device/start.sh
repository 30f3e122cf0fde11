#!/bin/sh
# Starts the program against the device stand-in (stubs/device/Device.cs) on a pseudo-terminal.
#   stubs/device/start.sh [stand-in options, e.g. --model QTC1-R --usb]
# Builds what is missing, links a socat pty pair (program side: $PTY, default /dev/ttyUSB90, so
# the program's port list shows it; creating it needs root), starts the stand-in, then runs the
# program under Mono from its output folder with ptyfix.so preloaded and stubs/ on PATH (for the
# Device Manager stand-in). The stand-in and socat are stopped when the program exits. Needs a
# display (a desktop, or run this under xvfb-run -a).
# In the program, choose $PTY as the communication port. Stand-in log: $RUN/device.log.
set -e
DEV=$(cd "$(dirname "$0")" && pwd)
ROOT=$(cd "$DEV/../.." && pwd)
OUT="$ROOT/JALDETRO/bin/Debug/net48"
PTY=${PTY:-/dev/ttyUSB90}
RUN=${RUN:-/tmp/jaldetro-device}
LIB="$DEV/bin/ptyfix.so"

[ -n "$DISPLAY" ] || { echo "no display: run it under xvfb-run -a, or from a desktop" >&2; exit 1; }
[ -f "$LIB" ] || { mkdir -p "$DEV/bin" && gcc -shared -fPIC -o "$LIB" "$DEV/ptyfix.c" -ldl; }
[ -f "$DEV/bin/Debug/net48/Device.exe" ] || dotnet build "$DEV/Device.csproj" -v q -nologo
[ -f "$OUT/JALDETRO.exe" ] || dotnet build "$ROOT/JALDETRO/JALDETRO.csproj" -v q -nologo

mkdir -p "$RUN"
socat pty,raw,echo=0,link="$PTY" pty,raw,echo=0,link="$RUN/device-pty" 2>"$RUN/socat.log" &
SOCAT=$!
trap 'kill $STANDIN $SOCAT 2>/dev/null' EXIT
trap 'exit 1' INT TERM
while [ ! -e "$PTY" ] || [ ! -e "$RUN/device-pty" ]; do sleep 0.1; done

LD_PRELOAD="$LIB" mono "$DEV/bin/Debug/net48/Device.exe" --port "$RUN/device-pty" --dadr "$OUT/DadrQTC.dat" "$@" >"$RUN/device.log" 2>&1 &
STANDIN=$!
sleep 1
kill -0 $STANDIN || { cat "$RUN/device.log" >&2; exit 1; }

cd "$OUT"
PATH="$ROOT/stubs:$PATH" MONO_HELP_VIEWER="$ROOT/stubs/helpviewer.sh" LD_PRELOAD="$LIB" MONO_IOMAP=all mono JALDETRO.exe
