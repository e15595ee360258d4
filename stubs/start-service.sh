#!/bin/bash
# Starts the stand-in for the repository web service in the background: Mono's ASP.NET
# (fastcgi-mono-server4) serving ZalviNexWebService/Repository.asmx behind nginx on localhost
# port 80, then waits until the service answers.
here=$(cd "$(dirname "$0")" && pwd)
fastcgi-mono-server4 /applications=/ZalviNexWebService:"$here/ZalviNexWebService" \
	/socket=tcp:127.0.0.1:9000 > /tmp/cppwinform-fastcgi.log 2>&1 &
nginx -p "$here" -c nginx.conf || exit 1
for i in $(seq 60); do
	curl -sf http://localhost/ZalviNexWebService/Repository.asmx?wsdl > /dev/null && exit 0
	sleep 1
done
echo "the repository web service did not answer" >&2
exit 1
