# Stand-in for the PeldaNo server: LibreOffice Impress converts PDF to .pptx.
import subprocess, tempfile
from http.server import HTTPServer, BaseHTTPRequestHandler
from pathlib import Path

class Handler(BaseHTTPRequestHandler):
    def do_POST(self):
        with tempfile.TemporaryDirectory() as folder:
            Path(folder, "in.pdf").write_bytes(self.rfile.read(int(self.headers["Content-Length"])))
            subprocess.run(["soffice", "--headless", "--infilter=impress_pdf_import", "--convert-to", "pptx", "in.pdf"], cwd=folder)
            target = Path(folder, "in.pptx")
            if not target.exists():
                return self.send_error(400)
            self.send_response(200)
            self.end_headers()
            self.wfile.write(target.read_bytes())

HTTPServer(("localhost", 8000), Handler).serve_forever()
