#!/usr/bin/env bash
# Stand-in for the ERP's Oracle database: Debian's MariaDB, installed where it is missing, started on
# 127.0.0.1:3306 with its data in $CSINGP_DATOS (default /tmp/csingp-mariadb), then loaded with
# stubs/csingp_api_pkg.sql and the library's user csingp. Running it again does no harm.
#   bash stubs/mariadb.sh         start it (or reload a running one)
#   bash stubs/mariadb.sh stop    stop it
set -euo pipefail
aqui=$(cd "$(dirname "$0")" && pwd)
datos=${CSINGP_DATOS:-/tmp/csingp-mariadb}
socket=$datos/mariadb.sock

responde() {
    mariadb-admin --socket="$socket" -uroot ping >/dev/null 2>&1
}

if [ "${1:-start}" = stop ]; then
    if command -v mariadb-admin >/dev/null && responde; then
        mariadb-admin --socket="$socket" -uroot shutdown
    fi
    exit 0
fi

export PATH=$PATH:/usr/sbin
if ! command -v mariadbd >/dev/null; then
    apt-get update -q
    DEBIAN_FRONTEND=noninteractive apt-get install -y -q mariadb-server
fi

if ! responde; then
    mkdir -p "$datos"
    chown mysql:mysql "$datos"
    if [ ! -d "$datos/mysql" ]; then
        mariadb-install-db --user=mysql --datadir="$datos" --skip-test-db >/dev/null
    fi
    setsid mariadbd --no-defaults --user=mysql --datadir="$datos" --socket="$socket" --pid-file="$datos/mariadb.pid" \
        --bind-address=127.0.0.1 --port=3306 --skip-name-resolve --log-error="$datos/error.log" </dev/null >/dev/null 2>&1 &
    for _ in $(seq 60); do
        responde && break
        sleep 1
    done
    responde || { cat "$datos/error.log" >&2; exit 1; }
fi

mariadb --socket="$socket" -uroot < "$aqui/csingp_api_pkg.sql"
mariadb --socket="$socket" -uroot <<'SQL'
CREATE USER IF NOT EXISTS 'csingp'@'127.0.0.1' IDENTIFIED BY 'csingp';
GRANT ALL ON CSINGP_API_PKG.* TO 'csingp'@'127.0.0.1';
SQL
echo "MariaDB stand-in ready on 127.0.0.1:3306 (database CSINGP_API_PKG, user csingp)"
