#!/usr/bin/env bash
# Prepares this machine, as root, for the tests and the example: Debian's packages and the
# stand-ins in stubs/. It can run again: what is already in place stays as it is.
set -euo pipefail
stubs=$(cd "$(dirname "$0")" && pwd)
# Pids and logs of the servers started here; .ci/run stops them when it ends.
estado=/tmp/comun-stubs
mkdir -p "$estado"

paquetes="mono-complete libgdiplus ca-certificates-mono fonts-dejavu-core gcc cups printer-driver-cups-pdf poppler-utils"
faltan=$(for p in $paquetes; do dpkg -s "$p" >/dev/null 2>&1 || echo "$p"; done)
if [ -n "$faltan" ]; then
    apt-get update
    DEBIAN_FRONTEND=noninteractive apt-get install -y $faltan
fi

# The Windows spooler's stand-in (stubs/winspool): a folder a printer, "POS" among them.
gcc -Wall -shared -fPIC -O2 -o /usr/local/lib/libwinspool.so "$stubs/winspool/winspool.c"
ldconfig
mkdir -p "${WINSPOOL_DIR:-/var/spool/winspool}/POS"

# Printing through CUPS: a cups-pdf queue "PDF", the default printer, writes each job as a PDF
# into one folder.
sed -i 's|^#\?Out .*|Out /var/spool/cups-pdf/salida|; s|^#\?AnonDirName .*|AnonDirName /var/spool/cups-pdf/salida|' /etc/cups/cups-pdf.conf
if ! lpstat -r | grep -q "scheduler is running"; then
    nohup cupsd -f > "$estado/cupsd.log" 2>&1 &
    echo $! > "$estado/cupsd.pid"
    for i in $(seq 1 50); do lpstat -r | grep -q "scheduler is running" && break; sleep 0.2; done
fi
lpstat -p PDF >/dev/null 2>&1 || lpadmin -p PDF -E -v cups-pdf:/ -P /usr/share/ppd/cups-pdf/CUPS-PDF_opt.ppd
lpstat -d | grep -q ": PDF$" || lpadmin -d PDF
