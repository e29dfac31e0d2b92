#!/bin/bash
# Starts the Travel System Centralized admin site: builds when needed, makes the database from
# src/App_Data/Travel_System_Centralized.sql when it does not exist, then serves the web root with
# fastcgi-mono-server4 behind nginx on 127.0.0.1:$PORT (default 8080) until Ctrl-C stops both.
# Settings: PORT, WEB_ROOT (default src), FASTCGI_PORT (default PORT + 1000).
set -e
cd "$(dirname "$0")"
PORT="${PORT:-8080}"
FASTCGI_PORT="${FASTCGI_PORT:-$((PORT + 1000))}"
dotnet build -nologo -v q Travel_System_Centralized.csproj > /dev/null
WEB_ROOT="$(cd "${WEB_ROOT:-src}" && pwd)"
DB="$WEB_ROOT/App_Data/Travel_System_Centralized.db"
[ -f "$DB" ] || sqlite3 "$DB" < "$WEB_ROOT/App_Data/Travel_System_Centralized.sql"
RUN_DIR="$(mktemp -d)"
chmod 755 "$RUN_DIR" # nginx workers write request bodies there
cat > "$RUN_DIR/nginx.conf" <<CONF
daemon off;
pid $RUN_DIR/nginx.pid;
error_log $RUN_DIR/error.log;
events {}
http {
	access_log off;
	client_max_body_size 10m;
	client_body_temp_path $RUN_DIR/body;
	fastcgi_temp_path $RUN_DIR/fastcgi;
	server {
		listen 127.0.0.1:$PORT;
		root $WEB_ROOT;
		location / {
			fastcgi_pass 127.0.0.1:$FASTCGI_PORT;
			include /etc/nginx/fastcgi_params;
			fastcgi_param PATH_INFO "";
			fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
		}
	}
}
CONF
fastcgi-mono-server4 /applications=/:"$WEB_ROOT" /socket=tcp:127.0.0.1:$FASTCGI_PORT > "$RUN_DIR/fastcgi.log" 2>&1 &
FASTCGI_PID=$!
nginx -c "$RUN_DIR/nginx.conf" -p "$RUN_DIR" &
NGINX_PID=$!
trap 'kill $FASTCGI_PID $NGINX_PID 2> /dev/null; wait; rm -rf "$RUN_DIR"' EXIT
trap 'exit 0' INT TERM
echo "Travel System Centralized admin: http://127.0.0.1:$PORT/admin/login.aspx (Ctrl-C stops)"
wait
