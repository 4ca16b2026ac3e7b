#!/usr/bin/env bash
# ./run.sh start  — starts the database, builds, and opens the kiosk on the current display
# ./run.sh test   — starts the database, builds, and runs all tests (under Xvfb)
set -euo pipefail
cd "$(dirname "$0")"

# A local MariaDB on 127.0.0.1 (started when none answers), with the database, its user and the
# tables from db/schema.sql (safe to repeat).
start_db() {
    if ! mariadb-admin ping >/dev/null 2>&1; then
        install -d -o mysql -g mysql /run/mysqld
        (mariadbd-safe --bind-address=127.0.0.1 >/dev/null 2>&1 &)
        for _ in $(seq 60); do mariadb-admin ping >/dev/null 2>&1 && break; sleep 1; done
    fi
    mariadb < db/schema.sql
}

case "${1:-}" in
    start)
        start_db
        dotnet build src/SelfClient.csproj -c Release
        cd src/bin/Release/net48
        exec mono SelfClient.exe
        ;;
    test)
        start_db
        xvfb-run -a -s "-screen 0 1920x1080x24" dotnet test tests/SelfClient.Tests/SelfClient.Tests.csproj
        ;;
    *)
        echo "usage: $0 start|test" >&2
        exit 2
        ;;
esac
