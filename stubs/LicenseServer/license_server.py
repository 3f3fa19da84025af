#!/usr/bin/env python3
"""Stand-in for the licence web service (SOAP 1.1, namespace http://ws.garravio.no/ls) that
022_VelnoTia's LsClient proxies and 019_FebUpdate call: HelloWorld and AnswerEncryptedRequest.

It refuses every request with a SOAP fault (HTTP 500). It hands out no licence, key, company,
support or update data. It reads the request only to name it in the refusal: the request is a
ServiceRequest as XML, sent as Base64 text (VelnoTia.NlsLogic.Encrypter.InternalEncrypter).

Start:  python3 stubs/LicenseServer/license_server.py [--port 8731]
        (--port 0 takes a free port; the first line printed is "listening on 127.0.0.1:PORT")
The client finds it through the registry value LicenseServerUrl under
HKCU\\Software\\FEBDOK\\License, e.g. http://127.0.0.1:8731/ls/LicenseService.asmx
"""
import argparse
import base64
import binascii
import sys
import xml.etree.ElementTree as ET
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from xml.sax.saxutils import escape

LS_NS = "http://ws.garravio.no/ls"

FAULT = """<?xml version="1.0" encoding="utf-8"?>
<soap:Envelope xmlns:soap="http://schemas.xmlsoap.org/soap/envelope/">
  <soap:Body>
    <soap:Fault>
      <faultcode>soap:Server</faultcode>
      <faultstring>{}</faultstring>
      <detail />
    </soap:Fault>
  </soap:Body>
</soap:Envelope>
"""


def describe(body):
    """Names the refused operation and, for AnswerEncryptedRequest, the RequestType."""
    try:
        root = ET.fromstring(body)
    except ET.ParseError:
        return "unreadable request"
    for element in root.iter():
        if element.tag == "{%s}HelloWorld" % LS_NS:
            return "HelloWorld"
        if element.tag == "{%s}encryptedRequest" % LS_NS:
            try:
                request = ET.fromstring(base64.b64decode(element.text or ""))
            except (binascii.Error, ET.ParseError, ValueError):
                return "AnswerEncryptedRequest (unreadable request)"
            return "AnswerEncryptedRequest %s for licence '%s'" % (
                request.findtext("RequestType") or "?", request.findtext("LicenseNumber") or "")
    return "unknown operation"


class Handler(BaseHTTPRequestHandler):
    def do_POST(self):
        length = int(self.headers.get("Content-Length") or 0)
        what = describe(self.rfile.read(length))
        self.log_message("refused %s", what)
        reply = FAULT.format(escape("License service refused the request: " + what)).encode("utf-8")
        self.send_response(500)
        self.send_header("Content-Type", "text/xml; charset=utf-8")
        self.send_header("Content-Length", str(len(reply)))
        self.end_headers()
        self.wfile.write(reply)

    def do_GET(self):
        self.send_error(404)


def main():
    parser = argparse.ArgumentParser(description=__doc__.splitlines()[0])
    parser.add_argument("--port", type=int, default=8731)
    args = parser.parse_args()
    server = ThreadingHTTPServer(("127.0.0.1", args.port), Handler)
    print("listening on 127.0.0.1:%d" % server.server_address[1], flush=True)
    try:
        server.serve_forever()
    except KeyboardInterrupt:
        pass
    finally:
        server.server_close()


if __name__ == "__main__":
    sys.exit(main())
