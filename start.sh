#!/usr/bin/env bash
# Builds the service and serves it at http://127.0.0.1:8080/ReproService.svc until stopped.
set -e
cd "$(dirname "$0")"
dotnet build src -nodeReuse:false -p:UseSharedCompilation=false
fastcgi-mono-server4 /applications=/:src /socket=tcp:127.0.0.1:9000 &
trap 'kill $!' EXIT
nginx -p "$PWD" -c nginx.conf -g 'daemon off;'
