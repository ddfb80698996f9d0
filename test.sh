#!/usr/bin/env bash
# Installs what is missing (Mono with Windows Forms, Xvfb), builds the editor, the converter
# stand-in and the tests, and runs the tests under Mono on a virtual display.
set -eu
cd "$(dirname "$0")"
missing=""
command -v mono >/dev/null || missing="mono-complete"
command -v xvfb-run >/dev/null || missing="$missing xvfb"
command -v xauth >/dev/null || missing="$missing xauth"
if [ -n "$missing" ]; then
  apt-get update
  DEBIAN_FRONTEND=noninteractive apt-get install -y $missing
fi
dotnet build tests/DatabaseEditor.Tests.csproj -nologo -v q
packages=$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')
scratch=$(mktemp -d)
trap 'rm -rf "$scratch"' EXIT
HOME="$scratch" MONO_IOMAP=all xvfb-run -a mono "$packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" \
  stubs/game/Tests/DatabaseEditor.Tests.dll -noshadow "$@"
