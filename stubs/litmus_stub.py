"""Stand-in for the Litmus feedback platform's by_shop_v2 endpoint (the real one can't be
reached from here). It takes POST JSON on /rateus/api/feedbackrequests/by_shop_v2, refuses with
400 a body that is not a JSON object, has no app_id, or names nobody to send to (no user_phone
and no user_email), and otherwise answers 200 with the request's number in order of arrival, its
app_id and the phone or email it would send the feedback request to.

Usage: python3 stubs/litmus_stub.py [port]   (default 8099, on 127.0.0.1)
"""
import itertools
import json
import sys
from http.server import HTTPServer, BaseHTTPRequestHandler

PATH = "/rateus/api/feedbackrequests/by_shop_v2"
numbers = itertools.count(1)


class Handler(BaseHTTPRequestHandler):
    def do_POST(self):
        if self.path != PATH:
            return self.reply(404, {"error": "no such endpoint"})
        body = self.rfile.read(int(self.headers.get("Content-Length", 0)))
        try:
            req = json.loads(body.decode("utf-8"))
        except ValueError:
            req = None
        if not isinstance(req, dict):
            return self.reply(400, {"error": "body is not a JSON object"})
        if not req.get("app_id"):
            return self.reply(400, {"error": "app_id is missing"})
        if not req.get("user_phone") and not req.get("user_email"):
            return self.reply(400, {"error": "neither user_phone nor user_email is given"})
        self.reply(200, {
            "request_number": next(numbers),
            "app_id": req["app_id"],
            "sent_to": req.get("user_phone") or req.get("user_email"),
        })

    def reply(self, status, payload):
        data = json.dumps(payload).encode("utf-8")
        self.send_response(status)
        self.send_header("Content-Type", "application/json; charset=utf-8")
        self.send_header("Content-Length", str(len(data)))
        self.end_headers()
        self.wfile.write(data)


if __name__ == "__main__":
    port = int(sys.argv[1]) if len(sys.argv) > 1 else 8099
    HTTPServer(("127.0.0.1", port), Handler).serve_forever()
