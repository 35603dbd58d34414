# Stand-in for the Rublon API server.
import hmac, json, sys
from http.server import BaseHTTPRequestHandler, HTTPServer

token, key, port = sys.argv[1:]

class Handler(BaseHTTPRequestHandler):
    def do_POST(self):
        body = self.rfile.read(int(self.headers['Content-Length']))
        signature = hmac.new(key.encode(), body, 'sha256').hexdigest()
        ok = self.path == '/api/app/init' and json.loads(body)['systemToken'] == token and self.headers['X-Rublon-Signature'] == signature
        self.send_response(200 if ok else 401)
        self.end_headers()

HTTPServer(('127.0.0.1', int(port)), Handler).serve_forever()
