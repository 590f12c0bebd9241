"""Stand-in for the four web services that Utilidades.ConexionesYConversiones.cs calls, which this
machine cannot reach: the exchange rate (tipodecambio.paginasweb.cr, HTTPS), the world time
(worldtimeapi.org), the membership service (membresias.example, a billing service: it answers
unpaid, "02", whoever asks) and the connection check (clients3.google.com/generate_204).

One server on 127.0.0.1, port 80 and port 443 with TLS, answering by host and path; the setup points
those host names here through /etc/hosts. As web servers do, it gzips a body when the request
accepts gzip. Usage: servicios.py CERTIFICADO LLAVE
"""
import csv
import gzip
import json
import os
import re
import ssl
import sys
import threading
from datetime import datetime, timedelta, timezone
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer

# The rates by date, from the table kept beside this file.
with open(os.path.join(os.path.dirname(os.path.abspath(__file__)), 'tipocambio.csv'), newline='') as archivo:
    TIPOS_CAMBIO = {fila['fecha']: fila for fila in csv.DictReader(archivo)}

COSTA_RICA = timezone(timedelta(hours=-6))


def tipo_cambio(ruta):
    partes = re.fullmatch(r'/api/(\d{1,2})/(\d{1,2})/(\d{4})', ruta)
    if not partes:
        return None
    dia, mes, anno = (int(p) for p in partes.groups())
    fila = TIPOS_CAMBIO.get('%04d-%02d-%02d' % (anno, mes, dia))
    if fila is None:
        return None
    return 200, 'application/json', json.dumps({'compra': float(fila['compra']), 'venta': float(fila['venta'])})


def hora(ruta):
    if ruta != '/api/timezone/America/Costa_Rica':
        return None
    ahora = datetime.now(COSTA_RICA)
    return 200, 'application/json', json.dumps({'timezone': 'America/Costa_Rica', 'utc_offset': '-06:00',
                                                'datetime': ahora.isoformat(timespec='microseconds')})


def membresia(ruta):
    if ruta != '/api/sistema/externo/Cliente/ObtenerEstado':
        return None
    return 200, 'text/plain', '02'


def conexion(ruta):
    return (204, None, '') if ruta == '/generate_204' else None


SERVICIOS = {
    'tipodecambio.paginasweb.cr': tipo_cambio,
    'worldtimeapi.org': hora,
    'membresias.example': membresia,
    'clients3.google.com': conexion,
}


class Manejador(BaseHTTPRequestHandler):
    protocol_version = 'HTTP/1.1'

    def do_GET(self):
        host = (self.headers.get('Host') or '').split(':')[0].lower()
        servicio = SERVICIOS.get(host)
        respuesta = servicio(self.path.split('?')[0]) if servicio else None
        estado, tipo, cuerpo = respuesta or (404, 'text/plain', 'no encontrado')
        datos = cuerpo.encode('utf-8')
        self.send_response(estado)
        if tipo:
            self.send_header('Content-Type', tipo + '; charset=utf-8')
        if datos and 'gzip' in (self.headers.get('Accept-Encoding') or ''):
            datos = gzip.compress(datos)
            self.send_header('Content-Encoding', 'gzip')
        if estado != 204:
            self.send_header('Content-Length', str(len(datos)))
        self.end_headers()
        if estado != 204:
            self.wfile.write(datos)


def main():
    certificado, llave = sys.argv[1], sys.argv[2]
    http = ThreadingHTTPServer(('127.0.0.1', 80), Manejador)
    https = ThreadingHTTPServer(('127.0.0.1', 443), Manejador)
    contexto = ssl.SSLContext(ssl.PROTOCOL_TLS_SERVER)
    contexto.load_cert_chain(certificado, llave)
    https.socket = contexto.wrap_socket(https.socket, server_side=True)
    threading.Thread(target=http.serve_forever, daemon=True).start()
    https.serve_forever()


if __name__ == '__main__':
    main()
