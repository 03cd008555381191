#!/bin/bash
# Starts PostgreSQL and creates anew the queue database (db/schema.sql) and the YXHIS stand-in (stubs/yxhis.sql).
set -e
cd "$(dirname "$0")/.."
# A server killed a moment ago may still hold the cluster: try again for a while.
for i in $(seq 30); do pg_ctlcluster 15 main start >/dev/null 2>&1 || pg_ctlcluster 15 main status >/dev/null && break; sleep 1; done
pg_ctlcluster 15 main status >/dev/null
su postgres -c "psql -q -v ON_ERROR_STOP=1" <<'SQL'
SET client_min_messages = warning;
DO $$ BEGIN CREATE ROLE peldeza LOGIN PASSWORD 'peldeza'; EXCEPTION WHEN duplicate_object THEN NULL; END $$;
DROP DATABASE IF EXISTS peldeza;
DROP DATABASE IF EXISTS yxhis;
CREATE DATABASE peldeza OWNER peldeza;
CREATE DATABASE yxhis OWNER peldeza;
SQL
for f in db/schema.sql:peldeza stubs/yxhis.sql:yxhis; do
  [ -f "${f%%:*}" ] && PGPASSWORD=peldeza psql -q -v ON_ERROR_STOP=1 -h 127.0.0.1 -U peldeza -d "${f##*:}" -f "${f%%:*}"
done
exit 0
