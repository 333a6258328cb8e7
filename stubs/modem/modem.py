#!/usr/bin/env python3
"""Stand-in for the GSM modem that MensajeSender drives on COM4 (see README).

No serial hardware here: this creates a pseudo-terminal, links it as COM4 in the folder
given (default: the current one, where Mono looks for COM4), answers the AT commands in text
mode as a modem does (OK; the "> " prompt after AT+CMGS=; +CMGS: <n> and OK after Ctrl-Z;
ESC cancels a message) and prints every command line and every SMS it is given.
It runs until it is stopped (Ctrl-C or SIGTERM) and then removes the link.
"""
import os
import signal
import sys
import tty

CTRL_Z, ESC = "\x1a", "\x1b"


def main():
    folder = sys.argv[1] if len(sys.argv) > 1 else "."
    link = os.path.join(folder, "COM4")
    master, slave = os.openpty()  # the slave stays open here, so each run of the program finds it
    tty.setraw(slave)
    if os.path.lexists(link):
        os.remove(link)
    os.symlink(os.ttyname(slave), link)
    signal.signal(signal.SIGTERM, lambda *_: sys.exit(0))
    print("modem: listening on %s -> %s" % (link, os.ttyname(slave)), flush=True)

    def answer(text):
        os.write(master, text.encode("latin-1"))

    line, number, body, in_text, sent, last = "", None, "", False, 0, ""
    try:
        while True:
            for c in os.read(master, 1024).decode("latin-1"):
                if in_text:
                    if c == "\n" and last == "\r" and body == "":
                        pass  # the rest of the CR LF that ended AT+CMGS
                    elif c == CTRL_Z:
                        sent += 1
                        print("modem: SMS %d to %s: %s" % (sent, number, body), flush=True)
                        answer("\r\n+CMGS: %d\r\n\r\nOK\r\n" % sent)
                        in_text = False
                    elif c == ESC:
                        print("modem: SMS to %s cancelled" % number, flush=True)
                        answer("\r\nOK\r\n")
                        in_text = False
                    else:
                        body += c
                elif c in "\r\n":
                    command, line = line.strip(), ""
                    if command:
                        print("modem < %s" % command, flush=True)
                        if command.upper().startswith("AT+CMGS="):
                            number, body, in_text = command[8:].strip('"'), "", True
                            answer("\r\n> ")
                        elif command.upper().startswith("AT"):
                            answer("\r\nOK\r\n")
                        else:
                            answer("\r\nERROR\r\n")
                elif c != CTRL_Z:
                    line += c
                last = c
    finally:
        os.remove(link)


if __name__ == "__main__":
    try:
        main()
    except KeyboardInterrupt:
        pass
