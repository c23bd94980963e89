#!/usr/bin/env bash
# Builds the staff portal and starts it on http://127.0.0.1:8080/ with its stand-ins,
# in the foreground until Ctrl-C; stops all that it started.
# RUN_DIR (default .run/) holds the logs, the nginx config and, unless DB_FILE says
# otherwise, the database file.
set -eu
root=$(cd "$(dirname "$0")" && pwd)
web="$root/src/SOLSAREL"
run=$(mkdir -p "${RUN_DIR:-$root/.run}" && cd "${RUN_DIR:-$root/.run}" && pwd)
port=8080 fastcgi=9000

dotnet build "$web/SOLSAREL.csproj" -nologo -v q

pids=()
stop() { kill "${pids[@]}" 2>/dev/null || true; wait 2>/dev/null || true; }
trap stop EXIT
trap 'exit 130' INT TERM

fastcgi-mono-server4 /applications=/:"$web"/ /socket=tcp:127.0.0.1:$fastcgi >"$run/mono.log" 2>&1 &
pids+=($!)
sed -e "s|@RUN@|$run|g; s|@ROOT@|$web|g; s|@PORT@|$port|g; s|@FASTCGI@|$fastcgi|g" \
    "$root/nginx.conf" >"$run/nginx.conf"
nginx -p "$run" -c "$run/nginx.conf" &
pids+=($!)

echo "Staff portal: http://127.0.0.1:$port/login.aspx (logs in $run)"
wait
