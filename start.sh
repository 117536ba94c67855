#!/usr/bin/env bash
# Builds Program, then serves a site folder (default src) on http://127.0.0.1:${PORT:-8080}/
# with Mono's fastcgi-mono-server4 behind nginx, both on loopback, until stopped.
set -e
here=$(cd "$(dirname "$0")" && pwd)
site=$(cd "${1:-$here/src}" && pwd)
port=${PORT:-8080}
dotnet build "$here/src/Program.csproj" -nologo -v q
run=$(mktemp -d)
fcgi=$(python3 -c 'import socket; s=socket.socket(); s.bind(("127.0.0.1", 0)); print(s.getsockname()[1])')
cat > "$run/nginx.conf" <<CONF
pid $run/nginx.pid;
error_log $run/error.log;
events {}
http {
    access_log off;
    server {
        listen 127.0.0.1:$port;
        root $site;
        location / {
            include /etc/nginx/fastcgi.conf;
            fastcgi_pass 127.0.0.1:$fcgi;
        }
    }
}
CONF
trap 'kill $(jobs -p) 2>/dev/null; wait; rm -rf "$run"' EXIT
trap 'exit 0' INT TERM
fastcgi-mono-server4 /applications=/:"$site" /socket=tcp:127.0.0.1:$fcgi &
nginx -p "$run" -e "$run/error.log" -c "$run/nginx.conf" -g 'daemon off;' &
echo "Serving $site on http://127.0.0.1:$port/"
wait
