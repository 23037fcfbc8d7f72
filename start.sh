#!/bin/sh
# Starts 3DPartsDraw under Mono from its build folder, after bringing up the default printer
# that it reads when it starts; under xvfb-run where there is no display.
set -e
cd "$(dirname "$0")"
./printer.sh
dotnet build src/3DPartsDraw.csproj -nologo -v q
cd src/bin/Debug/net48
if [ -n "$DISPLAY" ]; then exec mono 3DPartsDraw.exe; fi
exec xvfb-run -a mono 3DPartsDraw.exe
