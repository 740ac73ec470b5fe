#!/usr/bin/env bash
# Starts the site on 127.0.0.1: builds what is not built, then the SQL Server stand-in, the SMTP stand-in,
# fastcgi-mono-server4 for the site root and nginx in front of it. Ctrl-C stops them all.
# Ports: PORT (web, 8080), SQLPORT (1433), SMTPPORT (25), FCGIPORT (9000); SMTPHOST (127.0.0.1).
# Data (database, mail, nginx's files) in DATA (./data); the site root is SITE (ZaldaRio/src).
set -euo pipefail
root=$(cd "$(dirname "$0")" && pwd)
site=${SITE:-$root/ZaldaRio/src}
data=${DATA:-$root/data}
run="$data/run"
PORT=${PORT:-8080} SQLPORT=${SQLPORT:-1433} SMTPPORT=${SMTPPORT:-25} FCGIPORT=${FCGIPORT:-9000} SMTPHOST=${SMTPHOST:-127.0.0.1}
mkdir -p "$run" "$data/mail"

if [ ! -f "$root/ZaldaRio/src/bin/ZaldaRio.dll" ] || [ ! -f "$root/stubs/SqlServer/bin/Debug/net10.0/SqlServerStandIn.dll" ] \
   || [ ! -f "$root/stubs/Smtp/bin/Debug/net10.0/SmtpStandIn.dll" ]; then
  dotnet build "$root/ZaldaRio.slnx"
fi

pids=()
stop() { kill "${pids[@]}" 2>/dev/null || true; wait 2>/dev/null || true; }
trap stop EXIT
trap 'exit 0' INT TERM

dotnet "$root/stubs/SqlServer/bin/Debug/net10.0/SqlServerStandIn.dll" "$SQLPORT" "$data/zaldario.db" & pids+=($!)
dotnet "$root/stubs/Smtp/bin/Debug/net10.0/SmtpStandIn.dll" "$SMTPPORT" "$data/mail" "$SMTPHOST" & pids+=($!)
MONO_IOMAP=all fastcgi-mono-server4 /applications=/:"$site" /socket=tcp:127.0.0.1:"$FCGIPORT" & pids+=($!)
sed -e "s|@PORT@|$PORT|; s|@FCGI@|$FCGIPORT|; s|@ROOT@|$site|; s|@RUN@|$run|g" "$root/host/nginx.conf" > "$run/nginx.conf"
nginx -c "$run/nginx.conf" & pids+=($!)

echo "ZaldaRio: http://127.0.0.1:$PORT/  (first time: http://127.0.0.1:$PORT/setup/index.html)"
wait
