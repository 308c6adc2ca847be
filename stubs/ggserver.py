#!/usr/bin/env python3
"""Stand-in for the announcement server (updates.example) that the query window reads through
GGXX: answers the page /testroot/test.asp with the text given between <gg> tags, encoded GB2312.
Usage: python3 stubs/ggserver.py PORT TEXT, or a file holding the text; it listens on 127.0.0.1,
and the program reaches it as its proxy: http_proxy=http://127.0.0.1:PORT."""
import os
import sys
from http.server import BaseHTTPRequestHandler, HTTPServer

port, text = int(sys.argv[1]), sys.argv[2]
if os.path.isfile(text):
    with open(text, encoding="utf-8") as f:
        text = f.read()
page = ("<html><body><gg>" + text + "</gg></body></html>").encode("gb2312")


class Handler(BaseHTTPRequestHandler):
    def do_GET(self):
        if not self.path.endswith("/testroot/test.asp"):
            self.send_error(404)
            return
        self.send_response(200)
        self.send_header("Content-Type", "text/html; charset=gb2312")
        self.send_header("Content-Length", str(len(page)))
        self.end_headers()
        self.wfile.write(page)


HTTPServer(("127.0.0.1", port), Handler).serve_forever()
