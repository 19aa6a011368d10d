#!/usr/bin/env bash
# Installs what is missing, starts MariaDB, builds, then either runs the tests (./run.sh test)
# or serves the site on http://127.0.0.1:8080 until stopped (./run.sh serve).
set -e
cd "$(dirname "$0")"
root=$(pwd)
export MONO_IOMAP=all

packages="mono-devel libmono-system-web-mvc3.0-cil mono-fastcgi-server4 nginx-light libgdiplus mariadb-server"
installed=$(dpkg-query -W -f='${Package} ${Status}\n' $packages 2>/dev/null | grep -c 'install ok installed' || true)
if [ "$installed" != "$(echo $packages | wc -w)" ]; then
  apt-get update -qq
  DEBIAN_FRONTEND=noninteractive apt-get install -y -qq $packages >/dev/null
fi

case "${1:-test}" in
  test)
    stubs/mariadb.sh bratatia_test
    dotnet test tests/Bratatia.Tests
    ;;
  serve)
    stubs/mariadb.sh bratatia
    dotnet build src/Bratatia.csproj
    run=/tmp/bratatia-web
    mkdir -p "$run"
    sed -e "s|@SITE@|$root/src|g" -e "s|@RUN@|$run|g" stubs/nginx.conf > "$run/nginx.conf"
    fastcgi-mono-server4 /applications=/:"$root/src/" /socket=tcp:127.0.0.1:9000 > "$run/fastcgi.log" 2>&1 &
    fastcgi=$!
    nginx -c "$run/nginx.conf" &
    nginx=$!
    trap 'kill $fastcgi $nginx 2>/dev/null' EXIT INT TERM
    for i in $(seq 60); do curl -sf -o /dev/null http://127.0.0.1:8080/Home/About && break; sleep 1; done
    echo "Serving http://127.0.0.1:8080"
    wait
    ;;
esac
