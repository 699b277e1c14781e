#!/usr/bin/env bash
# Builds BLA and runs all its tests under Xvfb, installing Mono and Xvfb first where they are missing.
set -euo pipefail
cd "$(dirname "$0")"
if ! command -v mono >/dev/null || ! command -v xvfb-run >/dev/null; then
    apt-get update
    DEBIAN_FRONTEND=noninteractive apt-get install -y mono-complete xvfb xauth
fi
dotnet build tests/BLA.Tests
xvfb-run -a dotnet test tests/BLA.Tests --no-build
