#!/usr/bin/env python3
"""Stand-in for the e-Boks and Stralfors REST services that DigitalMailInvoker calls.

Usage: eboks_server.py [port] [folder]   (127.0.0.1, default port 8081; the folder keeps what was sent)

  GET  /1/afsendersystem/{sender}/tilmeldinger/{material}?CPR|CVR=n  registration, from registrations.json
  PUT  /2/afsendersystem/{sender}/afsendelser/{document}              a dkal letter: stored, empty answer
  GET  /{sender}/enkeltforsendelse/log/{document}                     the transaction log of a stored letter
"""
import base64, http.server, json, os, re, sys, threading, urllib.parse
import xml.etree.ElementTree as ET

DKAL = "urn:oio:dkal:1.0.0"
FJERNPRINT = "urn:oio:fjernprint:1.0.0"
SAGDOK = "urn:oio:sagdok:3.0.0"
PRICE_PER_PAGE = 0.75
REGISTRATIONS = json.load(open(os.path.join(os.path.dirname(os.path.abspath(__file__)), "registrations.json")))
sent = {}  # (sender, document) -> list of events (type, amount)
lock = threading.Lock()


def dkal_error(code, text):
    return f'<Fejl xmlns="{DKAL}"><FejlKode>{code}</FejlKode><FejlTekst>{text}</FejlTekst></Fejl>'


def pages(pdf):
    return max(1, len(re.findall(rb"/Type\s*/Page(?!s)", pdf)))


class Handler(http.server.BaseHTTPRequestHandler):
    def answer(self, status, body=""):
        data = body.encode("utf-8")
        self.send_response(status)
        self.send_header("Content-Type", "application/xml; charset=utf-8" if body.startswith("<") else "text/plain")
        self.send_header("Content-Length", str(len(data)))
        self.end_headers()
        self.wfile.write(data)

    def route(self):
        url = urllib.parse.urlsplit(self.path)
        return re.sub("/+", "/", url.path).strip("/").split("/"), urllib.parse.parse_qs(url.query)

    def do_GET(self):
        parts, query = self.route()
        if len(parts) == 5 and parts[:2] == ["1", "afsendersystem"] and parts[3] == "tilmeldinger":
            kind = next((k for k in ("CPR", "CVR") if k in query or k.lower() in query), None)
            if kind is None:
                return self.answer(400, dkal_error(1001, "CPR eller CVR mangler"))
            number = (query.get(kind) or query.get(kind.lower()))[0]
            materials = REGISTRATIONS[kind].get(number)
            if materials is None:
                return self.answer(404, dkal_error(1020, f"{kind} {number} findes ikke"))
            return self.answer(200, f'<Tilmeldt xmlns="{DKAL}">{str(parts[4] in materials).lower()}</Tilmeldt>')
        if len(parts) == 4 and parts[1:3] == ["enkeltforsendelse", "log"]:
            with lock:
                events = sent.get((parts[0], parts[3]))
            if events is None:
                return self.answer(404, "Not Found")
            items = "".join(f"<ForsendelseHaendelse><ForsendelseHaendelseTypeKode>{kind}</ForsendelseHaendelseTypeKode>"
                            f"<ForsendelseHaendelseBeloeb>{amount}</ForsendelseHaendelseBeloeb></ForsendelseHaendelse>"
                            for kind, amount in events)
            return self.answer(200, f'<TransaktionslogForsendelse xmlns="{FJERNPRINT}"><TransaktionsParametreO><TransaktionsStatus>'
                                    f'<TransaktionsStatusKode>{events[-1][0]}</TransaktionsStatusKode></TransaktionsStatus></TransaktionsParametreO>'
                                    f'<ForsendelseHaendelseSamling>{items}</ForsendelseHaendelseSamling></TransaktionslogForsendelse>')
        self.answer(404, f'<Fejl xmlns="{SAGDOK}"><StatusKode>404</StatusKode><FejlbeskedTekst>Ukendt adresse {self.path}</FejlbeskedTekst></Fejl>')

    def do_PUT(self):
        parts, _ = self.route()
        body = self.rfile.read(int(self.headers.get("Content-Length", 0)))
        if not (len(parts) == 5 and parts[:2] == ["2", "afsendersystem"] and parts[3] == "afsendelser"):
            return self.answer(404, dkal_error(1000, f"Ukendt adresse {self.path}"))
        try:
            root = ET.fromstring(body)
            letter = base64.b64decode(root.findtext(f"{{{DKAL}}}MeddelelseIndholdData") or "", validate=True)
            attachments = [base64.b64decode(a.findtext(f"{{{DKAL}}}VedhaeftningIndholdData") or "", validate=True)
                           for a in root.iter(f"{{{DKAL}}}Vedhaeftning")]
        except (ET.ParseError, ValueError) as error:
            return self.answer(400, dkal_error(1010, f"Ugyldig afsendelse: {error}"))
        if not letter.startswith(b"%PDF"):
            return self.answer(400, dkal_error(1011, "MeddelelseIndholdData er ikke en PDF"))
        sender, document = parts[2], parts[4]
        if FOLDER:
            with open(os.path.join(FOLDER, f"{sender}_{document}.xml"), "wb") as f:
                f.write(body)
        # Event 1: received, priced by page; event 2: delivered to the mailbox.
        amount = sum(pages(pdf) for pdf in [letter] + attachments) * PRICE_PER_PAGE
        with lock:
            sent[(sender, document)] = [(1, f"{amount:.2f}"), (2, "0.00")]
        self.answer(200)

    def log_message(self, *args):
        pass


if __name__ == "__main__":
    port = int(sys.argv[1]) if len(sys.argv) > 1 else 8081
    FOLDER = sys.argv[2] if len(sys.argv) > 2 else None
    if FOLDER:
        os.makedirs(FOLDER, exist_ok=True)
    server = http.server.ThreadingHTTPServer(("127.0.0.1", port), Handler)
    print(f"Listening at http://127.0.0.1:{port}/", flush=True)
    server.serve_forever()
