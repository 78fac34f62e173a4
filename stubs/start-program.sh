#!/bin/sh
# Starts Mineral Search under Mono with the stand-ins of stubs/: the licence-server stand-in on
# 127.0.0.1, with MineralSearch.ini pointing the program at it; the PDF printer (stubs/printer); and
# stubs/bin first on PATH for the outside programs. Build first with `dotnet build`.
here=$(cd "$(dirname "$0")/.." && pwd)
port=4461
python3 "$here/stubs/licence-server/licence_server.py" $port &
server=$!
"$here/stubs/printer/start-printer.sh"
export PATH="$here/stubs/bin:$PATH"
ini="$HOME/MineralSearch4/MineralSearch.ini"
mkdir -p "$HOME/MineralSearch4"
grep -q '^server ip' "$ini" 2>/dev/null || printf 'server ip\t127.0.0.1\nserver port\t%s\n' $port >> "$ini"
cd /tmp && LANG=en_US.UTF-8 MONO_IOMAP=all mono "$here/bin/Debug/net48/MineralSearch.exe"
kill $server
