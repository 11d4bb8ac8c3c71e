#!/usr/bin/env bash
# Builds the program, the weather stand-in and the tests, then runs the tests under Mono from
# the test output folder, which then is the program's folder (appPath).
set -eu
cd "$(dirname "$0")"
dotnet build QuickViewWeather.Tests.csproj -c Debug -nologo -v q
out=bin/Debug/net48
cp ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/* "$out"/
cd "$out"
mono xunit.console.exe QuickViewWeather.Tests.dll -noshadow -noappdomain -parallel none -xml results.xml "$@"
