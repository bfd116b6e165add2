#!/usr/bin/env bash
# Builds and starts BrareVex with the stand-ins it needs from stubs/: the geolocation service on
# loopback, and the SQLite database that stands in for SQL Server, made from the program's schema.
set -e
cd "$(dirname "$0")"
dotnet build src/BrareVex.csproj -nologo -v q -clp:ErrorsOnly
app=src/bin/Debug/net48
[ -f $app/users.db ] || sqlite3 $app/users.db < $app/Sql/dbo.users.Table.sql
python3 stubs/geolocation/server.py 8788 2>/dev/null &
trap "kill $!" EXIT
mono $app/BrareVex.exe
