#!/usr/bin/env python3
"""Stand-in for the two servers TwainScanner talks to, which can't be had here:
the records web service (SOAP ProcessSimpleId) and the upload API (POST /api/upload).

It listens on 127.0.0.1:8085 and is used as the client's HTTP proxy
(http_proxy=http://127.0.0.1:8085), so the URLs in the program stay as they are.
Records come from records.json beside this file; uploads are stored under the
folder given on the command line:  python3 stubs/server.py STORE
"""
import base64
import binascii
import html
import http.server
import json
import os
import re
import sys
import urllib.parse
from xml.etree import ElementTree

HOST, PORT = "127.0.0.1", 8085
RECORDS = os.path.join(os.path.dirname(os.path.abspath(__file__)), "records.json")
SOAP_ENV = "http://schemas.xmlsoap.org/soap/envelope/"
STORE = None


def inside_store(*parts):
    """The absolute path of parts under the store, or None when it leads out of it."""
    store = os.path.realpath(STORE)
    target = os.path.realpath(os.path.join(store, *parts))
    return target if target.startswith(store + os.sep) else None


def last_stored(record):
    """numf: '<edoc_id>_<N>.jpg' with the highest N stored under the record's Path, or ''."""
    folder = inside_store(record["Path"])
    if not folder or not os.path.isdir(folder):
        return ""
    pattern = re.compile(r"^%s_(\d+)\.jpg$" % re.escape(str(record["edoc_id"])))
    numbers = [int(m.group(1)) for m in map(pattern.match, os.listdir(folder)) if m]
    return "%s_%d.jpg" % (record["edoc_id"], max(numbers)) if numbers else ""


def find_record(record_id):
    with open(RECORDS, encoding="utf-8") as f:
        for record in json.load(f):
            if str(record["id"]) == record_id:
                return record
    return None


def soap_envelope(body):
    return ('<?xml version="1.0" encoding="utf-8"?>'
            '<soap:Envelope xmlns:soap="%s" xmlns:xsi="http://www.w3.org/2001/XMLSchema-instance"'
            ' xmlns:xsd="http://www.w3.org/2001/XMLSchema"><soap:Body>%s</soap:Body></soap:Envelope>'
            % (SOAP_ENV, body))


class Handler(http.server.BaseHTTPRequestHandler):
    protocol_version = "HTTP/1.1"

    def do_POST(self):
        body = self.rfile.read(int(self.headers.get("Content-Length") or 0))
        path = urllib.parse.urlsplit(self.path).path
        if path == "/index.php/api/test_soap":
            self.process_simple_id(body)
        elif path == "/api/upload":
            self.upload(body)
        else:
            self.answer(404, "no such service")

    def answer(self, status, text, content_type="text/plain; charset=utf-8"):
        data = text.encode("utf-8")
        self.send_response(status)
        self.send_header("Content-Type", content_type)
        self.send_header("Content-Length", str(len(data)))
        self.end_headers()
        self.wfile.write(data)

    def process_simple_id(self, body):
        xml = "text/xml; charset=utf-8"
        try:
            ids = [e.text for e in ElementTree.fromstring(body).iter() if e.tag.rsplit("}", 1)[-1] == "id"]
        except ElementTree.ParseError:
            ids = []
        record = find_record((ids[0] or "").strip()) if ids else None
        if record is None:
            fault = ("<soap:Fault><faultcode>soap:Client</faultcode><faultstring>%s</faultstring></soap:Fault>"
                     % html.escape("unknown record id: %s" % (ids[0] if ids else "")))
            self.answer(500, soap_envelope(fault), xml)
            return
        post = {key: record[key] for key in ("edoc_id", "key_id", "doc_table", "title_label", "Path")}
        post["numf"] = last_stored(record)
        result = ('<tns:ProcessSimpleIdResponse xmlns:tns="urn:SimpleService"'
                  ' soap:encodingStyle="http://schemas.xmlsoap.org/soap/encoding/">'
                  '<return xsi:type="xsd:string">%s</return></tns:ProcessSimpleIdResponse>'
                  % html.escape(json.dumps(post, ensure_ascii=False), quote=False))
        self.answer(200, soap_envelope(result), xml)

    def upload(self, body):
        fields = dict(urllib.parse.parse_qsl(body.decode("utf-8", "replace")))
        if not all(fields.get(key) for key in ("home", "path", "name")):
            return self.answer(400, "home, path and name are required")
        prefix = "data:image/jpeg;base64,"
        try:
            if not fields["home"].startswith(prefix):
                raise ValueError
            data = base64.b64decode(fields["home"][len(prefix):], validate=True)
        except (ValueError, binascii.Error):
            return self.answer(400, "home is not a base64 JPEG data URL")
        if fields.get("size") != str(len(data)):
            return self.answer(400, "size does not match the data")
        target = inside_store(fields["path"], fields["name"] + ".jpg")
        if target is None:
            return self.answer(400, "path leads out of the store")
        os.makedirs(os.path.dirname(target), exist_ok=True)
        with open(target, "wb") as f:
            f.write(data)
        self.answer(200, "OK")


def main():
    global STORE
    if len(sys.argv) != 2:
        sys.exit("usage: server.py STORE")
    STORE = sys.argv[1]
    os.makedirs(STORE, exist_ok=True)
    server = http.server.ThreadingHTTPServer((HOST, PORT), Handler)
    print("stub server on http://%s:%d, store %s" % (HOST, PORT, os.path.abspath(STORE)), flush=True)
    server.serve_forever()


if __name__ == "__main__":
    main()
