#!/usr/bin/env bash
# Runs the command given to it with the Bosch6 unit's stand-in on /dev/ttyUSB0: builds the stand-in
# (Bosch6Unit) and the modem-signal shim (ptyshim.c), has socat link a pseudo-terminal to the stand-in,
# runs the command with the shim preloaded, and stops socat and the stand-in when it ends.
set -e
here=$(cd "$(dirname "$0")" && pwd)
port=/dev/ttyUSB0

dotnet build "$here/Bosch6Unit" -nologo -v q
mkdir -p "$here/bin"
gcc -shared -fPIC -o "$here/bin/ptyshim.so" "$here/ptyshim.c" -ldl

socat pty,raw,echo=0,ignoreeof,link=$port EXEC:"mono $here/Bosch6Unit/bin/Debug/net48/Bosch6Unit.exe" &
socat_pid=$!
trap 'kill $socat_pid 2>/dev/null || true' EXIT
for i in $(seq 50); do [ -e $port ] && break; sleep 0.1; done

LD_PRELOAD="$here/bin/ptyshim.so" "$@"
