#!/usr/bin/env python3
"""Stand-in for the web sites that Topic Bot reaches: the update site and the league's match pages.

A small HTTP proxy on 127.0.0.1 that serves the files of this folder by host and path:
"GET http://host/path" answers with web/host/path, anything else with 404. The program reaches it
through http_proxy=http://127.0.0.1:PORT. Usage: server.py [PORT] (default 8080; 0 picks a free
one). It prints its port on the first line.
"""
import http.server
import os
import sys
import urllib.parse

ROOT = os.path.dirname(os.path.abspath(__file__))


class Handler(http.server.BaseHTTPRequestHandler):
    def do_GET(self):
        url = urllib.parse.urlsplit(self.path)
        path = os.path.normpath(os.path.join(ROOT, url.hostname or "", url.path.lstrip("/")))
        if not url.hostname or not path.startswith(ROOT + os.sep) or not os.path.isfile(path):
            self.send_error(404)
            return
        with open(path, "rb") as f:
            body = f.read()
        self.send_response(200)
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)


server = http.server.ThreadingHTTPServer(("127.0.0.1", int(sys.argv[1]) if len(sys.argv) > 1 else 8080), Handler)
print(server.server_address[1], flush=True)
server.serve_forever()
