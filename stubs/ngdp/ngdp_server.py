#!/usr/bin/env python3
"""Stand-in for the next-generation digital post (NgDP) REST service that NgDPProxy calls.

Usage: ngdp_server.py [port] [api key]   (127.0.0.1, default 8082 and "test-api-key")

Every call must carry the key in its Authorization header.
  POST   /memos/?memo-message-uuid=U      a MeMo message: stored, and a receipt made for it
  GET    /receipts/?page=P&size=N         a page of receipt ids ("content")
  GET    /receipts-bulk/?page=P&size=N    a page of whole receipts ("receipts")
  GET    /receipts/{id}[/?delete=false]   one receipt, deleted once fetched unless delete=false
  DELETE /receipts/{id}                   deletes a receipt
  POST   /validations/                    HTML: 200 when it passes the rule below, else 400 with fieldErrors
  GET    /contacts/?cprNumber=|cvrNumber= the contacts of contacts.json with that number
"""
import datetime, html.parser, http.server, json, os, sys, threading, urllib.parse, uuid
import xml.etree.ElementTree as ET

MEMO = "https://DigitalPost.dk/MeMo-1"
CONTACTS = json.load(open(os.path.join(os.path.dirname(os.path.abspath(__file__)), "contacts.json")))
receipts = {}  # id -> receipt, in the order made
lock = threading.Lock()


def make_receipt(message_uuid, body):
    """A receipt for a posted memo: COMPLETED, or INVALID with the reason when it can't be delivered."""
    receipt = {"id": str(uuid.uuid4()), "transmissionId": str(uuid.uuid4()), "messageUUID": message_uuid,
               "timeStamp": datetime.datetime.now(datetime.timezone.utc).isoformat(timespec="seconds")}
    try:
        root = ET.fromstring(body)
        content = root.findtext(f"{{{MEMO}}}MessageBody/{{{MEMO}}}MainDocument/{{{MEMO}}}File/{{{MEMO}}}content")
        if not content:
            receipt.update(receiptStatus="INVALID", errorCode="MEMO_MAIN_DOCUMENT", errorMessage="The main document has no content")
        else:
            receipt["receiptStatus"] = "COMPLETED"
    except ET.ParseError as error:
        receipt.update(receiptStatus="INVALID", errorCode="MEMO_XML", errorMessage=str(error))
    return receipt


class HtmlRule(html.parser.HTMLParser):
    """The stand-in's own rule: no scripts, no event attributes, and images only as data: URIs."""
    def __init__(self):
        super().__init__()
        self.errors = []

    def handle_starttag(self, tag, attrs):
        if tag == "script":
            self.errors.append({"field": "html", "code": "HTML_SCRIPT", "message": "script is not allowed"})
        for name, value in attrs:
            if name.startswith("on"):
                self.errors.append({"field": "html", "code": "HTML_EVENT", "message": f"{name} on {tag} is not allowed"})
            if tag == "img" and name == "src" and not (value or "").startswith("data:"):
                self.errors.append({"field": "html", "code": "HTML_IMAGE", "message": f"external image {value}"})


class Handler(http.server.BaseHTTPRequestHandler):
    def answer(self, status, data=None):
        body = b"" if data is None else json.dumps(data).encode("utf-8")
        self.send_response(status)
        self.send_header("Content-Type", "application/json")
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)

    def parse(self):
        url = urllib.parse.urlsplit(self.path)
        parts = [part for part in url.path.split("/") if part]
        query = {key: values[0] for key, values in urllib.parse.parse_qs(url.query).items()}
        if self.headers.get("Authorization") != API_KEY:
            self.answer(401, {"code": "UNAUTHORIZED", "message": "Missing or wrong API key"})
            return None, None
        return parts, query

    def page(self, query, items):
        page, size = int(query.get("page", 0)), int(query.get("size", 20))
        return {"number": page, "currentPage": page, "totalElements": len(items),
                "totalPages": (len(items) + size - 1) // size, "items": items[page * size:(page + 1) * size]}

    def do_GET(self):
        parts, query = self.parse()
        if parts is None:
            return
        with lock:
            if parts in (["receipts"], ["receipts-bulk"]):
                page = self.page(query, list(receipts.values()))
                items = page.pop("items")
                if parts == ["receipts"]:
                    page["content"] = [receipt["id"] for receipt in items]
                else:
                    page["receipts"] = items
                return self.answer(200, page)
            if len(parts) == 2 and parts[0] == "receipts":
                receipt = receipts.get(parts[1])
                if receipt is None:
                    return self.answer(404, {"code": "NOT_FOUND", "message": f"Receipt {parts[1]} not found"})
                if query.get("delete", "true") != "false":
                    del receipts[parts[1]]
                return self.answer(200, receipt)
        if parts == ["contacts"]:
            for field in ("cprNumber", "cvrNumber"):
                if field in query:
                    return self.answer(200, {"contacts": [c for c in CONTACTS if c.get(field) == query[field]]})
            return self.answer(400, {"code": "BAD_REQUEST", "message": "cprNumber or cvrNumber is required"})
        self.answer(404, {"code": "NOT_FOUND", "message": self.path})

    def do_POST(self):
        parts, query = self.parse()
        if parts is None:
            return
        body = self.rfile.read(int(self.headers.get("Content-Length", 0)))
        if parts == ["memos"]:
            message_uuid = query.get("memo-message-uuid")
            if not message_uuid:
                return self.answer(400, {"code": "BAD_REQUEST", "message": "memo-message-uuid is required"})
            receipt = make_receipt(message_uuid, body)
            with lock:
                receipts[receipt["id"]] = receipt
            return self.answer(200, {"messageUUID": message_uuid, "transmissionId": receipt["transmissionId"]})
        if parts == ["validations"]:
            rule = HtmlRule()
            rule.feed(body.decode("utf-8", "replace"))
            if rule.errors:
                return self.answer(400, {"fieldErrors": rule.errors})
            return self.answer(200)
        self.answer(404, {"code": "NOT_FOUND", "message": self.path})

    def do_DELETE(self):
        parts, _ = self.parse()
        if parts is None:
            return
        with lock:
            if len(parts) == 2 and parts[0] == "receipts" and receipts.pop(parts[1], None) is not None:
                return self.answer(200)
        self.answer(404, {"code": "NOT_FOUND", "message": self.path})

    def log_message(self, *args):
        pass


if __name__ == "__main__":
    port = int(sys.argv[1]) if len(sys.argv) > 1 else 8082
    API_KEY = sys.argv[2] if len(sys.argv) > 2 else "test-api-key"
    server = http.server.ThreadingHTTPServer(("127.0.0.1", port), Handler)
    print(f"Listening at http://127.0.0.1:{port}/", flush=True)
    server.serve_forever()
