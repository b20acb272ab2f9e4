#!/usr/bin/env python3
"""Stand-in for the contract SOAP web service (contract.asmx), written from the proxy in
src/CodexContractWS. It answers IsValidContract (SOAP 1.1) with a refusal that names the
contract code it was sent: the contract check is a licence check, and this stand-in always
refuses, whatever the code, user or password. Any other action gets a SOAP fault.
Listens on 127.0.0.1 only. Usage: python3 stubs/contractws.py [--port 18081]"""
import argparse
import http.server
import xml.etree.ElementTree as ET
from xml.sax.saxutils import escape

SOAP = "http://schemas.xmlsoap.org/soap/envelope/"
TEMPURI = "http://tempuri.org/"

ENVELOPE = ('<?xml version="1.0" encoding="utf-8"?>'
            '<soap:Envelope xmlns:soap="' + SOAP + '"><soap:Body>{}</soap:Body></soap:Envelope>')


class Handler(http.server.BaseHTTPRequestHandler):
    def do_POST(self):
        body = self.rfile.read(int(self.headers.get("Content-Length", 0)))
        action = self.headers.get("SOAPAction", "").strip('"')
        if action == TEMPURI + "IsValidContract":
            code = ET.fromstring(body).findtext(".//{%s}code" % TEMPURI) or ""
            result = ('<IsValidContractResponse xmlns="' + TEMPURI + '"><IsValidContractResult>'
                      '<Message>Contrato {} não autorizado.</Message><Status>Erro</Status>'
                      '</IsValidContractResult></IsValidContractResponse>').format(escape(code))
            self.reply(200, result)
        else:
            self.reply(500, '<soap:Fault><faultcode>soap:Client</faultcode>'
                            '<faultstring>Ação não reconhecida: {}</faultstring></soap:Fault>'.format(escape(action)))

    def reply(self, status, body):
        data = ENVELOPE.format(body).encode("utf-8")
        self.send_response(status)
        self.send_header("Content-Type", "text/xml; charset=utf-8")
        self.send_header("Content-Length", str(len(data)))
        self.end_headers()
        self.wfile.write(data)


if __name__ == "__main__":
    parser = argparse.ArgumentParser(description=__doc__)
    parser.add_argument("--port", type=int, default=18081)
    http.server.ThreadingHTTPServer(("127.0.0.1", parser.parse_args().port), Handler).serve_forever()
