#!/usr/bin/env python3
"""Stand-in for the TSIOController SOAP service (ASMX, http://tempuri.org/) that TSNavisionService routes to.

Usage: tsio_server.py [port] [folder]   (127.0.0.1, default 8084, a temp folder)

ReceiveDocument(inputParam, document): the document is stored as <TrackingId>.xml with its routing
parameters beside it as <TrackingId>.route.xml, and the answer is <Node><Status>OK ...</Status></Node>.
A document it cannot read (not XML, or a root without content) or a missing database gives a Status
that starts with ERROR.
"""
import os, re, sys, tempfile, http.server
import xml.etree.ElementTree as ET

SOAP = "http://schemas.xmlsoap.org/soap/envelope/"
NS = "http://tempuri.org/"


def answer(status):
    node = ET.Element("Node")
    ET.SubElement(node, "Status").text = status
    return (f'<?xml version="1.0" encoding="utf-8"?><soap:Envelope xmlns:soap="{SOAP}"><soap:Body>'
            f'<ReceiveDocumentResponse xmlns="{NS}"><ReceiveDocumentResult>{ET.tostring(node, encoding="unicode")}'
            f'</ReceiveDocumentResult></ReceiveDocumentResponse></soap:Body></soap:Envelope>')


def receive(route, document):
    tracking = route.findtext("TrackingId") or ""
    if not re.fullmatch(r"[0-9A-Za-z-]+", tracking):
        return "ERROR: TrackingId is missing"
    if not (route.findtext("DatabaseName") or "").strip():
        return "ERROR: no database to deliver the document to"
    try:
        root = ET.fromstring(document.encode("utf-8"))
    except ET.ParseError as error:
        return f"ERROR: the document is not XML: {error}"
    if len(root) == 0:
        return f"ERROR: the document {root.tag} has no content"
    with open(os.path.join(FOLDER, tracking + ".xml"), "w", encoding="utf-8") as f:
        f.write(document)
    ET.ElementTree(route).write(os.path.join(FOLDER, tracking + ".route.xml"), encoding="utf-8")
    return f"OK: {root.tag.rsplit('}', 1)[-1]} from {route.findtext('FromEANNumber')} to {route.findtext('ToEANNumber')} " \
           f"stored for {route.findtext('SqlServerName')}/{route.findtext('DatabaseName')}"


class Handler(http.server.BaseHTTPRequestHandler):
    def do_POST(self):
        body = self.rfile.read(int(self.headers.get("Content-Length", 0)))
        try:
            call = ET.fromstring(body).find(f"{{{SOAP}}}Body/{{{NS}}}ReceiveDocument")
            route = call.find(f"{{{NS}}}inputParam/TSRoot")
            document = call.findtext(f"{{{NS}}}document") or ""
            status = receive(route, document) if route is not None else "ERROR: inputParam has no TSRoot"
        except (ET.ParseError, AttributeError):
            status = "ERROR: not a ReceiveDocument call"
        data = answer(status).encode("utf-8")
        self.send_response(200)
        self.send_header("Content-Type", "text/xml; charset=utf-8")
        self.send_header("Content-Length", str(len(data)))
        self.end_headers()
        self.wfile.write(data)

    def log_message(self, *args):
        pass


if __name__ == "__main__":
    port = int(sys.argv[1]) if len(sys.argv) > 1 else 8084
    FOLDER = sys.argv[2] if len(sys.argv) > 2 else tempfile.mkdtemp(prefix="tsio-")
    os.makedirs(FOLDER, exist_ok=True)
    server = http.server.ThreadingHTTPServer(("127.0.0.1", port), Handler)
    print(f"Listening at http://127.0.0.1:{port}/TSIOController.asmx (folder {FOLDER})", flush=True)
    server.serve_forever()
