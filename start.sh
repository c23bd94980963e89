#!/usr/bin/env bash
# Builds the staff portal and starts it on http://127.0.0.1:8080/ with its stand-ins,
# in the foreground until Ctrl-C; stops all that it started.
# RUN_DIR (default .run/) holds the logs, the nginx config and, unless DB_FILE says
# otherwise, the database file (made from src/SOLSAREL/App_Data/schema.sql when new).
# Stand-ins: stubs/SqlServer (SQL Server, on 127.0.0.1:1433) and Debian's python3-aiosmtpd
# (the mail server, on 127.0.0.1:2525), which prints each mail to $RUN_DIR/mail.log.
set -eu
root=$(cd "$(dirname "$0")" && pwd)
web="$root/src/SOLSAREL"
run=$(mkdir -p "${RUN_DIR:-$root/.run}" && cd "${RUN_DIR:-$root/.run}" && pwd)
db=${DB_FILE:-$run/portal.db}
port=8080 fastcgi=9000

dotnet build "$web/SOLSAREL.csproj" -nologo -v q
dotnet build "$root/stubs/SqlServer/SqlServer.csproj" -nologo -v q -o "$root/stubs/SqlServer/bin/out"

pids=()
stop() { kill "${pids[@]}" 2>/dev/null || true; wait 2>/dev/null || true; }
trap stop EXIT
trap 'exit 130' INT TERM
listening() { until (echo >"/dev/tcp/127.0.0.1/$1") 2>/dev/null; do kill -0 "${pids[-1]}" || exit 1; sleep 0.2; done; }

dotnet "$root/stubs/SqlServer/bin/out/SqlServer.dll" "$db" "$web/App_Data/schema.sql" >"$run/sqlserver.log" 2>&1 &
pids+=($!)
listening 1433
/usr/bin/python3 -u -m aiosmtpd -n -l 127.0.0.1:2525 >"$run/mail.log" 2>&1 &
pids+=($!)
listening 2525

fastcgi-mono-server4 /applications=/:"$web"/ /socket=tcp:127.0.0.1:$fastcgi >"$run/mono.log" 2>&1 &
pids+=($!)
sed -e "s|@RUN@|$run|g; s|@ROOT@|$web|g; s|@PORT@|$port|g; s|@FASTCGI@|$fastcgi|g" \
    "$root/nginx.conf" >"$run/nginx.conf"
nginx -p "$run" -c "$run/nginx.conf" &
pids+=($!)

echo "Staff portal: http://127.0.0.1:$port/login.aspx (logs and mail in $run)"
wait
