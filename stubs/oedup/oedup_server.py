#!/usr/bin/env python3
"""Stand-in for the Oedup exchange service that NSCISInvoker delivers its data streams to.

Usage: oedup_server.py [port] [user] [password] [folder]   (127.0.0.1, default 8083 cis cis-secret, a temp folder)

Every request needs HTTP basic credentials (a 401 challenge first, as the .NET clients expect).
  POST /OdupService.asmx  SOAP 1.1 (urn:oedup:service): GetUploadURL answers a fresh upload URL;
                          Send(partnerAgreement, reference, description, receiverId) records the delivery
  POST /upload/{token}    the file (its name from Content-Disposition), stored in the folder; answers its reference
  GET  /deliveries        the recorded deliveries, one line each: reference receiverId partnerAgreement file
"""
import base64, http.server, os, re, sys, tempfile, threading, uuid
import xml.etree.ElementTree as ET

NS = "urn:oedup:service"
SOAP = "http://schemas.xmlsoap.org/soap/envelope/"
tokens, files, deliveries = set(), {}, []   # open upload tokens; reference -> file name; delivery lines
lock = threading.Lock()


def envelope(body):
    return f'<?xml version="1.0" encoding="utf-8"?><soap:Envelope xmlns:soap="{SOAP}"><soap:Body>{body}</soap:Body></soap:Envelope>'


def fault(text):
    return envelope(f"<soap:Fault><faultcode>soap:Client</faultcode><faultstring>{text}</faultstring></soap:Fault>")


class Handler(http.server.BaseHTTPRequestHandler):
    def answer(self, status, body, content_type="text/xml; charset=utf-8", headers=()):
        data = body.encode("utf-8")
        self.send_response(status)
        for name, value in headers:
            self.send_header(name, value)
        self.send_header("Content-Type", content_type)
        self.send_header("Content-Length", str(len(data)))
        self.end_headers()
        self.wfile.write(data)

    def authorized(self):
        expected = "Basic " + base64.b64encode(f"{USER}:{PASSWORD}".encode()).decode()
        if self.headers.get("Authorization") == expected:
            return True
        self.rfile.read(int(self.headers.get("Content-Length", 0)))
        self.answer(401, "Unauthorized", "text/plain", [("WWW-Authenticate", 'Basic realm="oedup"')])
        return False

    def do_GET(self):
        if not self.authorized():
            return
        if self.path == "/deliveries":
            with lock:
                return self.answer(200, "".join(line + "\n" for line in deliveries), "text/plain")
        self.answer(404, "Not Found", "text/plain")

    def do_POST(self):
        if not self.authorized():
            return
        body = self.rfile.read(int(self.headers.get("Content-Length", 0)))
        if self.path.startswith("/upload/"):
            token = self.path[len("/upload/"):]
            name = re.search(r"filename=\"?([^\";]+)", self.headers.get("Content-Disposition", ""))
            with lock:
                if token not in tokens:
                    return self.answer(404, "Unknown or used upload URL", "text/plain")
                if not name or os.path.basename(name.group(1)) != name.group(1):
                    return self.answer(400, "Content-Disposition filename is missing or not a plain name", "text/plain")
                tokens.discard(token)
                reference = str(uuid.uuid4())
                files[reference] = name.group(1)
            with open(os.path.join(FOLDER, name.group(1)), "wb") as f:
                f.write(body)
            return self.answer(200, reference, "text/plain")
        if self.path != "/OdupService.asmx":
            return self.answer(404, "Not Found", "text/plain")
        action = self.headers.get("SOAPAction", "").strip('"')
        try:
            call = ET.fromstring(body).find(f"{{{SOAP}}}Body")[0]
        except (ET.ParseError, IndexError, TypeError):
            return self.answer(500, fault("Not a SOAP envelope"))
        if action == f"{NS}/GetUploadURL":
            token = uuid.uuid4().hex
            with lock:
                tokens.add(token)
            url = f"http://127.0.0.1:{PORT}/upload/{token}"
            return self.answer(200, envelope(f'<GetUploadURLResponse xmlns="{NS}"><GetUploadURLResult>{url}</GetUploadURLResult></GetUploadURLResponse>'))
        if action == f"{NS}/Send":
            value = lambda name: (call.findtext(f"{{{NS}}}{name}") or "").strip()
            reference, receiver, partner = value("reference"), value("receiverId"), value("partnerAgreement")
            with lock:
                if reference not in files:
                    return self.answer(500, fault(f"Unknown reference {reference}"))
                deliveries.append(f"{reference} {receiver} {partner} {files[reference]}")
            return self.answer(200, envelope(f'<SendResponse xmlns="{NS}"><SendResult>{reference}</SendResult></SendResponse>'))
        self.answer(500, fault(f"Unknown action {action}"))

    def log_message(self, *args):
        pass


if __name__ == "__main__":
    PORT = int(sys.argv[1]) if len(sys.argv) > 1 else 8083
    USER = sys.argv[2] if len(sys.argv) > 2 else "cis"
    PASSWORD = sys.argv[3] if len(sys.argv) > 3 else "cis-secret"
    FOLDER = sys.argv[4] if len(sys.argv) > 4 else tempfile.mkdtemp(prefix="oedup-")
    os.makedirs(FOLDER, exist_ok=True)
    server = http.server.ThreadingHTTPServer(("127.0.0.1", PORT), Handler)
    print(f"Listening at http://127.0.0.1:{PORT}/OdupService.asmx (folder {FOLDER})", flush=True)
    server.serve_forever()
