#!/usr/bin/env bash
# Builds the site, makes its SQLite database from the schema script when it is missing, then serves
# it with fastcgi-mono-server4 behind nginx on 127.0.0.1:$PORT (8080 when unset) until stopped.
set -euo pipefail
cd "$(dirname "$0")"
site=$PWD/ALLETIX/src run=$(mktemp -d)
dotnet build ALLETIX
mkdir -p "$site/App_Data"
[ -f "$site/App_Data/ALLETIX.db" ] || sqlite3 "$site/App_Data/ALLETIX.db" < DordeNo/src/ALLETIX.sql
cat > "$run/nginx.conf" <<CONF
daemon off; pid $run/nginx.pid; error_log $run/error.log;
events {}
http {
  client_body_temp_path $run; fastcgi_temp_path $run; proxy_temp_path $run; uwsgi_temp_path $run; scgi_temp_path $run;
  access_log off;
  server {
    listen 127.0.0.1:${PORT:-8080};
    root $site;
    location / {
      fastcgi_pass 127.0.0.1:9000;
      include /etc/nginx/fastcgi_params;
      fastcgi_param PATH_INFO "";
      fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
    }
  }
}
CONF
fastcgi-mono-server4 /applications=/:"$site" /socket=tcp:127.0.0.1:9000 &
trap 'kill $!' EXIT
nginx -c "$run/nginx.conf"
