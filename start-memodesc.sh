#!/usr/bin/env bash
# Starts MemoDesc here: a copy of the build output whose config points the program's network
# hosts at the local stand-ins (stubs/Servidores, 127.0.0.1 only), run from a working folder
# outside the repository with ProgramData set and the pt-BR culture. Arguments go to MemoDesc
# (e.g. a project file to open). Build first with build-and-test.sh.
set -eu
top=$(cd "$(dirname "$0")" && pwd)
run=${MEMODESC_RUN:-/tmp/memodesc-run}
mkdir -p "$run/work" "$run/programdata"
rm -rf "$run/bin" && cp -r "$top/MemoDesc/bin/Release/net48" "$run/bin"
servers="$top/stubs/Servidores/bin/Release/net48/Servidores.exe"
mono "$servers" configurar "$run/bin/MemoDesc.exe.config" 8780 2525 >/dev/null
mono "$servers" --http 8780 --smtp 2525 --pasta "$top/MemoDesc/data" >"$run/servidores.log" 2>&1 &
trap 'kill $! 2>/dev/null' EXIT
cd "$run/work"
screen=""; [ -z "${DISPLAY:-}" ] && screen="xvfb-run -a"
LANG=pt_BR.UTF-8 ProgramData="$run/programdata" $screen mono "$run/bin/MemoDesc.exe" "$@"
