#!/bin/bash
# Starts every program and site of the project on this machine's loopback, with what each needs
# from stubs/, and waits until each answers; `bash start.sh stop` stops them. Logs and pids go to
# run/. Build first (dotnet build Parts.sln).
cd "$(dirname "$0")"
ROOT=$PWD
mkdir -p run
if [ "${1:-}" = stop ]; then
  for pid in run/*.pid; do [ -e "$pid" ] && kill $(cat "$pid") 2>/dev/null; rm -f "$pid"; done
  pkill -f "$ROOT/(stubs|0[0-9][0-9]_)"
  exit 0
fi
export MONO_IOMAP=all

# background NAME COMMAND...: runs a program whose input stays open (Enter would stop it)
background() {
  local name=$1; shift
  (tail -f /dev/null | "$@" > run/$name.log 2>&1) &
  echo $! > run/$name.pid
}

# site NAME PORT FOLDER: an ASP.NET web app served by nginx and mono-fastcgi-server4
site() {
  fastcgi-mono-server4 /applications=/:$ROOT/$3/ /socket=tcp:127.0.0.1:$(( $2 + 1000 )) \
    > run/$1.log 2>&1 &
  echo $! > run/$1.pid
  cat >> run/nginx.conf <<CONF
  server {
    listen 127.0.0.1:$2;
    root $ROOT/$3;
    location / {
      include /etc/nginx/fastcgi_params;
      fastcgi_param PATH_INFO "";
      fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
      fastcgi_pass 127.0.0.1:$(( $2 + 1000 ));
    }
  }
CONF
}

# role NAME ASSEMBLY CSCFG: the Azure fabric stand-in starts the role
role() {
  background role-$1 mono $ROOT/stubs/Microsoft.WindowsAzure.ServiceRuntime/bin/Debug/Microsoft.WindowsAzure.ServiceRuntime.exe $2 $3
}

cat > run/nginx.conf <<CONF
pid $ROOT/run/nginx.pid;
error_log $ROOT/run/nginx.log;
events {}
http {
  access_log off;
  client_body_temp_path $ROOT/run;
  client_max_body_size 20m;
CONF
background azurite $ROOT/stubs/azurite/node_modules/.bin/azurite-blob --blobHost 127.0.0.1 --blobPort 10000 \
  --location $ROOT/run/azurite --skipApiVersionCheck --loose
mkdir -p 013_ImageBlobStorage/src/App_Data
sqlite3 013_ImageBlobStorage/src/App_Data/membership.db < 013_ImageBlobStorage/src/Schema/Membership.sql
background sales-service mono $ROOT/011_SPListenerService/bin/Debug/SPListenerService.exe
background replacement-servers mono $ROOT/stubs/ReplacementServers/bin/Debug/ReplacementServers.exe
W=016_WCFServiceWebRole1/src
site service1 8081 $W/WCFServiceWebRole1
role service1 $W/WCFServiceWebRole1/bin/WCFServiceWebRole1.dll $W/WCFServiceWebRole1/ServiceConfiguration.cscfg
site forwarder 8082 $W/ForwarderServiceWebRole
role forwarder $W/ForwarderServiceWebRole/bin/ForwarderServiceWebRole.dll $W/ForwarderServiceWebRole/ServiceConfiguration.cscfg
site dallas 7833 012_GetDallasData/src
site images 8083 013_ImageBlobStorage/src
role images 013_ImageBlobStorage/src/bin/ImageBlobStorage.dll 013_ImageBlobStorage/src/ServiceConfiguration.cscfg
site sharepoint 8080 stubs/SharePointSite
echo "}" >> run/nginx.conf
nginx -c $ROOT/run/nginx.conf -e $ROOT/run/nginx.log

# wait URL: until its own server answers (not the proxy's 502 to 504)
wait_for() {
  for i in $(seq 120); do
    case $(curl -s -o /dev/null -w '%{http_code}' -m 60 "$1") in 000|50[234]) sleep 1;; *) return 0;; esac
  done
  echo "start.sh: $1 does not answer" >&2; return 1
}
ok=0
for url in http://localhost:8081/Service1.svc http://localhost:7833/DallasCrimeData.svc \
           http://localhost:8091/GetCustomers.svc http://localhost:8080/default.aspx http://localhost:8083/Default.aspx \
           http://localhost:8082/CloudToOnPremForwarder.svc http://localhost:8092/SharePointCallingService.svc; do
  wait_for $url || ok=1
done
[ $ok = 0 ] && echo "start.sh: all started (logs in run/)"
exit $ok
