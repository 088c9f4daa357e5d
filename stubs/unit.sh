#!/usr/bin/env bash
# Stand-in for the unit and the serial line, not the real device.
#   stubs/unit.sh start GT|GH|BCX [imagefile]   pty pair (PC end /dev/ttyUSB0) and the unit program
#   stubs/unit.sh stop
# The unit program is stubs/bin/UnitStub.exe and needs a build first (dotnet build).
# The standby image sent by the PC is written to imagefile (default /tmp/unit-image.jpg).
set -euo pipefail
here="$(cd "$(dirname "$0")" && pwd)"
run=/tmp/unit-stub
unit_tty=$run/unit-tty

stop() {
    for name in unit socat; do
        if [ -f "$run/$name.pid" ]; then
            kill "$(cat "$run/$name.pid")" 2>/dev/null || true
            rm -f "$run/$name.pid"
        fi
    done
    for _ in $(seq 50); do
        [ -e /dev/ttyUSB0 ] || break
        sleep 0.1
    done
}

case "${1:-}" in
start)
    case "${2:-}" in GT|GH|BCX) ;; *) echo "usage: $0 start GT|GH|BCX [imagefile]" >&2; exit 2 ;; esac
    stop
    mkdir -p "$run"
    socat pty,raw,echo=0,link=/dev/ttyUSB0 "pty,raw,echo=0,link=$unit_tty" >"$run/socat.log" 2>&1 &
    echo $! >"$run/socat.pid"
    for _ in $(seq 50); do
        [ -e /dev/ttyUSB0 ] && [ -e "$unit_tty" ] && break
        sleep 0.1
    done
    [ -e /dev/ttyUSB0 ] || { echo "socat did not make /dev/ttyUSB0" >&2; cat "$run/socat.log" >&2; exit 1; }
    mono "$here/bin/UnitStub.exe" "$2" "$unit_tty" "${3:-/tmp/unit-image.jpg}" >"$run/unit.log" 2>&1 &
    echo $! >"$run/unit.pid"
    # wait until the unit program has its end of the line open
    for _ in $(seq 100); do
        ls -l "/proc/$(cat "$run/unit.pid")/fd" 2>/dev/null | grep -q "$(readlink "$unit_tty")$" && break
        sleep 0.1
    done
    ;;
stop)
    stop
    ;;
*)
    echo "usage: $0 start GT|GH|BCX [imagefile] | stop" >&2
    exit 2
    ;;
esac
