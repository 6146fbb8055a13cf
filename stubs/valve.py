#!/usr/bin/env python3
"""Stand-in for the radio-linked gas valves, not part of the program.

Opens a pseudo-terminal, links its other end at the path given (for example /dev/ttyUSB0,
which the program's port list shows) and answers every well-formed request.
Request: own address, 0xAA, 0x55, LEN, COM, ADRL, [data], ADRH, CS.
Answer:  0xAA, 0x55, LEN=7, COM, ADRL, state low, state high, ADRH, CS.
LEN counts the bytes from LEN through CS; CS is the XOR of the bytes from LEN through ADRH.
State word, one per valve address: bit 0 closed, bit 1 batteries low, bit 2 error, bit 3 blocked.
Commands: 0x01 open, 0x02 close, 0x03 block, 0x04 unblock, 0x0A telemetry.
"""
import argparse
import os
import signal
import sys
import tty


def xor(data):
    cs = 0
    for b in data:
        cs ^= b
    return cs


def apply(state, com):
    if com == 0x01 and not state & 0x08:
        state &= ~0x01
    elif com == 0x02:
        state |= 0x01
    elif com == 0x03:
        state |= 0x09
    elif com == 0x04:
        state &= ~0x08
    return state


def main():
    parser = argparse.ArgumentParser(description=__doc__.splitlines()[0])
    parser.add_argument("link", help="path to link at the pseudo-terminal, e.g. /dev/ttyUSB0")
    parser.add_argument("--state", type=lambda s: int(s, 0), default=0, help="start state word of every valve")
    args = parser.parse_args()

    master, slave = os.openpty()
    tty.setraw(slave)
    if os.path.lexists(args.link):
        if not os.path.islink(args.link):
            sys.exit(args.link + " is there and is not a symbolic link; it is left as it is")
        os.remove(args.link)
    os.symlink(os.ttyname(slave), args.link)
    print("valve stand-in on", args.link, "->", os.ttyname(slave), flush=True)

    signal.signal(signal.SIGTERM, lambda *_: sys.exit(0))
    states = {}
    buf = bytearray()
    try:
        while True:
            buf += os.read(master, 256)
            while True:
                start = buf.find(b"\xaa\x55")
                if start < 0 or len(buf) < start + 3:
                    break
                length = buf[start + 2]
                end = start + 2 + length
                if len(buf) < end:
                    break
                frame = bytes(buf[start:end])
                del buf[:end]
                print("read ", frame.hex(" "), flush=True)
                body = frame[2:]
                if length < 5 or xor(body[:-1]) != body[-1]:
                    print("bad frame, no answer", flush=True)
                    continue
                com, adrl, adrh = body[1], body[2], body[-2]
                addr = adrl | (adrh << 8)
                states[addr] = apply(states.get(addr, args.state), com)
                tail = bytes([0x07, com, adrl, states[addr] & 0xFF, states[addr] >> 8, adrh])
                answer = b"\xaa\x55" + tail + bytes([xor(tail)])
                os.write(master, answer)
                print("wrote", answer.hex(" "), flush=True)
    except KeyboardInterrupt:
        pass
    finally:
        os.remove(args.link)


if __name__ == "__main__":
    sys.exit(main())
