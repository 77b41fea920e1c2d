#!/bin/bash
# Sets up the Firebird 3 server for the program (run as root on Debian; firebird3.0-server must be
# installed): starts it, gives SYSDBA the password GeneralFunctions.myConnectionString sends, and
# creates EFATURA.fdb from src/Database/EFATURA.sql and stubs/data/EFATURA-data.sql when missing.
set -euo pipefail
cd "$(dirname "$0")/.."

PASSWORD='<DB_PASSWORD>'
DB=/var/lib/firebird/3.0/data/EFATURA.fdb

# Is a user/password accepted by the server's security database?
accepted() {
  gsec -user SYSDBA -password "$1" -display SYSDBA >/dev/null 2>&1
}

if ! service firebird3.0 status >/dev/null 2>&1; then
  service firebird3.0 start
fi
for _ in $(seq 20); do
  accepted "$PASSWORD" && break
  (. /etc/firebird/3.0/SYSDBA.password && accepted "$ISC_PASSWORD") && break
  sleep 1
done

if ! accepted "$PASSWORD"; then
  (. /etc/firebird/3.0/SYSDBA.password && gsec -user SYSDBA -password "$ISC_PASSWORD" -modify SYSDBA -pw "$PASSWORD")
  accepted "$PASSWORD"
fi

if [ ! -e "$DB" ]; then
  { echo "SET NAMES UTF8;"
    echo "CREATE DATABASE 'localhost:$DB' USER 'SYSDBA' PASSWORD '$PASSWORD' DEFAULT CHARACTER SET UTF8;"
    cat src/Database/EFATURA.sql stubs/data/EFATURA-data.sql
  } | isql-fb -q -bail || { rm -f "$DB"; exit 1; }
  chown firebird:firebird "$DB"
fi
echo "Firebird ready: $DB"
