#!/usr/bin/env python3
"""Stand-in for the RFM-RX2/RX3 wM-Bus radio receiver (no device can be had for tests).

Writes wM-Bus telegrams to a serial line the way the receiver passes them to the program
(CommunicationManager.Odbieraj): each telegram raw, without CRCs and with nothing around it,
L-field first (L = number of bytes that follow), then C, M(2), A(6: ID 4 bytes BCD little-endian,
version, type), CI, data.

    receiver.py PORT FRAMES [PAUSE_S]

PORT is one end of a pty pair, e.g. from
    socat -d -d pty,raw,echo=0,link=/tmp/ttyS90 pty,raw,echo=0,link=/tmp/ttyS91
(the program opens the other end). FRAMES is a text file with one telegram in hex per line,
L-field included; empty lines are skipped. Under Mono 6.8 the program can open a pty only with
stubs/receiver/ptyshim.c preloaded (see there).
"""
import sys
import time


def main():
    port, frames = sys.argv[1], sys.argv[2]
    pause = float(sys.argv[3]) if len(sys.argv) > 3 else 0.2
    with open(frames) as f:
        telegrams = [bytes.fromhex(line.strip()) for line in f if line.strip()]
    with open(port, "wb", buffering=0) as tty:
        for t in telegrams:
            if t[0] != len(t) - 1:
                sys.exit("L-field %d does not match %d bytes: %s" % (t[0], len(t) - 1, t.hex()))
            tty.write(t)
            time.sleep(pause)


if __name__ == "__main__":
    main()
