#!/usr/bin/env bash
# Starts the DTO/CDTL program (ElmeNex.exe), or with "rco" the remote collection program
# (RCO.exe, the same sources). MariaDB and the central stand-in are brought up first when they
# are not running. Needs a display (e.g. DISPLAY=:99 with Xvfb :99).
set -e
here=$(cd "$(dirname "$0")" && pwd)
name=ElmeNex; [ "$1" = "rco" ] && name=RCO
"$here/db/setup.sh"
if [ "$name" = "RCO" ]; then
    # Restored under its own name: restore sees the stand-in projects under the global name too.
    dotnet restore "$here/src/ElmeNex.csproj" -v q >/dev/null
    dotnet build "$here/src/ElmeNex.csproj" -nologo -v q --no-restore -p:AssemblyName=RCO -p:OutDir="$here/src/bin/rco/" -p:IntermediateOutputPath=obj/rco/ >/dev/null
    out="$here/src/bin/rco"
else
    dotnet build "$here/src/ElmeNex.csproj" -nologo -v q >/dev/null
    out="$here/src/bin/Debug/net48"
fi
"$here/stubs/CentralServer/run.sh"
# The program only runs in the UTC+8 time zone (a host setting).
export TZ=Asia/Manila MONO_IOMAP=all
cd "$out"
exec mono "$name.exe"
