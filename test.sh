#!/usr/bin/env bash
# Installs what is missing (Debian packages), builds, starts the site on fresh databases and runs the tests against it.
set -euo pipefail
cd "$(dirname "$0")"
missing=""
for p in mono-devel mono-fastcgi-server4 nginx sqlite3 curl chromium chromium-driver; do
    dpkg -s "$p" > /dev/null 2>&1 || missing="$missing $p"
done
if [ -n "$missing" ]; then
    apt-get update -qq
    DEBIAN_FRONTEND=noninteractive apt-get install -y -qq $missing
fi
rm -f src/WebApp/App_Data/*.db
./start.sh
trap './start.sh stop' EXIT
dotnet test tests/WebApp.Tests
