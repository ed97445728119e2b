#!/usr/bin/env python3
"""Makes the sound data files the radios load (plainest working form: short PCM WAV, 8 kHz, 16 bit, mono).
Run from this folder: python3 make_sounds.py"""
import math, os, random, struct, wave

RATE = 8000

def write(path, samples):
    os.makedirs(os.path.dirname(path) or ".", exist_ok=True)
    with wave.open(path, "wb") as w:
        w.setnchannels(1)
        w.setsampwidth(2)
        w.setframerate(RATE)
        w.writeframes(b"".join(struct.pack("<h", max(-32768, min(32767, int(s)))) for s in samples))

def noise(seconds, level=6000, seed=5):
    rnd = random.Random(seed)
    return [rnd.gauss(0, level / 2) for _ in range(int(RATE * seconds))]

def tone(seconds, freq, level=12000):
    return [level * math.sin(2 * math.pi * freq * i / RATE) for i in range(int(RATE * seconds))]

if __name__ == "__main__":
    # squelch noise (SoundDatei loops it): 009's EmpfangsControllerM505 / M503
    write("M505/rauschen.wav", noise(0.25))
    write("M503/rauschen.wav", noise(0.25, seed=3))
