#!/usr/bin/env bash
# Stand-in for the serial device (see README.md): a socat pseudo-terminal pair. The port end is
# linked as $BLUECONSOLE_PORT (default /dev/ttyUSB0), where Mono's SerialPort.GetPortNames lists
# it; the device end is $BLUECONSOLE_DEVICE (default /tmp/blueconsole-device), which a test or a
# person reads and writes. With ECHO=1 the device answers with what it gets instead.
# Runs the given command with ptyfix.so preloaded, so that Mono can open the pty, then stops socat.
set -eu
here=$(cd "$(dirname "$0")" && pwd)
port=${BLUECONSOLE_PORT:-/dev/ttyUSB0}
device=${BLUECONSOLE_DEVICE:-/tmp/blueconsole-device}
[ "$here/ptyfix.so" -nt "$here/ptyfix.c" ] || gcc -shared -fPIC -O2 -o "$here/ptyfix.so" "$here/ptyfix.c" -ldl
if [ "${ECHO:-0}" = 1 ]; then device_end=EXEC:cat; else device_end="PTY,link=$device,raw,echo=0"; fi
socat "PTY,link=$port,raw,echo=0" "$device_end" &
socat_pid=$!
trap 'kill $socat_pid 2>/dev/null || true' EXIT
for _ in $(seq 50); do [ -e "$port" ] && break; sleep 0.1; done
export BLUECONSOLE_PORT="$port" BLUECONSOLE_DEVICE="$device"
LD_PRELOAD="$here/ptyfix.so${LD_PRELOAD:+:$LD_PRELOAD}" "$@"
