#!/usr/bin/env bash
# Builds, starts the licence-server stand-in in the background, runs the program with mono,
# and stops the stand-in when the program ends.
set -e
cd "$(dirname "$0")"
dotnet build src
dotnet build stubs/LicenceServer
mono stubs/LicenceServer/bin/Debug/net48/LicenceServer.exe &
trap "kill $!" EXIT
mono src/bin/Debug/net48/GardaRo.exe
