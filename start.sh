#!/usr/bin/env bash
# Starts GarteNor under Mono: builds, starts the web-service stand-in on the port of the
# program's WS.URL setting, runs the program, and stops the stand-in after.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build GarteNor.sln -v q -nologo >/dev/null
port=$(sed -n 's#.*key="WS.URL" value="http://127.0.0.1:\([0-9]*\)/".*#\1#p' GarteNor/App.config)
# Host setup: Mono's registry lacks the autostart key the tenant list opens.
csharp -e 'Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Run");' >/dev/null
mono stubs/WebService/bin/Debug/net48/WebServiceStub.exe "$port" &
stub=$!
trap 'kill $stub' EXIT
MONO_IOMAP=all mono GarteNor/bin/Debug/net48/GarteNor.exe
