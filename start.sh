#!/bin/bash
# Builds the site and serves src/ on http://127.0.0.1:8080/ until stopped (Ctrl+C or a TERM signal).
set -e
cd "$(dirname "$0")"
dotnet build -nologo -v q
trap 'kill $(jobs -p) 2>/dev/null; wait' EXIT
trap exit INT TERM
fastcgi-mono-server4 --applications=/:src --socket=tcp:127.0.0.1:9000 &
nginx -p "$PWD/" -c nginx.conf -g 'daemon off;' &
wait -n
