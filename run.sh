#!/usr/bin/env bash
# bash run.sh test              builds everything and runs the tests under Xvfb
# bash run.sh start [OPTIONS]   starts the program joined to the board stand-in on $EVLETIX_PORT
#                               (default /dev/ttyUSB9); OPTIONS go to the stand-in, e.g.
#                               --product EVLETIX --firmware V1.00 --coded 0 --rssi -70
set -euo pipefail
cd "$(dirname "$0")"
mode=${1:-}; shift || true

dotnet build stubs/board/Board.csproj -nologo -v q
dotnet build stubs/serial/Launcher.csproj -nologo -v q
gcc -shared -fPIC -o stubs/serial/bin/ptyshim.so stubs/serial/ptyshim.c -ldl
export EVLETIX_SHIM=$PWD/stubs/serial/bin/ptyshim.so
export EVLETIX_BOARD=$PWD/stubs/board/bin/Debug/net48/EvletixBoard.exe
# Mono's file dialog falls back to ~/Desktop when its remembered folder is gone; without it, it stops on a message box
mkdir -p "$HOME/Desktop"

case "$mode" in
  test)
    exec xvfb-run -a -s "-screen 0 1024x768x24" env LD_PRELOAD="$EVLETIX_SHIM" dotnet test tests/Tests.csproj -nologo
    ;;
  start)
    port=${EVLETIX_PORT:-/dev/ttyUSB9}
    socat pty,raw,echo=0,link="$port" EXEC:"mono $EVLETIX_BOARD $*" &
    board=$!
    trap 'kill $board 2>/dev/null' EXIT
    while [ ! -e "$port" ]; do sleep 0.1; done
    run=(env LD_PRELOAD="$EVLETIX_SHIM" mono stubs/serial/bin/Debug/net48/EvletixLauncher.exe)
    if [ -z "${DISPLAY:-}" ]; then run=(xvfb-run -a -s "-screen 0 1024x768x24" "${run[@]}"); fi
    "${run[@]}"
    ;;
  *)
    sed -n '2,6p' "$0"; exit 2
    ;;
esac
