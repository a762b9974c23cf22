#!/usr/bin/env bash
# Starts the site on 127.0.0.1: builds it, creates its databases from App_Data/*.sql when they are missing, and runs
# fastcgi-mono-server4 behind nginx (the host pair that stands in for IIS). "./start.sh stop" stops both.
# PORT (default 8080) and FCGI_PORT (default 9000) choose the ports.
set -euo pipefail
cd "$(dirname "$0")"
PORT=${PORT:-8080}
FCGI_PORT=${FCGI_PORT:-9000}
WEB=$PWD/src/WebApp
RUN=$PWD/.run
mkdir -p "$RUN"

[ -f "$RUN/nginx.pid" ] && nginx -p "$RUN" -c "$RUN/nginx.conf" -s stop 2>/dev/null || true
[ -f "$RUN/mono.pid" ] && kill "$(cat "$RUN/mono.pid")" 2>/dev/null || true
rm -f "$RUN"/*.pid
[ "${1:-}" = stop ] && exit 0

dotnet build "$WEB/WebApp.csproj" -nologo -v q
for db in OM OCProfile; do
    [ -f "$WEB/App_Data/$db.db" ] || sqlite3 "$WEB/App_Data/$db.db" < "$WEB/App_Data/$db.sql"
done

cat > "$RUN/nginx.conf" <<CONF
daemon on;
pid $RUN/nginx.pid;
error_log $RUN/nginx-error.log;
events {}
http {
    access_log off;
    client_body_temp_path $RUN/body;
    fastcgi_temp_path $RUN/fastcgi;
    proxy_temp_path $RUN/proxy;
    uwsgi_temp_path $RUN/uwsgi;
    scgi_temp_path $RUN/scgi;
    server {
        listen 127.0.0.1:$PORT;
        root $WEB;
        location / {
            fastcgi_pass 127.0.0.1:$FCGI_PORT;
            include /etc/nginx/fastcgi_params;
            fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
            fastcgi_param PATH_INFO "";
        }
    }
}
CONF
fastcgi-mono-server4 /applications=/:"$WEB" /socket=tcp:127.0.0.1:$FCGI_PORT > "$RUN/mono.log" 2>&1 &
echo $! > "$RUN/mono.pid"
nginx -p "$RUN" -c "$RUN/nginx.conf"

for i in $(seq 60); do
    curl -sf -o /dev/null "http://127.0.0.1:$PORT/SignIn.aspx" && break
    sleep 1
done
echo "Site:    http://127.0.0.1:$PORT/Tablet/ProfilesTablet.aspx"
echo "Sign in: http://127.0.0.1:$PORT/SignIn.aspx?UserCode=U1&Exchanges=1,2,3,4,5,6&LoginAllowed=1,2&MCXSX=FUTCUR"
