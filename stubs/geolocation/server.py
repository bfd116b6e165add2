#!/usr/bin/env python3
"""Stand-in for the IP-geolocation web service that UserInfo.GetLocationInfo asks.

Answers GET /json/ with JSON computed from the caller's address: looked up in ranges.csv beside
this file, while private and reserved addresses answer as such services do, with a failure that
names the queried address. It binds 127.0.0.1; the program's GEOLOCATION_URL setting points here.
Usage: python3 server.py [PORT]
"""
import csv, ipaddress, json, os, sys
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer

RANGES = os.path.join(os.path.dirname(os.path.abspath(__file__)), "ranges.csv")


def locate(address):
    ip = ipaddress.ip_address(address)
    with open(RANGES, newline="", encoding="utf-8") as f:
        for row in csv.DictReader(f):
            if ip in ipaddress.ip_network(row.pop("network")):
                row["lat"], row["lon"] = float(row["lat"]), float(row["lon"])
                return dict(status="success", **row, query=address)
    message = "private range" if ip.is_private else "reserved range" if not ip.is_global else "unknown address"
    return {"status": "fail", "message": message, "query": address}


class Handler(BaseHTTPRequestHandler):
    def do_GET(self):
        if self.path.split("?")[0] != "/json/":
            return self.send_error(404)
        body = json.dumps(locate(self.client_address[0])).encode()
        self.send_response(200)
        self.send_header("Content-Type", "application/json; charset=utf-8")
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)

    def log_message(self, format, *args):
        pass


if __name__ == "__main__":
    ThreadingHTTPServer(("127.0.0.1", int(sys.argv[1]) if len(sys.argv) > 1 else 8788), Handler).serve_forever()
