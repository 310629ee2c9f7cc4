# Stand-in for NBOA's sign-in server, which can't be had here: answers OK only to an id and password listed in accounts.txt beside it.
import os
import sys
from http.server import BaseHTTPRequestHandler, HTTPServer
from urllib.parse import parse_qs

ACCOUNTS = os.path.join(os.path.dirname(os.path.abspath(__file__)), "accounts.txt")


class SignIn(BaseHTTPRequestHandler):
    def do_POST(self):
        form = parse_qs(self.rfile.read(int(self.headers["Content-Length"])).decode("utf-8"))
        with open(ACCOUNTS, encoding="utf-8") as f:
            accounts = [line.split() for line in f]
        listed = [form.get("id", [""])[0], form.get("password", [""])[0]] in accounts
        body = b"OK" if listed else b"NO"
        self.send_response(200)
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)


HTTPServer(("localhost", int(sys.argv[1]) if len(sys.argv) > 1 else 8081), SignIn).serve_forever()
