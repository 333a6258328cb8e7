#!/usr/bin/env bash
# Runs MensajeSender.exe under Mono with the GSM modem stand-in on COM4 (see README):
#   bash stubs/modem/run.sh path/to/MensajeSender.exe SMS "text" "+575550000000"
# It builds the LD_PRELOAD shim if needed, starts modem.py in the program's folder (Mono opens
# COM4 there), runs the program, prints what the modem received and exits with the program's code.
set -u
here=$(cd "$(dirname "$0")" && pwd)
shim="$here/tiocm_shim.so"
[ "$shim" -nt "$here/tiocm_shim.c" ] || cc -shared -fPIC -o "$shim" "$here/tiocm_shim.c" -ldl || exit 2
exe=$(realpath "$1"); shift
cd "$(dirname "$exe")" || exit 2
rm -f COM4
/usr/bin/python3 -u "$here/modem.py" . &
modem=$!
for _ in $(seq 50); do [ -e COM4 ] && break; sleep 0.1; done
LD_PRELOAD="$shim" mono "$exe" "$@"
rc=$?
sleep 0.5   # lets the modem read and print the last bytes
kill "$modem"; wait "$modem"
exit "$rc"
