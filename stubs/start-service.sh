#!/bin/bash
# Starts the stand-in for the repository web service in the background: Mono's ASP.NET
# (fastcgi-mono-server4) serving ZalviNexWebService/Repository.asmx behind nginx on localhost
# port 80, then waits until the service answers. Does nothing when it answers already.
here=$(cd "$(dirname "$0")" && pwd)
answers() { curl -sf -o /dev/null "http://localhost/ZalviNexWebService/Repository.asmx?wsdl"; }
answers && exit 0
fastcgi-mono-server4 /applications=/ZalviNexWebService:"$here/ZalviNexWebService" \
	/socket=tcp:127.0.0.1:9000 > /tmp/cppwinform-fastcgi.log 2>&1 &
nginx -p "$here" -c nginx.conf || exit 1
for i in $(seq 60); do
	answers && exit 0
	sleep 1
done
echo "the repository web service did not answer" >&2
exit 1
