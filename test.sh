#!/usr/bin/env bash
# Builds the program, the stand-ins and the tests, then runs the tests under Mono against
# MariaDB (a fresh test database per test class) and the central stand-in.
set -e
here=$(cd "$(dirname "$0")" && pwd)
"$here/db/setup.sh"
dotnet build "$here/tests/ElmeNex.Tests/ElmeNex.Tests.csproj" -nologo -v q
out="$here/tests/ElmeNex.Tests/bin/Debug/net48"
sed "s/database=elmenex_test;/database=${TEST_DB:-elmenex_test};/" "$here/tests/ElmeNex.Tests/App.config" > "$out/ElmeNex.Tests.dll.config"
if [ -z "$DISPLAY" ]; then
    Xvfb -displayfd 3 3>/tmp/xvfb-display.$$ >/dev/null 2>&1 &
    xvfb=$!
    trap 'kill $xvfb; rm -f /tmp/xvfb-display.$$' EXIT
    for i in $(seq 1 50); do [ -s /tmp/xvfb-display.$$ ] && break; sleep 0.1; done
    export DISPLAY=:$(cat /tmp/xvfb-display.$$)
fi
export TZ=Asia/Manila MONO_IOMAP=all
mono "$HOME/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" "$out/ElmeNex.Tests.dll" -parallel none -noshadow "$@"
