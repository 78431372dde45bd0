#!/usr/bin/env bash
# Runs a command with the pseudo-terminal shim (stubs/ptyshim.c, a stand-in for a USB serial
# adapter's modem lines) preloaded, so that Mono's SerialPort can open the socat bridge at
# /dev/ttyACM0. The shim is built here with gcc; no binary is committed.
set -e
shim="${TMPDIR:-/tmp}/ptyshim.so"
gcc -shared -fPIC -o "$shim" "$(dirname "$0")/ptyshim.c" -ldl
LD_PRELOAD="$shim" exec "$@"
