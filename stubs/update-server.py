"""Stand-in for the update server at http://updates.example/: not that server, a plain HTTP server
on 127.0.0.1 that serves the files of one folder by the request's path. The program reaches it
through http_proxy, so a request names an absolute URI (GET http://updates.example/data/StarPosPb.zip).

Usage: python3 update-server.py FOLDER PORT"""
import functools
import http.server
import sys
import urllib.parse


class Handler(http.server.SimpleHTTPRequestHandler):
    def translate_path(self, path):
        return super().translate_path(urllib.parse.urlsplit(path).path)


handler = functools.partial(Handler, directory=sys.argv[1])
http.server.ThreadingHTTPServer(("127.0.0.1", int(sys.argv[2])), handler).serve_forever()
