#!/usr/bin/env bash
# Builds the editor if needed and starts it under Mono, after preparing what the game's first
# launch would: the user profile folder with Config/lang.xml.
set -eu
cd "$(dirname "$0")"
if ! command -v mono >/dev/null; then
  apt-get update
  DEBIAN_FRONTEND=noninteractive apt-get install -y mono-complete
fi
exe=stubs/game/DatabaseEditor/DatabaseEditor.exe
if [ ! -f "$exe" ] || [ -n "$(find src stubs/DatabaseXML DatabaseEditor.csproj -newer "$exe" -type f -print -quit)" ]; then
  dotnet build DatabaseEditor.csproj -nologo -v q
fi
# The profile folder's name is the one that src/globals.cs appends to the Documents folder.
profile="$HOME/$(sed -n 's/.*myDocDir += @"\\\(.*\)\\";.*/\1/p' src/globals.cs)"
mkdir -p "$profile/Config"
[ -f "$profile/Config/lang.xml" ] || cp src/Config/lang.xml "$profile/Config/lang.xml"
MONO_IOMAP=all exec mono "$exe" "$@"
