#!/usr/bin/env bash
# Builds SolveLia, then runs the tests (bash run.sh test) or starts the program against the
# stand-in instrument (bash run.sh start [-f]), under Xvfb where there is no display.
set -euo pipefail
cd "$(dirname "$0")"
mkdir -p obj
gcc -shared -fPIC -o obj/ptyioctl.so stubs/ptyioctl.c -ldl
export MONO_IOMAP=all LANG=it_IT.UTF-8
mono_pty="env LD_PRELOAD=$PWD/obj/ptyioctl.so mono"
case "${1:-}" in
  test)
    dotnet build tests/SolveLia.Tests -c Release -v q -nologo
    xvfb-run -a -s "-screen 0 1280x1024x24" $mono_pty "${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe" \
      tests/SolveLia.Tests/bin/Release/net48/SolveLia.Tests.dll -parallel none -noshadow
    ;;
  start)
    shift
    dotnet build src -c Release -v q -nologo
    python3 stubs/instrument.py --link "$PWD/obj/ttyStrumento" --addr 1 --addr 2 > obj/strumento.out &
    strumento=$!
    trap 'kill $strumento' EXIT
    until grep -q ready obj/strumento.out 2>/dev/null; do sleep 0.1; done
    echo "$PWD/obj/ttyStrumento;9600" > src/bin/Release/net48/SerialConn.txt
    if [ -n "${DISPLAY:-}" ]; then $mono_pty src/bin/Release/net48/SolveLia.exe "$@"
    else xvfb-run -a -s "-screen 0 1280x1024x24" $mono_pty src/bin/Release/net48/SolveLia.exe "$@"; fi
    ;;
  *) echo "usage: bash run.sh test | start [-f]" >&2; exit 2 ;;
esac
