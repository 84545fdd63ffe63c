#!/usr/bin/env python3
"""Stand-in for the servers the library program talks to that cannot be reached here:

- the book catalogues asked by BNNetLib: KARO (GET http://karo3.umk.pl/K_3.02/Exec/z2w_f.pl?...st1=ie<ISBN>...)
  and NUKAT (POST http://www.nukat.edu.pl/cgi-bin/gw_43_3/chameleon, form field t1=<ISBN>), answered
  from a records file with the HTML their parsers read, or a page without a record;
- the update server of NewUpdateModule (http://{updates,mirror-one,mirror-two}.example/biblio/BibliotekarzNet/
  Update3.txt and the <version>/BibliotekarzNet.exe it names), served from a folder read at each request;
- an SMTP server: every mail received is stored as a .eml file in a folder.

The HTTP side is a plain forward proxy (absolute-URI requests routed by host and path); the program
reaches it through http_proxy=http://127.0.0.1:PORT. Python 3 standard library only.

    python3 servers.py --http PORT [--records FILE] [--updates DIR] [--smtp PORT --mail DIR]
"""
import argparse
import http.server
import os
import socketserver
import threading
import time
import urllib.parse

KARO = ("karo3.umk.pl", "/K_3.02/Exec/z2w_f.pl")
NUKAT = ("www.nukat.edu.pl", "/cgi-bin/gw_43_3/chameleon")
UPDATE_HOSTS = ("updates.example", "mirror-one.example", "mirror-two.example")
UPDATE_PATH = "/biblio/BibliotekarzNet/"

args = None


def norm_isbn(isbn):
    return isbn.replace("-", "").replace(" ", "").strip().upper()


def find_record(catalogue, isbn):
    """Records file: tab-separated catalogue (karo, nukat or *), ISBN, author, title, publisher, description."""
    with open(args.records, encoding="utf-8") as f:
        for line in f:
            if not line.strip() or line.startswith("#"):
                continue
            cat, rec_isbn, autor, tytul, wydawca, opis = line.rstrip("\r\n").split("\t")
            if cat in (catalogue, "*") and norm_isbn(rec_isbn) == norm_isbn(isbn):
                return autor, tytul, wydawca, opis
    return None


def karo_page(isbn):
    rec = find_record("karo", isbn)
    if rec is None:
        return "<html><body><p>Nie znaleziono rekordów spełniających warunki wyszukiwania.</p></body></html>"
    rows = "".join('<tr>\n<td class="nazwa_pola">%s</td>\n<td class="tresc">%s</td>\n</tr>\n' % pair
                   for pair in zip(("Hasło główne", "Tytuł", "Wydano", "Opis fiz."), rec))
    return '<html><body>\n<table class="fulltbl">\n%s</table>\n</body></html>' % rows


def nukat_page(isbn):
    rec = find_record("nukat", isbn)
    if rec is None:
        return "<html><body><p>Nie znaleziono rekordów.</p></body></html>"
    autor, tytul, wydawca, opis = rec
    return ('<html><body><table>\n'
            '<tr><th>Hasło główne</th><td><a href="/cgi-bin/gw_43_3/chameleon?function=AUTHOR">%s</a></td></tr>\n'
            '<tr><th>Tytuł</th><td><a href="/cgi-bin/gw_43_3/chameleon?function=TITLE">%s</a></td></tr>\n'
            '<tr><th>Adres wydawniczy</th><td>%s</td></tr>\n'
            '<tr><th>Opis fizyczny</th><td>%s</td></tr>\n'
            '</table></body></html>' % (autor, tytul, wydawca, opis))


class Proxy(http.server.BaseHTTPRequestHandler):
    protocol_version = "HTTP/1.1"

    def route(self, method):
        url = urllib.parse.urlsplit(self.path)
        host = (url.hostname or self.headers.get("Host", "").split(":")[0]).lower()
        body = b""
        if "Content-Length" in self.headers:
            body = self.rfile.read(int(self.headers["Content-Length"]))
        if (host, url.path) == KARO and method == "GET":
            st1 = urllib.parse.parse_qs(url.query).get("st1", [""])[0]
            return self.answer(200, karo_page(st1[2:] if st1.startswith("ie") else st1))
        if (host, url.path) == NUKAT and method == "POST":
            form = urllib.parse.parse_qs(body.decode("ascii", "replace"))
            return self.answer(200, nukat_page(form.get("t1", [""])[0]))
        if host in UPDATE_HOSTS and url.path.startswith(UPDATE_PATH) and method == "GET" and args.updates:
            root = os.path.realpath(args.updates)
            name = os.path.realpath(os.path.join(root, urllib.parse.unquote(url.path[len(UPDATE_PATH):])))
            if name.startswith(root + os.sep) and os.path.isfile(name):
                with open(name, "rb") as f:
                    return self.answer(200, f.read(), "application/octet-stream")
            return self.answer(404, "<html><body>404 Not Found</body></html>")
        self.answer(502, "<html><body>502 no such server here</body></html>")

    def answer(self, code, data, ctype="text/html; charset=utf-8"):
        if isinstance(data, str):
            data = data.encode("utf-8")
        self.send_response(code)
        self.send_header("Content-Type", ctype)
        self.send_header("Content-Length", str(len(data)))
        self.send_header("Connection", "close")
        self.end_headers()
        self.close_connection = True
        self.wfile.write(data)

    def do_GET(self):
        self.route("GET")

    def do_POST(self):
        self.route("POST")


class Smtp(socketserver.StreamRequestHandler):
    count = 0
    lock = threading.Lock()

    def reply(self, text):
        self.wfile.write((text + "\r\n").encode("ascii"))

    def line(self):
        raw = self.rfile.readline()
        if not raw:
            raise EOFError
        return raw.decode("utf-8", "replace").rstrip("\r\n")

    def handle(self):
        try:
            self.session()
        except EOFError:
            pass

    def session(self):
        sender, rcpts = "", []
        self.reply("220 localhost ESMTP stand-in")
        while True:
            cmd = self.line()
            verb = cmd[:4].upper()
            if verb == "EHLO":
                self.reply("250-localhost\r\n250-AUTH LOGIN\r\n250 8BITMIME")
            elif verb == "HELO":
                self.reply("250 localhost")
            elif verb == "AUTH":  # AUTH LOGIN (the only kind the clients send), then user name and password
                for prompt in ("VXNlcm5hbWU6", "UGFzc3dvcmQ6"):
                    self.reply("334 " + prompt)
                    self.line()
                self.reply("235 2.7.0 Authentication successful")
            elif verb == "MAIL":
                sender, rcpts = cmd[10:].strip(), []
                self.reply("250 OK")
            elif verb == "RCPT":
                rcpts.append(cmd[8:].strip())
                self.reply("250 OK")
            elif verb == "DATA":
                self.reply("354 End data with <CR><LF>.<CR><LF>")
                lines = []
                while True:
                    raw = self.rfile.readline()
                    if raw in (b".\r\n", b".\n", b""):
                        break
                    lines.append(raw[1:] if raw.startswith(b".") else raw)
                self.store(sender, rcpts, b"".join(lines))
                self.reply("250 OK queued")
            elif verb == "QUIT":
                self.reply("221 Bye")
                return
            else:
                self.reply("502 Command not implemented")

    def store(self, sender, rcpts, data):
        with Smtp.lock:
            Smtp.count += 1
            name = os.path.join(args.mail, "mail-%d-%04d.eml" % (int(time.time() * 1000), Smtp.count))
        head = "X-Envelope-From: %s\r\nX-Envelope-To: %s\r\n" % (sender, ", ".join(rcpts))
        with open(name + ".tmp", "wb") as f:
            f.write(head.encode("utf-8") + data)
        os.replace(name + ".tmp", name)


def main():
    global args
    here = os.path.dirname(os.path.abspath(__file__))
    p = argparse.ArgumentParser(description="Stand-in catalogue, update and SMTP servers.")
    p.add_argument("--http", type=int, help="port of the HTTP proxy (catalogues, updates)")
    p.add_argument("--records", default=os.path.join(here, "records.tsv"), help="catalogue records file")
    p.add_argument("--updates", help="folder holding Update3.txt and <version>/BibliotekarzNet.exe")
    p.add_argument("--smtp", type=int, help="port of the SMTP sink")
    p.add_argument("--mail", help="folder for received mails")
    args = p.parse_args()
    if args.http is None and args.smtp is None:
        p.error("give --http PORT and/or --smtp PORT")
    if args.smtp is not None and not args.mail:
        p.error("--smtp needs --mail DIR")
    servers = []
    if args.http is not None:
        http.server.ThreadingHTTPServer.allow_reuse_address = True
        servers.append(http.server.ThreadingHTTPServer(("localhost", args.http), Proxy))
        print("http proxy on localhost:%d" % servers[-1].server_address[1], flush=True)
    if args.smtp is not None:
        os.makedirs(args.mail, exist_ok=True)
        socketserver.ThreadingTCPServer.allow_reuse_address = True
        socketserver.ThreadingTCPServer.daemon_threads = True
        servers.append(socketserver.ThreadingTCPServer(("localhost", args.smtp), Smtp))
        print("smtp on localhost:%d" % servers[-1].server_address[1], flush=True)
    for s in servers[1:]:
        threading.Thread(target=s.serve_forever, daemon=True).start()
    try:
        servers[0].serve_forever()
    except KeyboardInterrupt:
        pass


if __name__ == "__main__":
    main()
