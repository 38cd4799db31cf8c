#!/usr/bin/env bash
# MELLETRA on this machine.
#   bash run.sh test    install what is missing, start MariaDB with the schema, build, run the tests
#   bash run.sh start   the same set-up, then serve on http://127.0.0.1:8080/Service1.svc/ until Ctrl-C
set -euo pipefail
cd "$(dirname "$0")"
here=$(pwd)

install() {
    local missing=()
    for pkg in "$@"; do
        dpkg -s "$pkg" >/dev/null 2>&1 || missing+=("$pkg")
    done
    if [ ${#missing[@]} -gt 0 ]; then
        apt-get update
        DEBIAN_FRONTEND=noninteractive apt-get install -y "${missing[@]}"
    fi
}

database() {
    service mariadb start
    mariadb < src/App_Data/schema.sql
    mariadb -e "CREATE USER IF NOT EXISTS 'melletra'@'localhost' IDENTIFIED BY 'melletra';
                GRANT ALL PRIVILEGES ON melletra.* TO 'melletra'@'localhost';"
}

# Starts the feedback-platform stand-in and waits until it listens.
stub() {
    python3 stubs/litmus_stub.py 8099 &
    for _ in $(seq 50); do
        (echo > /dev/tcp/127.0.0.1/8099) 2>/dev/null && return 0
        sleep 0.2
    done
    echo "the feedback stand-in did not start" >&2
    return 1
}

case "${1:-}" in
    test)
        install mono-complete mariadb-server
        database
        trap 'kill $(jobs -p) 2>/dev/null || true' EXIT
        stub
        dotnet build src/MELLETRA.csproj
        dotnet test tests/MELLETRA.Tests.csproj
        ;;
    start)
        install mono-complete mariadb-server mono-fastcgi-server4 nginx-light
        database
        dotnet build src/MELLETRA.csproj
        trap 'kill $(jobs -p) 2>/dev/null || true' EXIT
        trap 'exit 0' INT TERM
        stub
        fastcgi-mono-server4 /applications=/:"$here/src" /socket=tcp:127.0.0.1:9000 &
        nginx -p "$here/" -c nginx.conf &
        echo "MELLETRA answers at http://127.0.0.1:8080/Service1.svc/ (Ctrl-C stops it)"
        wait
        ;;
    *)
        echo "usage: bash run.sh test|start" >&2
        exit 2
        ;;
esac
