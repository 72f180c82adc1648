#!/usr/bin/env python3
"""Stand-in for the upgrade web service GPSLog asks for new versions (which cannot be had here).

A SOAP 1.1 endpoint (document/literal, namespace http://tempuri.org/) on localhost that takes
POSTs at any path, e.g. http://localhost:8791/UpgradeService.asmx, and answers the two calls
GPSLog's client (src/GPSLog/MMUpgradeService/UpgradeService.cs) makes, from a folder of files:
  GetLastSoftwareVersion  the highest <version> among the files named GPSLog-<version>.zip
                          (dotted numbers, compared by number); empty when there is none
  GetDownloadFileInfo     the address of that file, http://<host>/files/GPSLog-<version>.zip
Any other call gets a SOAP fault. GET /files/<name> serves a file of the folder. The folder is
read again on every request, so files can be added or removed while it runs. Each request is
printed on stderr.

    python3 stubs/upgrade/upgrade_service.py FOLDER [--port 8791]
"""
import argparse, os, re, sys
import xml.etree.ElementTree as ET
from http.server import HTTPServer, BaseHTTPRequestHandler
from xml.sax.saxutils import escape

NS = "http://tempuri.org/"
SOAP = "http://schemas.xmlsoap.org/soap/envelope/"
FILE_NAME = re.compile(r"^GPSLog-(\d+(?:\.\d+)*)\.zip$")


def newest(folder):
    """(version, file name) of the highest version in the folder, or ("", "")."""
    best = ("", "")
    best_key = None
    for name in os.listdir(folder):
        m = FILE_NAME.match(name)
        if m:
            key = [int(part) for part in m.group(1).split(".")]
            while key and key[-1] == 0:
                key.pop()
            if best_key is None or key > best_key:
                best, best_key = (m.group(1), name), key
    return best


def envelope(body):
    return ('<?xml version="1.0" encoding="utf-8"?><soap:Envelope xmlns:soap="%s"><soap:Body>%s'
            '</soap:Body></soap:Envelope>' % (SOAP, body)).encode("utf-8")


class Handler(BaseHTTPRequestHandler):
    folder = "."

    def send(self, status, content_type, data):
        self.send_response(status)
        self.send_header("Content-Type", content_type)
        self.send_header("Content-Length", str(len(data)))
        self.end_headers()
        self.wfile.write(data)

    def do_POST(self):
        body = self.rfile.read(int(self.headers.get("Content-Length", 0)))
        try:
            call = ET.fromstring(body).find("{%s}Body" % SOAP)[0].tag.split("}")[-1]
        except (ET.ParseError, TypeError, IndexError):
            call = ""
        version, name = newest(self.folder)
        if call == "GetLastSoftwareVersion":
            result = version
        elif call == "GetDownloadFileInfo":
            result = "http://%s/files/%s" % (self.headers.get("Host"), name) if name else ""
        else:
            fault = ('<soap:Fault><faultcode>soap:Client</faultcode><faultstring>Unknown call %s</faultstring>'
                     '</soap:Fault>' % escape(call))
            self.send(500, "text/xml; charset=utf-8", envelope(fault))
            return
        sys.stderr.write("%s -> %s\n" % (call, result))
        self.send(200, "text/xml; charset=utf-8",
                  envelope('<%sResponse xmlns="%s"><%sResult>%s</%sResult></%sResponse>'
                           % (call, NS, call, escape(result), call, call)))

    def do_GET(self):
        name = os.path.basename(self.path)
        path = os.path.join(self.folder, name)
        if not self.path.startswith("/files/") or not os.path.isfile(path):
            self.send(404, "text/plain", b"not found")
            return
        with open(path, "rb") as f:
            self.send(200, "application/octet-stream", f.read())


def main():
    parser = argparse.ArgumentParser(description="Stand-in upgrade service")
    parser.add_argument("folder", help="folder holding GPSLog-<version>.zip files")
    parser.add_argument("--port", type=int, default=8791)
    args = parser.parse_args()
    Handler.folder = args.folder
    server = HTTPServer(("localhost", args.port), Handler)
    sys.stderr.write("upgrade service on http://localhost:%d/UpgradeService.asmx, files in %s\n"
                     % (args.port, os.path.abspath(args.folder)))
    sys.stderr.flush()
    server.serve_forever()


if __name__ == "__main__":
    main()
