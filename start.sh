#!/bin/sh
# Lays the application database if it is missing and serves src/ through fastcgi-mono-server4 behind nginx
# (nginx.conf: http://127.0.0.1:8080). "./start.sh stop" stops both.
cd "$(dirname "$0")"
if [ "$1" = stop ]; then
    nginx -p "$PWD/" -c nginx.conf -s stop
    kill "$(cat fastcgi.pid)"
    exit
fi
[ -f src/App_Data/ApplicationData.db ] || sqlite3 src/App_Data/ApplicationData.db < src/App_Data/ApplicationData.sql
fastcgi-mono-server4 /applications=/:"$PWD/src" /socket=tcp:127.0.0.1:9000 > fastcgi.log 2>&1 &
echo $! > fastcgi.pid
nginx -p "$PWD/" -c nginx.conf
