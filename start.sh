#!/usr/bin/env bash
# Builds the web app, creates its SQLite database if missing, and serves it on
# http://127.0.0.1:8080 (mono-fastcgi-server4 behind nginx). `./start.sh stop` stops it.
set -euo pipefail
root=$(cd "$(dirname "$0")" && pwd)
web=$root/Brarevel.Cliente
run=$root/.run

stop() {
    for pid in "$run/nginx.pid" "$run/fastcgi.pid"; do
        if [ -f "$pid" ]; then kill "$(cat "$pid")" 2>/dev/null || true; rm -f "$pid"; fi
    done
}
stop
[ "${1:-}" = stop ] && exit 0

mkdir -p "$run/tmp" "$web/App_Data"
dotnet build -v q -nologo "$web/Brarevel.Cliente.csproj"
db=$web/App_Data/VETERINARIALEO.db
[ -f "$db" ] || sqlite3 "$db" < "$root/Brarevel.Repository/VETERINARIALEO.sql"

export TMPDIR=$run/tmp
nohup fastcgi-mono-server4 /applications=/:"$web" /socket=tcp:127.0.0.1:9801 > "$run/fastcgi.log" 2>&1 &
echo $! > "$run/fastcgi.pid"

cat > "$run/nginx.conf" <<CONF
pid $run/nginx.pid;
error_log $run/nginx-error.log;
events {}
http {
    access_log $run/nginx-access.log;
    client_body_temp_path $run/tmp/body;
    fastcgi_temp_path $run/tmp/fastcgi;
    proxy_temp_path $run/tmp/proxy;
    uwsgi_temp_path $run/tmp/uwsgi;
    scgi_temp_path $run/tmp/scgi;
    server {
        listen 127.0.0.1:8080;
        root $web;
        location / {
            fastcgi_pass 127.0.0.1:9801;
            include /etc/nginx/fastcgi_params;
            fastcgi_param PATH_INFO "";
            fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
        }
    }
}
CONF
nginx -e "$run/nginx-error.log" -p "$run" -c "$run/nginx.conf"

for _ in $(seq 60); do
    if curl -sf -o /dev/null http://127.0.0.1:8080/; then echo "Serving on http://127.0.0.1:8080/"; exit 0; fi
    sleep 2
done
echo "The app did not answer; see $run/fastcgi.log" >&2
exit 1
