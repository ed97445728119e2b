using System;
using System.Collections.Generic;
using System.Reflection;

namespace SrcTutor.Tests.Codecs
{
    /// <summary>The codec classes are internal to SrcTutor: reach them by name.</summary>
    internal static class SrcTutorTypes
    {
        private const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance;
        private static readonly Assembly Assembly = Assembly.Load("SrcTutor");

        public static Type Get(string name) => Assembly.GetType(name, true);

        public static object New(string name, params object[] args) =>
            Activator.CreateInstance(Get(name), All, null, args, null);

        public static object Call(Type type, object target, string method, params object[] args)
        {
            try
            {
                return type.GetMethod(method, All).Invoke(target, args);
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }
    }

    /// <summary>Writes deflate-style bits: values LSB first, Huffman codes MSB first.</summary>
    internal sealed class BitWriter
    {
        private readonly List<byte> bytes = new List<byte>();
        private int current, used;

        public BitWriter Bits(int value, int count)
        {
            for (int i = 0; i < count; i++)
                Bit((value >> i) & 1);
            return this;
        }

        public BitWriter Code(int code, int length)
        {
            for (int i = length - 1; i >= 0; i--)
                Bit((code >> i) & 1);
            return this;
        }

        /// <summary>The fixed literal/length code of a symbol (0-287).</summary>
        public BitWriter Fixed(int symbol)
        {
            if (symbol < 144) return Code(0x30 + symbol, 8);
            if (symbol < 256) return Code(0x190 + symbol - 144, 9);
            if (symbol < 280) return Code(symbol - 256, 7);
            return Code(0xC0 + symbol - 280, 8);
        }

        public BitWriter Align()
        {
            if (used > 0) { bytes.Add((byte)current); current = used = 0; }
            return this;
        }

        public BitWriter Raw(params byte[] data)
        {
            Align();
            bytes.AddRange(data);
            return this;
        }

        public byte[] ToArray() { Align(); return bytes.ToArray(); }

        private void Bit(int bit)
        {
            current |= bit << used;
            if (++used == 8) { bytes.Add((byte)current); current = used = 0; }
        }
    }
}
