# Builds the program and its tests and runs them under Mono on a test database of their own
# (hotel_test, emptied by the tests), installing and starting what they need.
set -e
cd "$(dirname "$0")"
if ! command -v mono >/dev/null || ! command -v mysql >/dev/null || ! command -v Xvfb >/dev/null; then
    apt-get update && DEBIAN_FRONTEND=noninteractive apt-get install -y mono-devel mariadb-server xvfb
fi
bash db.sh hotel_test
dotnet build tests/Tests.csproj
if [ -z "$DISPLAY" ]; then
    Xvfb :98 >/dev/null 2>&1 &
    export DISPLAY=:98
    sleep 2
fi
cd tests/bin/Debug/net48
mono ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe Tests.dll -noappdomain
