#!/bin/bash
# Builds the solution and runs every NUnit test project under Mono and Xvfb (after db/setup.sh and stubs/printer.sh).
set -e
cd "$(dirname "$0")/.."
dotnet build QueueSystem.slnx -nologo -v q
export MONO_IOMAP=all
xvfb-run -a mono "${NUGET_PACKAGES:-$HOME/.nuget/packages}/nunit.consolerunner/3.16.3/tools/nunit3-console.exe" \
  tests/*/bin/Debug/*Tests.dll --agents=1 --noresult
