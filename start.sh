#!/usr/bin/env bash
# Builds the site and serves it at http://127.0.0.1:$PORT/ (default 8080) until stopped:
# nginx in front of mono-fastcgi-server4 (on $PORT + 1), both on 127.0.0.1.
set -e
cd "$(dirname "$0")"
PORT=${PORT:-8080}
FASTCGI_PORT=$((PORT + 1))
dotnet build -v q -nologo src/MileageStats.Web.csproj >&2
run=$(mktemp -d)
sed -e "s|@PORT@|$PORT|; s|@FASTCGI_PORT@|$FASTCGI_PORT|; s|@ROOT@|$PWD/src|; s|@RUN@|$run|g" nginx.conf > "$run/nginx.conf"
trap 'kill $(jobs -p) 2>/dev/null' EXIT
fastcgi-mono-server4 /applications=/:"$PWD/src" /socket=tcp:127.0.0.1:$FASTCGI_PORT &
nginx -p "$run" -c "$run/nginx.conf" &
echo "http://127.0.0.1:$PORT/"
wait
