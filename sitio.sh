#!/usr/bin/env bash
# Builds the site and the stand-ins (stubs/), starts the stand-ins and the site on http://127.0.0.1:8080/
# (fastcgi-mono-server4 behind nginx, see host/nginx.conf), then
#   ./sitio.sh        serves until stopped (Ctrl+C)
#   ./sitio.sh test   runs the tests against it and stops everything
set -euo pipefail
cd "$(dirname "$0")"
dotnet build src/VUI_EvriLio.csproj -nologo -v q
dotnet build stubs/Stubs.csproj -nologo -v q -o run/stubs
mkdir -p run/tmp
trap 'kill $(jobs -p) 2>/dev/null || true; wait 2>/dev/null || true' EXIT
dotnet run/stubs/Stubs.dll stubs/datos > run/stubs.log 2>&1 &
fastcgi-mono-server4 /applications=/:"$PWD/src" /socket=tcp:127.0.0.1:9000 > run/fastcgi.log 2>&1 &
nginx -p "$PWD" -e run/nginx-error.log -c host/nginx.conf &
for i in $(seq 120); do
  curl -sf -o /dev/null "http://127.0.0.1:8080/Service1.asmx?wsdl" && break
  sleep 1
done
if [ "${1:-}" = test ]; then
  dotnet test tests -nologo
else
  echo "Sitio en http://127.0.0.1:8080/Service1.asmx y http://127.0.0.1:8080/ConsultarDocumento.asmx (Ctrl+C para detener); registro de los stand-ins: run/stubs.log"
  wait
fi
