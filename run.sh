#!/usr/bin/env bash
# CALSARIX Admin: build | test | start | stop
set -euo pipefail
ROOT="$(cd "$(dirname "$0")" && pwd)"
VAR="$ROOT/var"
WEB_PORT="${WEB_PORT:-8080}"
FCGI_PORT="${FCGI_PORT:-9000}"
PG_PORT="${PG_PORT:-5433}"
SERVICES_PORT="${SERVICES_PORT:-8090}"
PG_BIN="$(ls -d /usr/lib/postgresql/*/bin 2>/dev/null | sort -V | tail -1)"
export MONO_IOMAP=all

need_packages() {
    local missing=()
    command -v mono >/dev/null || missing+=(mono-devel)
    command -v fastcgi-mono-server4 >/dev/null || missing+=(mono-fastcgi-server4)
    command -v gcc >/dev/null || missing+=(gcc)
    command -v nginx >/dev/null || [ -x /usr/sbin/nginx ] || missing+=(nginx-light)
    [ -n "$PG_BIN" ] || missing+=(postgresql)
    if [ ${#missing[@]} -gt 0 ]; then
        apt-get update -qq && DEBIAN_FRONTEND=noninteractive apt-get install -y -qq "${missing[@]}" >/dev/null
        PG_BIN="$(ls -d /usr/lib/postgresql/*/bin 2>/dev/null | sort -V | tail -1)"
    fi
}

build() {
    need_packages
    dotnet build "$ROOT/CALSARIX.sln" -nologo -v q
    # Windows logon API stand-in that 008 calls (stubs/winlogon).
    gcc -shared -fPIC -o "$ROOT/Web/bin/libwinlogon.so" "$ROOT/stubs/winlogon/winlogon.c"
}

pg_start() {
    [ -d "$ROOT/db" ] || return 0
    mkdir -p "$VAR/log"
    chmod 755 "$VAR" "$VAR/log"
    local pg="runuser -u postgres --"
    if [ ! -f "$VAR/pg/PG_VERSION" ]; then
        mkdir -p "$VAR/pg" && chown postgres "$VAR/pg" && chmod 700 "$VAR/pg"
        $pg "$PG_BIN/initdb" -D "$VAR/pg" -A trust -U postgres >/dev/null
    fi
    if ! $pg "$PG_BIN/pg_ctl" -D "$VAR/pg" status >/dev/null 2>&1; then
        touch "$VAR/log/pg.log" && chown postgres "$VAR/log/pg.log"
        $pg "$PG_BIN/pg_ctl" -D "$VAR/pg" -l "$VAR/log/pg.log" -w \
            -o "-p $PG_PORT -k /tmp -c listen_addresses=127.0.0.1" start >/dev/null
    fi
    if ! psql -h 127.0.0.1 -p "$PG_PORT" -U postgres -tAc "select 1 from pg_database where datname='calsarix'" | grep -q 1; then
        psql -h 127.0.0.1 -p "$PG_PORT" -U postgres -qc "create database calsarix" >/dev/null
        for f in "$ROOT"/db/*.sql "$ROOT"/stubs/*.sql; do
            if [ -f "$f" ]; then
                psql -h 127.0.0.1 -p "$PG_PORT" -U postgres -d calsarix -q -v ON_ERROR_STOP=1 -f "$f" >/dev/null
            fi
        done
    fi
}

pg_stop() {
    [ -f "$VAR/pg/postmaster.pid" ] && runuser -u postgres -- "$PG_BIN/pg_ctl" -D "$VAR/pg" -m fast stop >/dev/null 2>&1 || true
}

services_start() {
    local exe="$ROOT/stubs/Services/bin/StandInServices.exe"
    [ -f "$exe" ] || return 0
    mkdir -p "$VAR/log" "$VAR/mail"
    (cd "$ROOT/stubs/Services" && nohup mono "$exe" </dev/null "http://127.0.0.1:$SERVICES_PORT" "$VAR/mail" >"$VAR/log/services.log" 2>&1 & echo $! >"$VAR/services.pid")
    for _ in $(seq 1 60); do
        grep -q "listening" "$VAR/log/services.log" 2>/dev/null && return 0
        sleep 0.5
    done
    echo "stand-in services did not start:"; cat "$VAR/log/services.log"; return 1
}

web_start() {
    mkdir -p "$VAR/log" "$VAR/nginx" "$VAR/serialized" "$VAR/mail" "$VAR/coursecopy"
    cat >"$VAR/nginx.conf" <<CONF
worker_processes 1;
daemon on;
pid $VAR/nginx.pid;
error_log $VAR/log/nginx-error.log;
events { worker_connections 64; }
http {
    access_log $VAR/log/nginx-access.log;
    client_body_temp_path $VAR/nginx/body;
    fastcgi_temp_path $VAR/nginx/fastcgi;
    proxy_temp_path $VAR/nginx/proxy;
    uwsgi_temp_path $VAR/nginx/uwsgi;
    scgi_temp_path $VAR/nginx/scgi;
    types { text/html html; text/css css; application/javascript js; image/png png; image/gif gif; }
    server {
        listen 127.0.0.1:$WEB_PORT;
        location /ClassSchedule/ { alias $ROOT/stubs/ClassSchedule/; }
        location / {
            root $ROOT/Web;
            rewrite ^/\$ /Default.aspx last;
            fastcgi_pass 127.0.0.1:$FCGI_PORT;
            include /etc/nginx/fastcgi_params;
            fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
            fastcgi_param PATH_INFO "";
        }
    }
}
CONF
    (cd "$ROOT/Web" && nohup fastcgi-mono-server4 </dev/null /applications=/:"$ROOT/Web" /socket=tcp:127.0.0.1:"$FCGI_PORT" \
        >"$VAR/log/fastcgi.log" 2>&1 & echo $! >"$VAR/fastcgi.pid")
    /usr/sbin/nginx -c "$VAR/nginx.conf" -p "$VAR" </dev/null >/dev/null 2>&1
    for _ in $(seq 1 120); do
        case "$(curl -s -o /dev/null -w '%{http_code}' "http://127.0.0.1:$WEB_PORT/Default.aspx")" in
            000|502|504) ;;
            *) return 0 ;;
        esac
        sleep 1
    done
    echo "site did not answer"; return 1
}

stop() {
    [ -f "$VAR/nginx.pid" ] && kill "$(cat "$VAR/nginx.pid")" 2>/dev/null || true
    for p in fastcgi services; do
        [ -f "$VAR/$p.pid" ] && kill "$(cat "$VAR/$p.pid")" 2>/dev/null || true
        rm -f "$VAR/$p.pid"
    done
    pkill -f "fastcgi-mono-server4.exe /applications=/:$ROOT/Web" 2>/dev/null || true
    pkill -f "$ROOT/stubs/Services/bin/StandInServices.exe" 2>/dev/null || true
    for _ in $(seq 1 20); do
        pgrep -f "$ROOT/stubs/Services/bin/StandInServices.exe|fastcgi-mono-server4.exe /applications=/:$ROOT/Web" >/dev/null || break
        sleep 0.5
    done
    pg_stop
}

start() {
    build
    stop
    pg_start
    services_start
    web_start
    echo "CALSARIX Admin: http://127.0.0.1:$WEB_PORT/"
}

case "${1:-}" in
    build) build ;;
    start) start ;;
    stop) stop ;;
    test)
        start
        rc=0
        SITE_URL="http://127.0.0.1:$WEB_PORT" dotnet test "$ROOT/tests/CALSARIX.Tests.csproj" -nologo || rc=$?
        stop
        exit $rc ;;
    *) echo "usage: $0 build|test|start|stop"; exit 2 ;;
esac
