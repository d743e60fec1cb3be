#!/bin/bash
# Starts the wizard as a user would: builds what is missing, puts the settings into Mono's
# registry, starts the update-server stand-in on 127.0.0.1:8731 and runs the program (under
# Xvfb when there is no display). The server stops when the wizard ends.
set -e
cd "$(dirname "$0")"
dotnet build -v q HAVAFullSetup/HAVAFullSetup.csproj
dotnet build -v q stubs/UpdateServer/UpdateServer.csproj
python3 HAVAFullSetup/Settings/import_settings.py HAVAFullSetup/Settings/HAVA.reg
mono stubs/UpdateServer/bin/Debug/net48/UpdateServer.exe 8731 &
trap "kill $!" EXIT
cd HAVAFullSetup/bin/Debug/net48
if [ -z "$DISPLAY" ]; then XVFB="xvfb-run -a"; fi
MONO_IOMAP=all $XVFB mono HAVAFullSetup.exe
