#!/usr/bin/env bash
# Prepares this machine, as root, for the tests and the example: Debian's packages and the
# stand-ins in stubs/. It can run again: what is already in place stays as it is.
set -euo pipefail
stubs=$(cd "$(dirname "$0")" && pwd)

paquetes="mono-complete libgdiplus ca-certificates-mono"
faltan=$(for p in $paquetes; do dpkg -s "$p" >/dev/null 2>&1 || echo "$p"; done)
if [ -n "$faltan" ]; then
    apt-get update
    DEBIAN_FRONTEND=noninteractive apt-get install -y $faltan
fi
