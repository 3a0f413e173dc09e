# Builds the program and its tests and runs them under Mono on a database of their own, hotel_test,
# which the tests empty. Starts Xvfb where there is no display.
set -e
cd "$(dirname "$0")"
bash setup.sh hotel_test
dotnet build tests/Tests.csproj
if [ -z "$DISPLAY" ]; then
    Xvfb :98 >/dev/null 2>&1 &
    trap "kill $!" EXIT
    export DISPLAY=:98
    sleep 2
fi
cd tests/bin/Debug/net48
rc=0
mono ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe Tests.dll -noappdomain > xunit.out || rc=$?
cat xunit.out
awk '/Tests  Total:/ { gsub(",", ""); print $3 - $5 - $7 - $9 " passed, " $5 + $7 " failed" }' xunit.out
exit $rc
