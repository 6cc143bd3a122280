#!/usr/bin/env bash
# Builds everything and runs all tests: the database is created from the shipped schema when
# missing, and the tests' windows get an X display (a new Xvfb when DISPLAY is not set).
set -e
cd "$(dirname "$0")"
bash src/BrimeLor/Database/create-database.sh
export PATH="$PWD/stubs/IEStandIn:$PATH"
if [ -z "$DISPLAY" ]; then
    exec xvfb-run -a -s "-screen 0 1280x1024x24" dotnet test BrimeLor.sln
fi
exec dotnet test BrimeLor.sln
