#!/usr/bin/env bash
# Starts BrimeLor with everything it needs: the database (created from the shipped schema when
# missing), a fresh build, the Internet Explorer stand-in on PATH and its window folder, and an
# X display (a new Xvfb when DISPLAY is not set).
set -e
cd "$(dirname "$0")"
bash src/BrimeLor/Database/create-database.sh
dotnet build BrimeLor.sln -nologo -v quiet
export PATH="$PWD/stubs/IEStandIn:$PATH"
export BRIMELOR_IE_WINDOWS="${BRIMELOR_IE_WINDOWS:-$HOME/.brimelor/ie-windows}"
mkdir -p "$BRIMELOR_IE_WINDOWS"
if [ -z "$DISPLAY" ]; then
    exec xvfb-run -a -s "-screen 0 1280x1024x24" mono src/bin/Debug/net48/BrimeLor.exe
fi
exec mono src/bin/Debug/net48/BrimeLor.exe
