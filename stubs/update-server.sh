#!/usr/bin/env bash
# Stand-in for GenTree's update server, which can't be had here. It builds the program with a higher
# version into a folder gentree/ beside a version.ini holding that version (no trailing newline), and
# serves that folder on 127.0.0.1 with python3's http.server until stopped.
# Point the program at it: UpdateServer in GenTree.exe.config = http://127.0.0.1:PORT/gentree/
# Usage: bash stubs/update-server.sh [VERSION, default 9.0.0.0] [PORT, default 8000]
set -euo pipefail
version=${1:-9.0.0.0}
port=${2:-8000}
root=$(mktemp -d)
dotnet build "$(dirname "$0")/../GenTree.csproj" -c Release -p:Version="$version" -o "$root/gentree"
printf %s "$version" > "$root/gentree/version.ini"
exec python3 -m http.server "$port" --bind 127.0.0.1 --directory "$root"
