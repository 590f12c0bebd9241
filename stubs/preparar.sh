#!/usr/bin/env bash
# Prepares this machine, as root, for the tests and the example: Debian's packages and the
# stand-ins in stubs/. It can run again: what is already in place stays as it is.
set -euo pipefail
stubs=$(cd "$(dirname "$0")" && pwd)
# Pids and logs of the servers started here; .ci/run stops them when it ends.
estado=/tmp/comun-stubs
mkdir -p "$estado"
escucha() { (exec 3<>"/dev/tcp/127.0.0.1/$1") 2>/dev/null; }

paquetes="mono-complete libgdiplus ca-certificates-mono fonts-dejavu-core gcc cups printer-driver-cups-pdf poppler-utils openssl ca-certificates python3 python3-pyftpdlib"
faltan=$(for p in $paquetes; do dpkg -s "$p" >/dev/null 2>&1 || echo "$p"; done)
if [ -n "$faltan" ]; then
    apt-get update
    DEBIAN_FRONTEND=noninteractive apt-get install -y $faltan
fi

# The Windows spooler's stand-in (stubs/winspool): a folder a printer, "POS" among them.
if [ ! /usr/local/lib/libwinspool.so -nt "$stubs/winspool/winspool.c" ]; then
    gcc -Wall -shared -fPIC -O2 -o /usr/local/lib/libwinspool.so "$stubs/winspool/winspool.c"
fi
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

# The web services' stand-in (stubs/servicios.py): their host names point at this machine, and
# the HTTPS one has a certificate from a test CA that the system, and so Mono, trusts.
grep -q " tipodecambio.paginasweb.cr " /etc/hosts ||
    echo "127.0.0.1 tipodecambio.paginasweb.cr worldtimeapi.org membresias.example clients3.google.com" >> /etc/hosts
certificados=/var/lib/comun-stubs
if [ ! -f /usr/local/share/ca-certificates/comun-pruebas.crt ] || [ ! -f "$certificados/servidor.crt" ]; then
    mkdir -p "$certificados"
    (
        cd "$certificados"
        openssl req -x509 -newkey rsa:2048 -nodes -days 3650 -subj "/CN=Comun pruebas CA" -keyout ca.key -out ca.crt
        openssl req -newkey rsa:2048 -nodes -subj "/CN=tipodecambio.paginasweb.cr" -keyout servidor.key -out servidor.csr
        printf 'subjectAltName=DNS:tipodecambio.paginasweb.cr\nextendedKeyUsage=serverAuth\n' > servidor.ext
        openssl x509 -req -in servidor.csr -CA ca.crt -CAkey ca.key -CAcreateserial -days 825 -extfile servidor.ext -out servidor.crt
    )
    cp "$certificados/ca.crt" /usr/local/share/ca-certificates/comun-pruebas.crt
    update-ca-certificates
fi
if ! escucha 443; then
    nohup /usr/bin/python3 "$stubs/servicios.py" "$certificados/servidor.crt" "$certificados/servidor.key" > "$estado/servicios.log" 2>&1 &
    echo $! > "$estado/servicios.pid"
fi
for i in $(seq 1 50); do escucha 443 && break; sleep 0.2; done

# The FTP server of DescargarArchivoServerNoUsar: Debian's pyftpdlib on 127.0.0.1 with a free port
# (written to $estado/ftp.port), the code's user and password, serving compact/Usuarios/.
ftp=/var/lib/comun-stubs/ftp
mkdir -p "$ftp/compact/Usuarios"
[ -f "$ftp/compact/Usuarios/Usuarios.txt" ] || printf 'usuario;local\nADMIN;01\nJOSÉ PEÑA;02\n' > "$ftp/compact/Usuarios/Usuarios.txt"
if ! { [ -f "$estado/ftp.port" ] && escucha "$(cat "$estado/ftp.port")"; }; then
    puerto=$(/usr/bin/python3 -c 'import socket; s = socket.socket(); s.bind(("127.0.0.1", 0)); print(s.getsockname()[1])')
    echo "$puerto" > "$estado/ftp.port"
    nohup /usr/bin/python3 -m pyftpdlib -i 127.0.0.1 -p "$puerto" -d "$ftp" -u FTP_USER_PLACEHOLDER -P FTP_PASSWORD_PLACEHOLDER > "$estado/ftp.log" 2>&1 &
    echo $! > "$estado/ftp.pid"
fi
for i in $(seq 1 50); do escucha "$(cat "$estado/ftp.port")" && break; sleep 0.2; done
