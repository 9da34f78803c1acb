#!/usr/bin/env bash
# ./run.sh test        installs what is missing, builds and runs the tests
# ./run.sh start       installs what is missing, builds and serves http://127.0.0.1:8080/WebService1.asmx
# ./run.sh generate-db installs what is missing, builds and makes the model's tables in dbeco
set -euo pipefail
cd "$(dirname "$0")"
root=$(pwd)

install_missing() {
  local missing=() p
  for p in mono-complete mono-fastcgi-server4 nginx-light postgresql; do
    dpkg -s "$p" >/dev/null 2>&1 || missing+=("$p")
  done
  if [ ${#missing[@]} -gt 0 ]; then
    apt-get update
    DEBIAN_FRONTEND=noninteractive apt-get install -y "${missing[@]}"
  fi
}

as_postgres() {
  (cd / && runuser -u postgres -- "$@")
}

# PostgreSQL stands in for the SQL Server that the connection string names: role sa, no password,
# trusted on loopback for database dbeco only.
start_database() {
  local version hba
  version=$(ls /etc/postgresql | sort -V | tail -n 1)
  hba=/etc/postgresql/$version/main/pg_hba.conf
  if ! grep -q '^host dbeco sa 127.0.0.1/32 trust' "$hba"; then
    sed -i '1i host dbeco sa 127.0.0.1/32 trust\nhost dbeco sa ::1/128 trust' "$hba"
  fi
  pg_ctlcluster "$version" main status >/dev/null 2>&1 || pg_ctlcluster "$version" main start
  pg_ctlcluster "$version" main reload
  as_postgres psql -tAc "SELECT 1 FROM pg_roles WHERE rolname = 'sa'" | grep -q 1 \
    || as_postgres psql -qc "CREATE ROLE sa LOGIN"
  as_postgres psql -tAc "SELECT 1 FROM pg_database WHERE datname = 'dbeco'" | grep -q 1 \
    || as_postgres createdb -O sa dbeco
}

build() {
  dotnet build src/WebServiceApplication1.csproj -nologo -v q -clp:ErrorsOnly
}

serve() {
  local run
  run=$(mktemp -d)
  cat > "$run/nginx.conf" <<CONF
daemon off;
worker_processes 1;
pid $run/nginx.pid;
error_log stderr;
events {
  worker_connections 64;
}
http {
  access_log off;
  client_body_temp_path $run/body;
  fastcgi_temp_path $run/fastcgi;
  server {
    listen 127.0.0.1:8080;
    root $root/src;
    location / {
      include /etc/nginx/fastcgi_params;
      fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
      fastcgi_param PATH_INFO "";
      fastcgi_pass 127.0.0.1:9000;
    }
  }
}
CONF
  fastcgi-mono-server4 /applications=/:"$root/src/" /socket=tcp:127.0.0.1:9000 &
  trap 'kill $! 2>/dev/null; rm -rf "$run"' EXIT
  echo "serving http://127.0.0.1:8080/WebService1.asmx"
  nginx -c "$run/nginx.conf"
}

case "${1:-}" in
  test)
    install_missing; start_database; build
    dotnet test tests
    ;;
  start)
    install_missing; start_database; build
    serve
    ;;
  generate-db)
    install_missing; start_database; build
    MONO_PATH=src/bin csharp -r:src/bin/WebServiceApplication1.dll \
      -e 'EcoPersistenceMapperProvider.TEcoPersistenceMapperProvider.GenerateDb();'
    ;;
  *)
    echo "usage: $0 test | start | generate-db" >&2
    exit 2
    ;;
esac
