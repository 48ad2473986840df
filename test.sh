#!/usr/bin/env bash
# Installs what is missing, builds, starts the site on a free loopback port, runs the tests and stops the site.
set -e
cd "$(dirname "$0")"
if ! { command -v mono && command -v fastcgi-mono-server4 && command -v nginx; } > /dev/null; then
    apt-get update -q && apt-get install -y -q mono-devel mono-fastcgi-server4 nginx-light
fi
dotnet build -nologo -v q tests
export PORT=$(python3 -c 'import socket; s = socket.socket(); s.bind(("127.0.0.1", 0)); print(s.getsockname()[1])')
./start.sh > site.log 2>&1 &
trap 'kill $!' EXIT
export SITE_URL=http://127.0.0.1:$PORT/
curl -sf --retry 60 --retry-connrefused --retry-delay 2 -o /dev/null "$SITE_URL" || { cat site.log; exit 1; }
dotnet test --no-build tests
