"""Stand-in for the companies' SMTP server, for MailGonder in tests and runs by hand.

It hands on to Debian's python3-aiosmtpd (run it with /usr/bin/python3): it listens on a local
port, requires STARTTLS, accepts only the user and password it is started with, and writes each
message it takes to a maildir folder (new/ holds one file a message). It runs until stopped.

    /usr/bin/python3 stubs/smtp_server.py PORT USER PASSWORD CERT KEY MAILDIR
"""
import ssl
import sys
import time

from aiosmtpd.controller import Controller
from aiosmtpd.handlers import Mailbox
from aiosmtpd.smtp import AuthResult, LoginPassword

port, user, password, cert, key, maildir = sys.argv[1:7]


def authenticator(server, session, envelope, mechanism, auth_data):
    ok = isinstance(auth_data, LoginPassword) and \
        auth_data.login.decode() == user and auth_data.password.decode() == password
    return AuthResult(success=ok, handled=False)


ctx = ssl.create_default_context(ssl.Purpose.CLIENT_AUTH)
ctx.load_cert_chain(cert, key)
# Mono's TLS client offers only old suites and signature algorithms.
ctx.minimum_version = ssl.TLSVersion.TLSv1
ctx.set_ciphers('DEFAULT@SECLEVEL=0')

controller = Controller(Mailbox(maildir), hostname='localhost', port=int(port),
                        authenticator=authenticator, tls_context=ctx, require_starttls=True,
                        auth_require_tls=True)
controller.start()
print('SMTP stand-in on localhost:%s' % port, flush=True)
while True:
    time.sleep(3600)
