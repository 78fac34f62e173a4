#!/usr/bin/env python3
"""Licence-server stand-in for Mineral Search (not the real server).

Listens on 127.0.0.1 and answers every registration request with a refusal, so the
program stays in demo mode. For each connection it reads the X-RadNet header lines
up to the blank line (the framing of SendSetRegistration.ExchangeMessages) and sends:

    X-RadNetRegisterResponse: <Bad registration.>
    X-RadNetStation: None
    X-RadNetLast: Last
    (blank line)

It never sends back any part of the request and makes or accepts no key.

Usage: python3 licence_server.py [port]      (default port 4461)
Point the program at it with these two lines in MineralSearch.ini (tab between key and value):
    server ip<TAB>127.0.0.1
    server port<TAB>4461
"""
import socketserver
import sys

DEFAULT_PORT = 4461
REFUSAL = (b"X-RadNetRegisterResponse: <Bad registration.>\r\n"
           b"X-RadNetStation: None\r\n"
           b"X-RadNetLast: Last\r\n"
           b"\r\n")


class RefuseHandler(socketserver.StreamRequestHandler):
    timeout = 30

    def handle(self):
        command = ""
        try:
            while True:
                line = self.rfile.readline(4096)
                if not line or line in (b"\r\n", b"\n"):
                    break
                if line.startswith(b"X-RadNetCommand:"):
                    command = line.decode("utf-8", "replace").split(":", 1)[1].strip()
        except OSError:
            return
        print("request from %s:%d, command %r: refused" % (self.client_address + (command,)), flush=True)
        self.wfile.write(REFUSAL)
        self.wfile.flush()


class Server(socketserver.ThreadingTCPServer):
    allow_reuse_address = True
    daemon_threads = True


def main():
    port = int(sys.argv[1]) if len(sys.argv) > 1 else DEFAULT_PORT
    with Server(("127.0.0.1", port), RefuseHandler) as server:
        print("licence-server stand-in refusing every registration on 127.0.0.1:%d" % port, flush=True)
        server.serve_forever()


if __name__ == "__main__":
    main()
