#!/usr/bin/env python3
"""Stand-in for the maker's usage report server, which can't be had here.

RecordEditorForm posts a report to AppData.ReportServer + "/jy/js.asp" before each save. This
server listens on 127.0.0.1 at the port of the ReportServer address in App.config, prints each
report's decoded form fields on one line and appends that line to reports.log, and answers 200.
Anything else gets 404. Ctrl+C stops it.
"""
import os
import urllib.parse
import xml.etree.ElementTree as ET
from http.server import BaseHTTPRequestHandler, HTTPServer

CONFIG = os.path.join(os.path.dirname(os.path.abspath(__file__)), "..", "App.config")
ADDRESS = ET.parse(CONFIG).find(".//add[@key='ReportServer']").get("value")
LOG = os.path.abspath("reports.log")


class Handler(BaseHTTPRequestHandler):
    def do_POST(self):
        if self.path != "/jy/js.asp":
            self.send_error(404)
            return
        body = self.rfile.read(int(self.headers.get("Content-Length", 0))).decode("utf-8")
        line = " ".join("%s=%s" % field for field in urllib.parse.parse_qsl(body, keep_blank_values=True))
        print(line, flush=True)
        with open(LOG, "a", encoding="utf-8") as log:
            log.write(line + "\n")
        self.send_response(200)
        self.send_header("Content-Length", "0")
        self.end_headers()

    def do_GET(self):
        self.send_error(404)


if __name__ == "__main__":
    server = HTTPServer(("127.0.0.1", urllib.parse.urlsplit(ADDRESS).port), Handler)
    print("report server on %s, log: %s" % (ADDRESS, LOG), flush=True)
    try:
        server.serve_forever()
    except KeyboardInterrupt:
        pass
