#!/usr/bin/env bash
# Prepares this machine, as root, for the tests and the example: Debian's packages and the
# stand-ins in stubs/. It can run again: what is already in place stays as it is.
set -euo pipefail
stubs=$(cd "$(dirname "$0")" && pwd)

paquetes="mono-complete libgdiplus ca-certificates-mono gcc"
faltan=$(for p in $paquetes; do dpkg -s "$p" >/dev/null 2>&1 || echo "$p"; done)
if [ -n "$faltan" ]; then
    apt-get update
    DEBIAN_FRONTEND=noninteractive apt-get install -y $faltan
fi

# The Windows spooler's stand-in (stubs/winspool): a folder a printer, "POS" among them.
gcc -Wall -shared -fPIC -O2 -o /usr/local/lib/libwinspool.so "$stubs/winspool/winspool.c"
ldconfig
mkdir -p "${WINSPOOL_DIR:-/var/spool/winspool}/POS"
