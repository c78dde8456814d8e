#!/usr/bin/env python3
# Stands in for the door controller and its readers on one serial line (a device that can't be had
# here). socat makes a pseudo-terminal linked under the port name the door service opens (COM3 in
# its working folder: Mono opens the port name as a path) and a second one that this script works.
#
#   python3 reader.py PORT [INDEX ...]     (the reader indexes that answer; default 0 1)
#
# Frames as the controllers use them: reader address byte (0x80 | index), STX, command or data,
# ETX; the host ends each exchange with ACK. It answers the host's requests V (controller type) and
# D (controller ID) with STX, the text, ETX (the address byte only leads what a reader sends unasked),
# acknowledges the door commands O<interval> (open for the interval), M (open on
# demand) and N (refuse), and prints every command it receives. A line "scan INDEX KEY" on its
# standard input sends KEY as scanned at that reader.
# The door service needs ptymodem.so (LD_PRELOAD) to open a pseudo-terminal with Mono.
import os
import signal
import subprocess
import sys
import threading
import time
import tty

STX, ETX, ACK, NAK = 0x02, 0x03, 0x06, 0x15
NAMES = {'V': 'controller type request', 'D': 'controller ID request',
         'O': 'open', 'M': 'open on demand', 'N': 'refuse'}


def frame(index, text):
    return bytes([0x80 | index]) + reply(text)


def reply(text):
    return bytes([STX]) + text.encode('ascii') + bytes([ETX])


def main():
    port = sys.argv[1]
    answering = [int(i) for i in sys.argv[2:]] or [0, 1]
    reader_end = port + '.reader'
    for link in (port, reader_end):
        if os.path.lexists(link):
            os.remove(link)
    socat = subprocess.Popen(['socat', 'pty,raw,echo=0,link=' + port,
                              'pty,raw,echo=0,link=' + reader_end])
    signal.signal(signal.SIGTERM, lambda *a: sys.exit(0))
    try:
        while not (os.path.exists(port) and os.path.exists(reader_end)):
            time.sleep(0.05)
        # Held open so that socat keeps the port while the service closes and reopens it.
        keep = os.open(port, os.O_RDWR | os.O_NOCTTY)
        fd = os.open(reader_end, os.O_RDWR | os.O_NOCTTY)
        tty.setraw(fd)
        lock = threading.Lock()

        def send(data):
            with lock:
                os.write(fd, data)

        def scans():
            for line in sys.stdin:
                parts = line.split()
                if len(parts) == 3 and parts[0] == 'scan':
                    send(frame(int(parts[1]), parts[2]))
                    print('reader %s: key %s scanned' % (parts[1], parts[2]), flush=True)
        threading.Thread(target=scans, daemon=True).start()

        print('reader stand-in on %s, readers %s' % (port, answering), flush=True)
        index, text = None, None
        while True:
            for b in os.read(fd, 256):
                if b & 0x80:
                    index, text = b & 0x7F, None
                elif b == STX and index is not None:
                    text = ''
                elif b == ETX and text is not None:
                    answer(send, answering, index, text)
                    index, text = None, None
                elif b in (ACK, NAK):
                    pass
                elif text is not None:
                    text += chr(b)
    finally:
        socat.terminate()


def answer(send, answering, index, text):
    print('reader %d: %s (%s)' % (index, text, NAMES.get(text[:1], 'unknown')), flush=True)
    if index not in answering:
        return
    if text == 'V':
        send(reply('XL-1500 V2.1'))
    elif text == 'D':
        send(reply('%02d' % (index + 1)))
    elif text[:1] in ('O', 'M', 'N'):
        send(bytes([ACK]))


if __name__ == '__main__':
    main()
