#!/usr/bin/env bash
# Builds BLA and runs all its tests under Xvfb, installing Mono and Xvfb first where they are missing.
# The daytime stand-in (stubs/DaytimeServer) answers for time.nist.gov while the tests run; the
# tests that need port 13 free run after it stops.
set -euo pipefail
cd "$(dirname "$0")"
if ! command -v mono >/dev/null || ! command -v xvfb-run >/dev/null; then
    apt-get update
    DEBIAN_FRONTEND=noninteractive apt-get install -y mono-complete xvfb xauth
fi
grep -qx "127.0.0.1 time.nist.gov" /etc/hosts || echo "127.0.0.1 time.nist.gov" >> /etc/hosts
dotnet build stubs/DaytimeServer
dotnet build tests/BLA.Tests
mono stubs/DaytimeServer/bin/Debug/net48/DaytimeServer.exe &
daytime=$!
trap 'kill $daytime 2>/dev/null || true' EXIT
for i in $(seq 50); do (exec 3<>/dev/tcp/127.0.0.1/13) 2>/dev/null && break; sleep 0.2; done
# -noreset: Xvfb otherwise drops new connections while it resets after its last client leaves.
xvfb() { xvfb-run -a -s "-screen 0 1280x1024x24 -noreset" "$@"; }
xvfb dotnet test tests/BLA.Tests --no-build --filter "Category!=NoDaytimeServer"
kill $daytime
wait $daytime || true
xvfb dotnet test tests/BLA.Tests --no-build --filter "Category=NoDaytimeServer"
