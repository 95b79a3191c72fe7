#!/usr/bin/env bash
# Starts the controller stand-in on 127.0.0.1 and the program pointed at it: the built
# program's .exe.config gets LocateAddress 127.0.0.1, while src/App.config keeps the broadcast
# default (the next build of src copies that back).
set -e
cd "$(dirname "$0")/.."
dotnet build src
dotnet build stubs/ControllerStandIn
sed -i 's/"LocateAddress" value="[^"]*"/"LocateAddress" value="127.0.0.1"/' src/bin/Debug/net48/ICC_Device_Locator.exe.config
mono stubs/ControllerStandIn/bin/Debug/net48/ControllerStandIn.exe &
standIn=$!
trap 'kill $standIn' EXIT
mono src/bin/Debug/net48/ICC_Device_Locator.exe
