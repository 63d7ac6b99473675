#!/usr/bin/env bash
# Starts the calculator web app: Mono's FastCGI ASP.NET host on 127.0.0.1:9004 behind nginx on
# 127.0.0.1:8080. "start.sh stop" stops both.
set -e
here=$(cd "$(dirname "$0")" && pwd)
if [ "$1" = stop ]; then
  nginx -c "$here/nginx.conf" -p /tmp -s stop
  kill "$(cat /tmp/webapplication4-fastcgi.pid)"
  exit
fi
fastcgi-mono-server4 /applications=/:"$here/src" /socket=tcp:127.0.0.1:9004 > /tmp/webapplication4-fastcgi.log 2>&1 &
echo $! > /tmp/webapplication4-fastcgi.pid
nginx -c "$here/nginx.conf" -p /tmp
echo "Calculator served on http://127.0.0.1:8080/Calculator/Index/4/add/5"
