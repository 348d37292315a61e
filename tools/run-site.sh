#!/usr/bin/env bash
# Serves a web site folder (Global.asax, Web.config, bin/) under nginx + fastcgi-mono-server4 on 127.0.0.1,
# in the foreground until stopped.   usage: tools/run-site.sh SITE_DIR [HTTP_PORT] [FASTCGI_PORT]
set -euo pipefail
site=$(cd "$1" && pwd); http=${2:-8080}; fcgi=${3:-9000}
tmp=$(mktemp -d)
cat > "$tmp/nginx.conf" <<CONF
daemon off; pid $tmp/nginx.pid; error_log $tmp/error.log;
events {}
http {
  access_log off;
  client_body_temp_path $tmp/body; fastcgi_temp_path $tmp/fcgi; proxy_temp_path $tmp/proxy;
  uwsgi_temp_path $tmp/uwsgi; scgi_temp_path $tmp/scgi;
  server {
    listen 127.0.0.1:$http; root $site;
    location / {
      fastcgi_pass 127.0.0.1:$fcgi; include /etc/nginx/fastcgi_params;
      fastcgi_param PATH_INFO ""; fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
    }
  }
}
CONF
fastcgi-mono-server4 /applications=/:"$site" /socket=tcp:127.0.0.1:"$fcgi" &
fpid=$!
nginx -c "$tmp/nginx.conf" &
npid=$!
trap 'kill $fpid $npid 2>/dev/null || true; wait; rm -rf "$tmp"' EXIT INT TERM
wait
