#!/usr/bin/env bash
# Shared by test.sh and start.sh: installs what is missing, starts a private MariaDB on 127.0.0.1
# (own data folder and port) and loads db/*.sql into a database.
set -euo pipefail
ROOT="$(cd "$(dirname "${BASH_SOURCE[0]}")/.." && pwd)"
DB_PORT="${MDL_DB_PORT:-33061}"            # the port App.config points at
DB_DIR="$ROOT/.dbdata"
DB_SOCK="$DB_DIR/mysqld.sock"
export MONO_IOMAP=all

instalar() {
    local faltan=()
    command -v mono >/dev/null || faltan+=(mono-complete)
    [ -e /usr/lib/libgdiplus.so ] || [ -e /usr/lib/x86_64-linux-gnu/libgdiplus.so.0 ] || faltan+=(libgdiplus)
    command -v xvfb-run >/dev/null || faltan+=(xvfb xauth)
    command -v mariadbd >/dev/null || faltan+=(mariadb-server mariadb-client)
    if [ ${#faltan[@]} -gt 0 ]; then
        apt-get update -qq
        DEBIAN_FRONTEND=noninteractive apt-get install -y -qq "${faltan[@]}" >/dev/null
    fi
}

DB_STARTED=0
iniciar_bd() {
    mkdir -p "$DB_DIR"
    if [ ! -d "$DB_DIR/mysql" ]; then
        mariadb-install-db --no-defaults --datadir="$DB_DIR" --user="$(id -un)" \
            --auth-root-authentication-method=socket --skip-test-db >/dev/null
    fi
    if ! mariadb-admin --no-defaults --socket="$DB_SOCK" -uroot ping >/dev/null 2>&1; then
        mariadbd --no-defaults --datadir="$DB_DIR" --port="$DB_PORT" --bind-address=127.0.0.1 \
            --socket="$DB_SOCK" --pid-file="$DB_DIR/mysqld.pid" --user="$(id -un)" \
            --skip-log-bin --log-error="$DB_DIR/error.log" >/dev/null 2>&1 &
        DB_STARTED=1
        for _ in $(seq 1 60); do
            mariadb-admin --no-defaults --socket="$DB_SOCK" -uroot ping >/dev/null 2>&1 && break
            sleep 0.5
        done
    fi
    sql -e "CREATE USER IF NOT EXISTS 'mdl'@'127.0.0.1' IDENTIFIED BY 'mdl'; GRANT ALL ON *.* TO 'mdl'@'127.0.0.1';"
}

parar_bd() {
    if [ "$DB_STARTED" = 1 ]; then
        mariadb-admin --no-defaults --socket="$DB_SOCK" -uroot shutdown >/dev/null 2>&1 || true
    fi
}

sql() { mariadb --no-defaults --socket="$DB_SOCK" -uroot "$@"; }

# cargar_bd NOMBRE [nueva]: creates the database (dropped first with "nueva") and loads db/*.sql in order.
cargar_bd() {
    [ "${2:-}" = nueva ] && sql -e "DROP DATABASE IF EXISTS \`$1\`"
    sql -e "CREATE DATABASE IF NOT EXISTS \`$1\` CHARACTER SET utf8mb4 COLLATE utf8mb4_general_ci"
    for f in "$ROOT"/db/*.sql; do sql --default-character-set=utf8mb4 "$1" < "$f"; done
}
