#!/usr/bin/python3
"""Stand-in for the EFI FTP gateway that EFISendController uploads claims to (python3-pyftpdlib, python3-openssl).

Usage: efi_ftp_gateway.py [port] [user] [password] [folder] [certificate]
  (127.0.0.1, default 2121 efi efi-secret, a temp folder, /etc/ssl/efi-gateway/server.pem made by .ci/setup)

FTP over explicit TLS only, for the control and the data connections; a session without a client
certificate is refused, and the subject of the one presented is logged at login.

For each uploaded file "name" it writes, beside it, the status files that the Handler fetches:
  name_status0.xml  received
  name_status1.xml  checked: the document is a MFFordringIndberet_I with FordringAktion, or the errors
  name_status2.xml  one MFAktionStruktur per FordringAktion, taken in (MODTAGET)
  name_status3.xml  the same actions done (UDFOERT), each with a claim identifier of the gateway
  name_status4.xml  the errors of the actions that could not be done
"""
import itertools, os, sys, tempfile
import xml.etree.ElementTree as ET
from pyftpdlib.authorizers import DummyAuthorizer
from OpenSSL import SSL
from pyftpdlib.handlers import TLS_FTPHandler
from pyftpdlib.servers import FTPServer

WS = "urn:oio:skat:efi:ws:1.0.1"
EFI = "urn:oio:skat:efi:1.0.0"
HEADER = "http://rep.oio.dk/skat.dk/basis/kontekst/xml/schemas/2006/09/01/"
claim_numbers = itertools.count(700001)
ET.register_namespace("ws", WS)
ET.register_namespace("efi", EFI)
ET.register_namespace("ho", HEADER)


def element(tag, *children, text=None):
    node = ET.Element(tag)
    node.text = text
    node.extend(children)
    return node


def error(code, message, resolution):
    return element("error", element("error.code", text=code), element("error.message", text=message),
                   element("error.resolution", text=resolution))


def local(tag):
    return tag.rsplit("}", 1)[-1]


def statuses(name, data):
    """The five status documents of an uploaded file."""
    status0 = element("Status0", element("status.code", text="MODTAGET"), element("FileName", text=name))
    try:
        root = ET.fromstring(data)
    except ET.ParseError as exc:
        errors = [error("XML", f"The file is not XML: {exc}", "Send a well-formed MFFordringIndberet_I document")]
        return [status0, element("Status1", element("status.code", text="AFVIST"), *errors),
                element("Status2"), element("Status3"), element("Status4", *errors)]
    actions = [node for node in root.iter() if local(node.tag) == "FordringAktion"]
    errors = []
    if local(root.tag) != "MFFordringIndberet_I":
        errors.append(error("ROOT", f"Unexpected document {local(root.tag)}", "The root must be MFFordringIndberet_I"))
    elif not actions:
        errors.append(error("EMPTY", "The document has no FordringAktion", "Add at least one FordringAktion"))
    status1 = element("Status1", element("status.code", text="AFVIST" if errors else "GODKENDT"), *errors)
    taken, done, failed = [], [], list(errors)
    for number, action in enumerate(actions, 1):
        kind = next((local(child.tag) for child in action.iter() if local(child.tag).endswith("FordringAktion")
                     and child is not action), "")
        reference = next((child.text for child in action.iter() if local(child.tag) == "FordringFordringHaverReference"), None)

        def structure(status, *extra):
            return element(f"{{{WS}}}MFAktionStruktur", *extra,
                           element(f"{{{EFI}}}FordringFordringHaverReference", text=reference or ""),
                           element(f"{{{EFI}}}ModtagFordringAktionIdentifikator", text=str(number)),
                           element(f"{{{EFI}}}ModtagFordringAktionKode", text=kind.replace("FordringAktion", "") or "Ukendt"),
                           element(f"{{{EFI}}}ModtagFordringAktionStatusKode", text=status))
        taken.append(structure("MODTAGET"))
        if reference and kind:
            done.append(structure("UDFOERT", element(f"{{{EFI}}}FordringInddrivelseFordringIdentifikator", text=str(next(claim_numbers)))))
        else:
            done.append(structure("AFVIST", element(f"{{{EFI}}}ModtagFordringAktionAfvistTekst", text="Reference or action missing")))
            failed.append(element(f"{{{HEADER}}}FejlTekst", text=f"FordringAktion {number}: reference or action missing"))
    return [status0, status1, element("Status2", *taken), element("Status3", *done), element("Status4", *failed)]


class GatewayHandler(TLS_FTPHandler):
    tls_control_required = True
    tls_data_required = True

    def on_login(self, username):
        subject = self.socket.get_peer_certificate().get_subject()
        print(f"{username} logged in with the client certificate CN={subject.CN}", flush=True)

    def on_file_received(self, path):
        folder, name = os.path.split(path)
        if "_status" in name:
            return
        with open(path, "rb") as f:
            data = f.read()
        for number, status in enumerate(statuses(name, data)):
            ET.ElementTree(status).write(os.path.join(folder, f"{name}_status{number}.xml"), encoding="utf-8", xml_declaration=True)


if __name__ == "__main__":
    port = int(sys.argv[1]) if len(sys.argv) > 1 else 2121
    user = sys.argv[2] if len(sys.argv) > 2 else "efi"
    password = sys.argv[3] if len(sys.argv) > 3 else "efi-secret"
    folder = sys.argv[4] if len(sys.argv) > 4 else tempfile.mkdtemp(prefix="efi-gateway-")
    certificate = sys.argv[5] if len(sys.argv) > 5 else "/etc/ssl/efi-gateway/server.pem"
    os.makedirs(os.path.join(folder, "indbakke"), exist_ok=True)
    context = SSL.Context(SSL.TLS_SERVER_METHOD)
    context.use_certificate_chain_file(certificate)
    context.use_privatekey_file(certificate)
    # any client certificate is taken (the test certificates are self-signed); none is refused
    context.set_verify(SSL.VERIFY_PEER | SSL.VERIFY_FAIL_IF_NO_PEER_CERT, lambda connection, x509, error, depth, ok: True)
    GatewayHandler.ssl_context = context
    authorizer = DummyAuthorizer()
    authorizer.add_user(user, password, folder, perm="elradfmw")
    GatewayHandler.authorizer = authorizer
    GatewayHandler.passive_ports = range(60000, 60100)
    server = FTPServer(("127.0.0.1", port), GatewayHandler)
    print(f"Listening at ftp://127.0.0.1:{port}/ (explicit TLS, folder {folder})", flush=True)
    server.serve_forever()
