#!/usr/bin/env bash
# Builds what changed, starts the Service1 stand-in on this machine, runs OfficeTurn under Mono and stops the
# stand-in when OfficeTurn exits.
set -e
cd "$(dirname "$0")"
dotnet build OfficeTurn.slnx -v q -nologo > /dev/null
mono stubs/Service1/bin/Debug/net48/Service1.exe &
service=$!
trap 'kill $service' EXIT
until (exec 3<> /dev/tcp/localhost/8733) 2> /dev/null; do
    kill -0 $service
    sleep 0.5
done
mono src/bin/Debug/net48/OfficeTurn.exe
