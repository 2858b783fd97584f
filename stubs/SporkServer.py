#!/usr/bin/env python3
# Stand-in for the head office's web services: the three "Spork" master-data services
# (inventory, vendor, membership; GET, filtered and paged) and the branch API behind
# AGenApiClient (POST: authentication, then database credentials of a warehouse or of every
# branch). It answers from its own data file (stubs/spork/data.json) on 127.0.0.1.
#   python3 stubs/SporkServer.py [port]      (default 8765; the api00 seed rows point there)
import json, os, sys, uuid
from http.server import ThreadingHTTPServer, BaseHTTPRequestHandler
from urllib.parse import urlparse, parse_qs

PAGE_SIZE = 20
DATA = json.load(open(os.path.join(os.path.dirname(os.path.abspath(__file__)), "spork", "data.json")))
TOKENS = set()


def has(row, fields, key):
    key = key.lower()
    return any(key in str(row.get(f, "")).lower() for f in fields)


def page(rows, q):
    n = max(int((q.get("page") or ["1"])[0] or 1), 1)
    return {"response": {"status_code": "200", "result": rows[(n - 1) * PAGE_SIZE:n * PAGE_SIZE]}}


class Handler(BaseHTTPRequestHandler):
    def reply(self, body, code=200):
        data = json.dumps(body).encode("utf-8")
        self.send_response(code)
        self.send_header("Content-Type", "application/json; charset=utf-8")
        self.send_header("Content-Length", str(len(data)))
        self.end_headers()
        self.wfile.write(data)

    def error(self, code, message):
        # Refusals come as a normal reply whose body carries the status, as the clients read it.
        self.reply({"error": {"status_code": str(code), "message": message}})

    def do_GET(self):
        url = urlparse(self.path)
        q = parse_qs(url.query, keep_blank_values=True)
        arg = lambda k: (q.get(k) or [""])[0]
        if url.path.endswith("/vendor"):
            rows = [r for r in DATA["vendors"] if has(r, ("vendor_code", "vendor_name"), arg("search"))]
        elif url.path.endswith("/membership"):
            rows = [r for r in DATA["members"] if has(r, ("membercode", "last_name", "first_name", "middle_name"), arg("search"))]
        elif url.path.endswith("/inventory"):
            if arg("itemcode"):
                rows = [r for r in DATA["items"] if r["itemcode"] == arg("itemcode")]
            else:
                rows = [r for r in DATA["items"] if has(r, ("name",), arg("name"))]
        else:
            return self.error(404, "Not found")
        self.reply(page(rows, q))

    def do_POST(self):
        body = json.loads(self.rfile.read(int(self.headers.get("Content-Length", 0))) or b"{}")
        name, param = body.get("name"), body.get("param") or {}
        if name == "authentication":
            if not any(b["branch_name"] == param.get("branch_name") and b["branch_code"] == param.get("branch_code") for b in DATA["branches"]):
                return self.error(401, "Unknown branch")
            token = uuid.uuid4().hex
            TOKENS.add(token)
            return self.reply({"response": {"status": "200", "result": {"token": token}}})
        if self.headers.get("Authorization", "")[len("Bearer "):] not in TOKENS:
            return self.error(401, "Not authenticated")
        if name == "credentials":
            for b in DATA["branches"]:
                if param.get("warehouse_code") in b["warehouses"]:
                    return self.reply({"response": {"status": "200", "result": {k: b[k] for k in ("ip_addr", "username", "password", "schema")}}})
            return self.error(404, "Unknown warehouse")
        if name == "all_credentials":
            return self.reply({"response": {"status": "200", "result": [
                {"branchname": b["branch_name"], "ipaddress": b["ip_addr"], "username": b["username"], "password": b["password"], "schema": b["schema"]}
                for b in DATA["branches"]]}})
        self.error(400, "Unknown request")

    def log_message(self, *args):
        pass


if __name__ == "__main__":
    ThreadingHTTPServer(("127.0.0.1", int(sys.argv[1]) if len(sys.argv) > 1 else 8765), Handler).serve_forever()
