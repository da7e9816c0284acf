#!/usr/bin/env bash
# Starts DPFilterTester on this machine with the board stand-in: builds everything, joins a
# pseudo-terminal linked as /dev/ttyUSB9 (or $BOARD_PORT) to the board stand-in with socat, and
# runs the program through the launcher from its output folder, with the ptyfix library preloaded
# and the Device Manager stand-in (stubs/devmgmt) first on its PATH.
# The board prints each command it gets here. Linking under /dev needs root.
set -eu
root=$(cd "$(dirname "$0")/.." && pwd)
port=${BOARD_PORT:-/dev/ttyUSB9}

dotnet build "$root/DPFilterTester.slnx" -nologo -v q
gcc -shared -fPIC -o "$root/stubs/ptyfix/libptyfix.so" "$root/stubs/ptyfix/ptyfix.c" -ldl

socat pty,link="$port",raw,echo=0 EXEC:"mono $root/stubs/board/bin/Debug/net48/Board.exe" &
socat_pid=$!
trap 'kill $socat_pid 2>/dev/null' EXIT
while [ ! -e "$port" ]; do sleep 0.1; done

cd "$root/src/bin/Debug/net48"
PATH="$root/stubs/devmgmt:$PATH" LD_PRELOAD="$root/stubs/ptyfix/libptyfix.so" mono "$root/stubs/launcher/bin/Debug/net48/Launcher.exe" DPFilterTester.exe
