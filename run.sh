#!/usr/bin/env bash
# Builds and runs the two programs and the tests under Mono (see README.md).
#   bash run.sh test     build everything and run the tests
#   bash run.sh leltar   start Leltar3000
#   bash run.sh pda      start PDAInterface
#   bash run.sh firebird start the Firebird server and create its two databases anew
#   bash run.sh visma    start the VISMA stand-in server on 127.0.0.1:1433 (database bin/visma.db)
set -euo pipefail
cd "$(dirname "$0")"
export MONO_IOMAP=all LANG=C.UTF-8
case "${1:-}" in
  test)
    dotnet build tests/Tests.csproj -nologo -v q
    timeout 1500 xvfb-run -a mono ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe \
      tests/bin/Debug/net48/Tests.dll -noshadow -parallel none
    ;;
  firebird)
    # The PDAs' interface database and the ERP (AIR) stand-in, on the local Firebird server.
    [ -x /etc/init.d/firebird3.0 ] && /etc/init.d/firebird3.0 start >/dev/null
    for i in $(seq 60); do
      fbsvcmgr localhost:service_mgr user SYSDBA password masterkey info_server_version >/dev/null 2>&1 && break
      sleep 1
    done
    data=/var/lib/firebird/3.0/data
    for db in interface:PDAInterface/Database/interface.sql air:stubs/air.sql; do
      rm -f "$data/${db%%:*}.fdb"
      { echo "CREATE DATABASE 'localhost:$data/${db%%:*}.fdb' USER 'SYSDBA' PASSWORD 'masterkey' DEFAULT CHARACTER SET UTF8;"
        cat "${db#*:}"; } | isql-fb -q -ch UTF8 -user SYSDBA -password masterkey
    done
    ;;
  visma)
    mkdir -p bin
    exec python3 stubs/visma_tds.py --db bin/visma.db --schema stubs/visma.sql --port 1433
    ;;
  leltar|pda)
    project=Leltar3000/Leltar3000.csproj; exe=Leltar3000.exe
    [ "$1" = pda ] && { project=PDAInterface/PDAInterface.csproj; exe=PDAInterface.exe; }
    dotnet build "$project" -nologo -v q
    [ -f bin/opus3000.sdf ] || sqlite3 bin/opus3000.sdf < Leltar3000/Database/opus3000.sql
    cd bin
    if [ "$1" = leltar ]; then
      # Program.Main lets one copy run through a named mutex, which Mono keeps per process:
      # the same rule is kept across processes with a lock here, and a second copy exits at once.
      exec 9>.leltar3000.lock
      flock -n 9 || exit 0
    fi
    if [ -n "${DISPLAY:-}" ]; then mono "$exe"; else xvfb-run -a mono "$exe"; fi
    ;;
  *) echo "usage: bash run.sh test|leltar|pda" >&2; exit 2 ;;
esac
