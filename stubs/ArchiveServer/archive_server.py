"""Stand-in for the document-archive web service (the SOAP service ElleRio's BoligmappaApiClient
calls). Listens on 127.0.0.1 and answers the operations the program uses -- IsAvailable,
LookupPropertyByAddress, LookupPropertyByMatrikkel, GetPlantByBoligmappaNumber,
GetDocumentsByPlantId and SendDocument -- from its own small store: the properties and their
plants come from the data file it ships (properties.json), the documents it is sent are kept in
the store folder (the file and an index.json) and listed back. Every call must carry a
UserAuthentication header with a user name.

Usage: python3 archive_server.py [--port N] [--store DIR] [--data FILE]
  defaults: port 8732, store ~/FebDok/ArchiveStore, data properties.json beside this file;
  --port 0 picks a free port. The port is printed on the first line of stdout.
The program finds the service through the user setting EdokUrl (Mono registry, HKCU
Software/FebDok), e.g. http://127.0.0.1:8732/BoligmappaApi.asmx."""
import argparse
import base64
import datetime
import json
import os
import sys
import threading
import xml.etree.ElementTree as ET
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from xml.sax.saxutils import escape

NS = "http://webservice.boligmappa.no/BoligmappaApi.asmx"
SOAP = "http://schemas.xmlsoap.org/soap/envelope/"
HERE = os.path.dirname(os.path.abspath(__file__))


class Store:
    def __init__(self, data_file, folder):
        with open(data_file, encoding="utf-8") as f:
            self.properties = json.load(f)["properties"]
        self.folder = folder
        os.makedirs(folder, exist_ok=True)
        self.index_file = os.path.join(folder, "index.json")
        self.lock = threading.Lock()
        self.documents = []
        if os.path.exists(self.index_file):
            with open(self.index_file, encoding="utf-8") as f:
                self.documents = json.load(f)

    def by_address(self, street, house, zip_code, city, knr):
        def match(p):
            if street and p["StreetName"].lower() != street.lower():
                return False
            if house and p["HouseNumber"].lower() != house.lower():
                return False
            if zip_code and p["ZipCode"] != zip_code:
                return False
            if not zip_code and city and p["City"].lower() != city.lower():
                return False
            return not knr or p["Knr"] == knr
        return [p for p in self.properties if street and match(p)]

    def by_matrikkel(self, knr, gnr, bnr, fnr, snr):
        # Leasehold and section number 0 mean "any".
        return [p for p in self.properties
                if p["Knr"] == knr and p["Gnr"] == gnr and p["Bnr"] == bnr
                and (not fnr or p["Fnr"] == fnr) and (not snr or p["Snr"] == snr)]

    def by_number(self, number):
        return next((p for p in self.properties if p["BoligmappaNumber"] == number), None)

    def by_plant(self, plant_id):
        return next((p for p in self.properties if p["PlantId"] == plant_id), None)

    def documents_of(self, plant_id):
        with self.lock:
            return [d for d in self.documents if d["PlantId"] == plant_id]

    def add_document(self, plant_id, title, file_name, content, order_number):
        with self.lock:
            doc_id = max([d["Id"] for d in self.documents] + [0]) + 1
            folder = os.path.join(self.folder, str(plant_id))
            os.makedirs(folder, exist_ok=True)
            name = "%d_%s" % (doc_id, os.path.basename(file_name or "document"))
            with open(os.path.join(folder, name), "wb") as f:
                f.write(content)
            doc = {"Id": doc_id, "PlantId": plant_id, "Title": title, "FileName": file_name, "FileSize": len(content),
                   "OrderNumber": order_number, "Created": datetime.datetime.now().replace(microsecond=0).isoformat()}
            self.documents.append(doc)
            with open(self.index_file, "w", encoding="utf-8") as f:
                json.dump(self.documents, f, indent=1)
            return doc


def text(parent, name):
    el = parent.find("{%s}%s" % (NS, name)) if parent is not None else None
    return (el.text or "") if el is not None else ""


def number(parent, name):
    try:
        return int(text(parent, name) or 0)
    except ValueError:
        return 0


def element(name, value):
    if value is None:
        return "<%s />" % name
    if isinstance(value, bool):
        value = "true" if value else "false"
    return "<%s>%s</%s>" % (name, escape(str(value)), name)


def plant_xml(p, tag="Plant"):
    return ("<%s>" % tag + element("PlantId", p["PlantId"]) + element("BoligmappaNumber", p["BoligmappaNumber"])
            + "<Address>" + element("StreetName", p["StreetName"]) + element("HouseNumber", p["HouseNumber"])
            + element("ZipCode", p["ZipCode"]) + element("City", p["City"]) + "</Address>"
            + element("StreetAddress", "%s %s" % (p["StreetName"], p["HouseNumber"]))
            + "<Matrikkel>" + "".join(element(k, p[k]) for k in ("Knr", "Gnr", "Bnr", "Fnr", "Snr")) + "</Matrikkel>"
            + element("Latitude", p["Latitude"]) + element("Longitude", p["Longitude"])
            + element("PropertyCategory", p["PropertyCategory"])
            + element("OwnerFirstName", p["OwnerFirstName"]) + element("OwnerLastName", p["OwnerLastName"]) + "</%s>" % tag)


def document_xml(d):
    return ("<Document>" + element("Id", d["Id"]) + element("Title", d["Title"]) + element("FileName", d["FileName"])
            + element("Created", d["Created"]) + element("FileSize", d["FileSize"])
            + element("OrderNumber", d["OrderNumber"]) + "</Document>")


class Fault(Exception):
    pass


def answer(store, operation, request):
    if operation == "IsAvailable":
        return element("IsAvailableResult", True)
    if operation == "LookupPropertyByAddress":
        address = request.find("{%s}address" % NS)
        found = store.by_address(text(address, "StreetName"), text(address, "HouseNumber"), text(address, "ZipCode"),
                                 text(address, "City"), number(request, "municipalityNumber"))
        return "<LookupPropertyByAddressResult>%s</LookupPropertyByAddressResult>" % "".join(plant_xml(p) for p in found)
    if operation == "LookupPropertyByMatrikkel":
        m = request.find("{%s}matrikkel" % NS)
        found = store.by_matrikkel(number(m, "Knr"), number(m, "Gnr"), number(m, "Bnr"), number(m, "Fnr"), number(m, "Snr"))
        return "<LookupPropertyByMatrikkelResult>%s</LookupPropertyByMatrikkelResult>" % "".join(plant_xml(p) for p in found)
    if operation == "GetPlantByBoligmappaNumber":
        p = store.by_number(text(request, "boligmappaNumber"))
        return plant_xml(p, "GetPlantByBoligmappaNumberResult") if p else ""
    if operation == "GetDocumentsByPlantId":
        docs = store.documents_of(number(request, "plantId"))
        return "<GetDocumentsByPlantIdResult>%s</GetDocumentsByPlantIdResult>" % "".join(document_xml(d) for d in docs)
    if operation == "SendDocument":
        plant_id = number(request, "plantId")
        doc = request.find("{%s}document" % NS)
        if store.by_plant(plant_id) is None:
            status = element("Success", False) + element("DocumentId", 0) + element("Message", "Unknown plant %d" % plant_id)
        elif doc is None or not text(doc, "FileContent"):
            status = element("Success", False) + element("DocumentId", 0) + element("Message", "No file content")
        else:
            d = store.add_document(plant_id, text(doc, "Title"), text(doc, "FileName"), base64.b64decode(text(doc, "FileContent")),
                                   text(doc, "OrderNumber"))
            status = element("Success", True) + element("DocumentId", d["Id"]) + element("Message", "Stored")
        return "<SendDocumentResult>%s</SendDocumentResult>" % status
    raise Fault("Operation %s is not served by this stand-in" % operation)


class Handler(BaseHTTPRequestHandler):
    # HTTP/1.1 keeps the client's connection open between calls (and answers its 100-continue).
    protocol_version = "HTTP/1.1"
    store = None

    def do_POST(self):
        body = self.rfile.read(int(self.headers.get("Content-Length", 0)))
        try:
            envelope = ET.fromstring(body)
            header = envelope.find("{%s}Header" % SOAP)
            auth = header.find("{%s}UserAuthentication" % NS) if header is not None else None
            if auth is None or not text(auth, "UserName"):
                raise Fault("UserAuthentication with a user name is required")
            request = list(envelope.find("{%s}Body" % SOAP))[0]
            operation = request.tag.split("}")[-1]
            result = answer(self.store, operation, request)
            reply = '<%sResponse xmlns="%s">%s</%sResponse>' % (operation, NS, result, operation)
            status = 200
        except (Fault, ET.ParseError, IndexError, AttributeError) as e:
            reply = "<soap:Fault><faultcode>soap:Client</faultcode><faultstring>%s</faultstring></soap:Fault>" % escape(str(e))
            status = 500
        data = ('<?xml version="1.0" encoding="utf-8"?><soap:Envelope xmlns:soap="%s"><soap:Body>%s</soap:Body></soap:Envelope>'
                % (SOAP, reply)).encode("utf-8")
        self.send_response(status)
        self.send_header("Content-Type", "text/xml; charset=utf-8")
        self.send_header("Content-Length", str(len(data)))
        self.end_headers()
        self.wfile.write(data)

    def log_message(self, format, *args):
        pass


def main():
    parser = argparse.ArgumentParser(description=__doc__.splitlines()[0])
    parser.add_argument("--port", type=int, default=8732)
    parser.add_argument("--store", default=os.path.join(os.path.expanduser("~"), "FebDok", "ArchiveStore"))
    parser.add_argument("--data", default=os.path.join(HERE, "properties.json"))
    args = parser.parse_args()
    Handler.store = Store(args.data, args.store)
    server = ThreadingHTTPServer(("127.0.0.1", args.port), Handler)
    print(server.server_address[1], flush=True)
    server.serve_forever()


if __name__ == "__main__":
    sys.exit(main())
