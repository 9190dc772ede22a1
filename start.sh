#!/bin/bash
# Starts the program on this machine: builds, starts the SQL Server stand-in (stubs/SqlServer), writes the
# management connection into Mono's file registry, starts fastcgi-mono-server4 and nginx on 127.0.0.1 and
# prints the URL of the login page.  `./start.sh stop` ends what it started. RUN (folder), WEB_PORT, SQL_PORT
# and FCGI_PORT may be set to run a second copy beside the first.
set -e
cd "$(dirname "$0")"
ROOT=$PWD
RUN=${RUN:-$ROOT/run}
SITE=$ROOT/Seven/src/Seven/DSS
WEB_PORT=${WEB_PORT:-8080}
SQL_PORT=${SQL_PORT:-14330}
FCGI_PORT=${FCGI_PORT:-9010}

stop() {
    for p in nginx fastcgi sqlserver; do
        if [ -f "$RUN/$p.pid" ]; then kill "$(cat "$RUN/$p.pid")" 2>/dev/null || true; rm -f "$RUN/$p.pid"; fi
    done
}
wait_port() {
    for _ in $(seq 1 120); do (echo > "/dev/tcp/127.0.0.1/$1") 2>/dev/null && return 0; sleep 0.5; done
    echo "nothing answers on 127.0.0.1:$1" >&2; return 1
}

stop
[ "$1" = stop ] && exit 0
mkdir -p "$RUN/nginx"
flock /tmp/seven-build.lock dotnet build Seven.sln -nologo -v q
[ -d node_modules ] || npm ci --no-audit --no-fund

# The SQL Server stand-in, with its catalogs built fresh from stubs/SqlServer/*.sql.
dotnet stubs/SqlServer/bin/Debug/net10.0/SqlServer.dll "$SQL_PORT" "$ROOT/stubs/SqlServer" > "$RUN/sqlserver.log" 2>&1 &
echo $! > "$RUN/sqlserver.pid"
wait_port "$SQL_PORT"

# The management connection, as Data/Seguridad.cs CargarConfiguracionManagement reads it, encoded with its own PassED.
export MONO_REGISTRY_PATH=$RUN/registry MONO_IOMAP=all
csharp -r:"$SITE/bin/Seven.DSS.Data.dll" -e "
var k = Microsoft.Win32.RegistryKey.OpenBaseKey(Microsoft.Win32.RegistryHive.LocalMachine, Microsoft.Win32.RegistryView.Registry32).CreateSubKey(@\"Software\NorviRa\SevenSuite\SqlServer\");
k.SetValue(\"login\", Seven.DSS.Data.Seguridad.PassED(\"sa\"));
k.SetValue(\"password\", Seven.DSS.Data.Seguridad.PassED(\"Seven.2026\"));
k.SetValue(\"database\", Seven.DSS.Data.Seguridad.PassED(\"SEVEN_MAN\"));
k.SetValue(\"servidor\", Seven.DSS.Data.Seguridad.PassED(\"127.0.0.1,$SQL_PORT\"));
k.Close();"

# Its own temporary folder: ASP.NET compiles the pages there, and copies running side by side must not share it.
mkdir -p "$RUN/tmp"
TMPDIR=$RUN/tmp fastcgi-mono-server4 /applications=/:"$SITE" /socket=tcp:127.0.0.1:$FCGI_PORT > "$RUN/fastcgi.log" 2>&1 &
echo $! > "$RUN/fastcgi.pid"
wait_port "$FCGI_PORT"

cat > "$RUN/nginx.conf" <<CONF
worker_processes 1;
daemon on;
pid $RUN/nginx.pid;
error_log $RUN/nginx/error.log;
events { worker_connections 64; }
http {
    include /etc/nginx/mime.types;
    access_log off;
    client_body_temp_path $RUN/nginx/body;
    fastcgi_temp_path $RUN/nginx/fastcgi;
    proxy_temp_path $RUN/nginx/proxy;
    uwsgi_temp_path $RUN/nginx/uwsgi;
    scgi_temp_path $RUN/nginx/scgi;
    server {
        listen 127.0.0.1:$WEB_PORT;
        root $SITE;
        index Login.aspx;
        location ^~ /lib/ { alias $ROOT/node_modules/; }
        location ~* \.(js|css|png|gif|jpg|ico)\$ { try_files \$uri =404; }
        location / {
            fastcgi_split_path_info ^(.+?\.svc)(/.*)\$;
            include /etc/nginx/fastcgi_params;
            fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
            fastcgi_param PATH_INFO \$fastcgi_path_info;
            fastcgi_read_timeout 300;
            fastcgi_pass 127.0.0.1:$FCGI_PORT;
        }
    }
}
CONF
nginx -c "$RUN/nginx.conf"
wait_port "$WEB_PORT"
echo "Seven DSS: http://127.0.0.1:$WEB_PORT/Login.aspx"
