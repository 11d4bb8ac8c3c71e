#!/usr/bin/env bash
# Builds and starts QuickView Weather together with the weather stand-in (stubs/), which
# answers the program's downloads through http_proxy from the data file given (by default
# stubs/standin-data.txt). The program runs from its build folder, which holds its data files.
set -eu
cd "$(dirname "$0")"
port=${STANDIN_PORT:-8642}
data=$(realpath "${1:-stubs/standin-data.txt}")
dotnet build QuickViewWeather.csproj -nologo -v q >/dev/null
dotnet build stubs/WeatherStandIn.csproj -nologo -v q >/dev/null
mono stubs/bin/Debug/net48/WeatherStandIn.exe "$port" "$data" &
standin=$!
trap 'kill $standin' EXIT
sleep 1
cd bin/Debug/net48
http_proxy=http://127.0.0.1:$port mono QuickViewWeather.exe
