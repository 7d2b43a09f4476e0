#!/usr/bin/env bash
# Binds a self-signed certificate (CN=localhost) to the https port of the WCF host and makes Mono
# trust it, for the user that runs mono. Does nothing when the port already has one.
set -e
PORT=8443; CN=localhost; CFG=${XDG_CONFIG_HOME:-$HOME/.config}
[ -f "$CFG/.mono/httplistener/$PORT.cer" ] && exit 0
W=$(mktemp -d)
openssl req -x509 -newkey rsa:2048 -nodes -sha256 -days 3650 -keyout $W/key.pem -out $W/cert.pem \
  -subj "/CN=$CN" -addext "subjectAltName=DNS:$CN" -addext "extendedKeyUsage=serverAuth" 2>/dev/null
mkdir -p $CFG/.mono/httplistener $CFG/.mono/new-certs/Trust
openssl x509 -in $W/cert.pem -outform DER -out $CFG/.mono/httplistener/$PORT.cer
openssl rsa -in $W/key.pem -outform PVK -pvk-none -out $CFG/.mono/httplistener/$PORT.pvk 2>/dev/null
cp $W/cert.pem $CFG/.mono/new-certs/Trust/$(openssl x509 -in $W/cert.pem -noout -subject_hash).0
rm -rf $W
