#!/usr/bin/env bash
# Starts the API stand-in on the port that VellaNia.exe.config names, then the desktop
# (on $DISPLAY if set, else under Xvfb). Build first with build.sh.
set -euo pipefail
cd "$(dirname "$0")"
bin=001_DravonixDesktop/bin/Debug/net48
port=$(grep -o 'http://127.0.0.1:[0-9]*' "$bin/VellaNia.exe.config" | sed 's/.*://')
mono stubs/OrionApi/bin/Debug/net48/OrionApi.exe "$port" & api=$!
trap 'kill $api' EXIT
sleep 2
export MONO_IOMAP=all
cd "$bin"
if [ -n "${DISPLAY:-}" ]; then mono VellaNia.exe; else xvfb-run -a mono VellaNia.exe; fi
