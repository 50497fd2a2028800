#!/usr/bin/env bash
# Makes the SMTP stand-in's certificate for localhost (stubs/localhost.crt, .key) and has Mono
# trust it. Run as root, once a machine.
set -euo pipefail
cd "$(dirname "$0")"
openssl req -x509 -newkey rsa:2048 -nodes -days 3650 -subj /CN=localhost \
  -addext subjectAltName=DNS:localhost -keyout localhost.key -out localhost.crt 2>/dev/null
cp localhost.crt /usr/local/share/ca-certificates/smtp-stand-in-localhost.crt
update-ca-certificates > /dev/null
cert-sync /etc/ssl/certs/ca-certificates.crt > /dev/null
