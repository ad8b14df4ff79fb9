#!/usr/bin/env python3
"""Stand-in for a Hydrodigit Combo water meter at the IR optical head (no meter can be had for tests).

Answers the frames of HydrodigitCombo.HydrodigitComboControl on a serial line:
[mode] [length n] [n payload bytes] [CRC-8 over the n + 2 bytes before it] (reflected, polynomial 0x8C,
as HydrodigitCombo.Helpers.CRC). Each frame is answered with a frame of the same mode: ReadFW (2),
ReadProductCode (3), ReadSerial (4) with the ASCII text from the state file, the others with no payload.
AesPasswordConfiguration (5) stores the key type and the key, LoraEnable (6) the application modes
(bit 1 << ApplicationMode) and the transmission schema. A frame whose CRC is wrong is refused with an
empty frame of mode None (0) and changes nothing.

    ir_meter.py PORT STATE

PORT is one end of a pty pair, e.g. from
    socat -d -d pty,raw,echo=0,link=/tmp/ttyS94 pty,raw,echo=0,link=/tmp/ttyS95
(the program opens the other end; under Mono 6.8 only with stubs/receiver/ptyshim.c preloaded).
STATE is a JSON file, at least {"fw": "1.07", "product": "HDC-1", "serial": "12345678"}; what is
written goes into it as "modes" (names), "key_type", "aes_key" (hex) and "schema". Runs until killed.
"""
import json
import sys

MODES = ["EnableLora", "AesPasswordConfiguration", "EraseAlarms", "Ignore5ltFlow"]
SCHEMAS = {1: "AMR", 2: "WalkBy"}
READS = {2: "fw", 3: "product", 4: "serial"}


def crc(data):
    c = 0
    for b in data:
        for _ in range(8):
            s = (c ^ b) & 1
            c >>= 1
            if s:
                c ^= 0x8C
            b >>= 1
    return c


def frame(mode, payload=b""):
    f = bytes([mode, len(payload)]) + payload
    return f + bytes([crc(f)])


def read(tty, n):
    data = b""
    while len(data) < n:
        data += tty.read(n - len(data))
    return data


def main():
    port, path = sys.argv[1], sys.argv[2]
    with open(port, "r+b", buffering=0) as tty:
        while True:
            head = read(tty, 2)
            rest = read(tty, head[1] + 1)
            payload = rest[:-1]
            if crc(head + payload) != rest[-1]:
                print("refused (CRC): " + (head + rest).hex(), flush=True)
                tty.write(frame(0))
                continue
            with open(path) as f:
                state = json.load(f)
            mode = head[0]
            answer = state.get(READS[mode], "").encode() if mode in READS else b""
            if mode == 5:
                state["key_type"], state["aes_key"] = payload[0], payload[1:].hex()
            elif mode == 6:
                state["modes"] = [m for i, m in enumerate(MODES) if payload[0] >> i & 1]
                state["schema"] = SCHEMAS.get(payload[1], payload[1])
            if mode in (5, 6):
                with open(path, "w") as f:
                    json.dump(state, f)
            print("mode %d: %s -> %s" % (mode, payload.hex(), answer.decode()), flush=True)
            tty.write(frame(mode, answer))


if __name__ == "__main__":
    main()
