"""Local SMTP sink for the e-mail dialog test: listens on 127.0.0.1 on a free port below 32768
(the user register keeps the port as a short), prints the port on the first line of stdout,
writes each message it receives to OUTDIR/message-N.eml and stops by itself after the given
number of seconds.  Usage: python3 smtp_sink.py OUTDIR [SECONDS]"""
import warnings

warnings.simplefilter("ignore", DeprecationWarning)
import asyncore, os, random, smtpd, sys, time  # noqa: E402  (smtpd is in Python 3.11, not 3.12)


class Sink(smtpd.SMTPServer):
    count = 0

    def process_message(self, peer, mailfrom, rcpttos, data, **kwargs):
        Sink.count += 1
        with open(os.path.join(sys.argv[1], "message-%d.eml" % Sink.count), "wb") as f:
            f.write(data if isinstance(data, bytes) else data.encode())


for attempt in range(50):
    try:
        server = Sink(("127.0.0.1", random.randint(20000, 32000)), None, decode_data=False)
        break
    except OSError:
        continue
print(server.socket.getsockname()[1], flush=True)
end = time.time() + float(sys.argv[2] if len(sys.argv) > 2 else 60)
while time.time() < end:
    asyncore.loop(timeout=0.2, count=1)
