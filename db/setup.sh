#!/usr/bin/env bash
# Brings up MariaDB when it is not running and makes the program's user and databases:
# elmenex (the local program's) and central (the central stand-in's), each from db/elmenex.sql,
# central also from stubs/CentralServer/seed.sql. An existing database is left as it is.
set -e
here=$(cd "$(dirname "$0")/.." && pwd)
if ! mysqladmin -u root status >/dev/null 2>&1; then
    mkdir -p /run/mysqld && chown mysql:mysql /run/mysqld
    (mysqld_safe >/tmp/mysqld_safe.log 2>&1 &)
    for i in $(seq 1 60); do mysqladmin -u root status >/dev/null 2>&1 && break; sleep 1; done
fi
mysql -u root <<SQL
CREATE USER IF NOT EXISTS 'elmenex'@'localhost' IDENTIFIED BY 'elmenex';
CREATE USER IF NOT EXISTS 'elmenex'@'127.0.0.1' IDENTIFIED BY 'elmenex';
GRANT ALL ON *.* TO 'elmenex'@'localhost';
GRANT ALL ON *.* TO 'elmenex'@'127.0.0.1';
-- The facilities work in UTC+8, as the program does (TZ in start.sh).
SET GLOBAL time_zone = '+08:00';
SQL
make_db() {
    if ! mysql -u root -e "use $1" 2>/dev/null; then
        mysql -u root -e "CREATE DATABASE $1 CHARACTER SET utf8mb4"
        local db=$1; shift
        for f in "$@"; do [ -f "$f" ] && mysql -u root "$db" < "$f"; done
    fi
}
make_db elmenex "$here/db/elmenex.sql"
make_db central "$here/db/elmenex.sql" "$here/stubs/CentralServer/seed.sql"
