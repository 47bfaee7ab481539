#!/bin/sh
# Starts Print Tool Pro under the current display, building it first if needed.
# Usage: ./start.sh [switches], for example ./start.sh /mm:y /servini servers.txt
set -e
here=$(cd "$(dirname "$0")" && pwd)
exe="$here/src/bin/Debug/PrintToolPro.exe"
if [ ! -f "$exe" ] || [ -n "$(find "$here/src" "$here/stubs" -newer "$exe" \( -name '*.cs' -o -name '*.resx' -o -name '*.csproj' \))" ]; then
    (cd "$here/src" && xbuild /nologo /verbosity:quiet PrintToolPro.csproj)
fi
. "$here/stubs/windows-env.sh"
exec mono "$exe" "$@"
