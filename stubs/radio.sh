#!/usr/bin/env bash
# Starts or stops the IC-7300 stand-in: a socat pty pair standing in for the serial cable (the
# program's end is /dev/ttyUSB7300) and the stand-in radio on the other end.
#   bash stubs/radio.sh start [CI-V address in hex, default 94]   builds what is needed and starts both
#   bash stubs/radio.sh stop
# The radio's log is $IC7300_STUB_LOG (default /tmp/ic7300-stub.log); the preload library that lets
# Mono open the pty is built as stubs/bin/ptyshim.so.
set -e
here=$(cd "$(dirname "$0")" && pwd)
run=/tmp/ic7300-stub
log=${IC7300_STUB_LOG:-/tmp/ic7300-stub.log}

case "$1" in
  start)
    bash "$here/radio.sh" stop
    mkdir -p "$here/bin" "$run"
    gcc -shared -fPIC -o "$here/bin/ptyshim.so" "$here/ptyshim.c" -ldl
    dotnet build "$here/IC7300Stub" -o "$here/bin" -nologo -v q >/dev/null
    socat pty,raw,echo=0,link=/dev/ttyUSB7300 pty,raw,echo=0,link="$run/radio" & echo $! > "$run/socat.pid"
    for i in $(seq 50); do [ -e "$run/radio" ] && [ -e /dev/ttyUSB7300 ] && break; sleep 0.1; done
    mono "$here/bin/IC7300Stub.exe" "$run/radio" "${2:-94}" > "$log" 2>&1 & echo $! > "$run/radio.pid"
    for i in $(seq 100); do grep -q stand-in "$log" 2>/dev/null && break; sleep 0.1; done
    cat "$log"
    ;;
  stop)
    for p in radio socat; do
      [ -f "$run/$p.pid" ] && kill "$(cat "$run/$p.pid")" 2>/dev/null || true
      rm -f "$run/$p.pid"
    done
    ;;
  *)
    echo "usage: $0 start [address] | stop" >&2; exit 2 ;;
esac
