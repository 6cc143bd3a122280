#!/usr/bin/env bash
# Creates the BrimeLor database when it is missing: starts PostgreSQL, makes the role and the
# database brimelor (password brimelor) and loads BrimeLor.sql into it. Run as root; safe to rerun.
set -e
cd "$(dirname "$0")"
pg() { runuser -u postgres -- psql -X -q -v ON_ERROR_STOP=1 "$@"; }

if ! pg_isready -q; then
    service postgresql start >/dev/null
    for i in $(seq 1 30); do pg_isready -q && break; sleep 1; done
fi
if [ -z "$(pg -tAc "SELECT 1 FROM pg_roles WHERE rolname = 'brimelor'")" ]; then
    pg -c "CREATE ROLE brimelor LOGIN PASSWORD 'brimelor'"
fi
if [ -z "$(pg -tAc "SELECT 1 FROM pg_database WHERE datname = 'brimelor'")" ]; then
    pg -c "CREATE DATABASE brimelor OWNER brimelor"
fi
if [ -z "$(pg -d brimelor -tAc "SELECT to_regclass('public.users')")" ]; then
    { echo "SET ROLE brimelor;"; cat BrimeLor.sql; } | pg -1 -d brimelor
fi
