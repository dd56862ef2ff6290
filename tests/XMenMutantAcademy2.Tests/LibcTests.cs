/*
 * Runs the program's C library routines on strings that Str writes at fixed RAM addresses and that
 * Read reads back. Call loads A0–A3 and returns V0. The first test chains its edits on buffer D,
 * so each assertion depends on what the earlier steps left there. sprintf needs its format jump
 * table and digit string written first, rand needs its seed word, and InitHeap is checked through
 * KernelTables.Heap.
 */
using System;
using System.Text;
using Recompiled;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Kernel;
using RecompOne.Runtime.Memory;
using Xunit;
using static Recompiled.XMenMutantAcademy2;

namespace XMenMutantAcademy2.Tests
{
    /// <summary>The program's C library on strings and buffers the test writes in RAM, and the kernel's heap.</summary>
    public class LibcTests
    {
        /// <summary>
        /// The buffers are 256 bytes apart, enough for every string written here.
        /// </summary>
        const uint A = 0x80100000, B = 0x80100100, D = 0x80100200, Fmt = 0x80100300;
        readonly CpuContext c;
        readonly PsxMemory m;

        public LibcTests()
        {
            m = Program.Setup(out c);
            c.SP = 0x801FFF00;
            c.GP = 0x800AA3BC;
        }

        void Str(uint a, string s)
        {
            for (int i = 0; i < s.Length; i++) m.WriteU8(a + (uint)i, s[i]);
            m.WriteU8(a + (uint)s.Length, 0);
        }

        string Read(uint a, int n = 64)
        {
            var s = new StringBuilder();
            // Reading stops at a zero byte or after n bytes (64 by default), so an unterminated
            // buffer cannot run on.
            for (byte b; n-- > 0 && (b = m.ReadU8(a)) != 0; a++) s.Append((char)b);
            return s.ToString();
        }

        uint Call(Action<CpuContext, IMemory> f, uint a0, uint a1 = 0, uint a2 = 0, uint a3 = 0)
        {
            c.A0 = a0; c.A1 = a1; c.A2 = a2; c.A3 = a3;
            f(c, m);
            return c.V0;
        }

        [Fact]
        public void StringBufferHeapAndFormatRoutinesGiveTheCResults()
        {
            Str(A, "mutant");
            Str(B, "academy");
            Assert.Equal(D, Call(strcpy, D, A));
            Call(strcat, D, B);
            Assert.Equal("mutantacademy", Read(D));
            Assert.Equal(13u, Call(strlen, D));
            // "mutant" sorts after "academy" because 'm' is greater than 'a'.
            Assert.True((int)Call(strcmp, A, B) > 0);
            // The first 6 bytes of "mutantacademy" and "mutant" match; the 7th compares 'a' with
            // the terminating zero.
            Assert.Equal(0u, Call(strncmp, D, A, 6));
            Assert.NotEqual(0u, Call(strncmp, D, A, 7));
            // Only 3 characters are copied and no terminator is added, so "aca" overwrites the
            // front: "mutantacademy" becomes "acaantacademy".
            Call(strncpy, D, B, 3);
            Assert.Equal("acaantacademy", Read(D));
            Call(memset, D, 'x', 2);
            Call(memcpy, D + 2, A, 3);
            Assert.Equal("xxmuttacademy", Read(D));
            // The first 't' of "xxmuttacademy" is at index 4, so memchr returns D + 4; when
            // nothing matches it returns 0.
            Assert.Equal(D + 4, Call(memchr, D, 't', 12));
            Assert.Equal(0u, Call(memchr, D, 'z', 12));
            // Zeroing from D + 4 cuts the string to "xxmu".
            Call(bzero, D + 4, 100);
            Assert.Equal("xxmu", Read(D));

            // sprintf with the format's jump table (by letter from 'L') and digit tables of the executable's data.
            m.WriteU32(0x8009AAB8 + 4 * ('d' - 'L'), 0x80081938);
            // Each conversion letter indexes the jump table by (letter - 'L') * 4, so only %d, %s
            // and %x are set up here.
            m.WriteU32(0x8009AAB8 + 4 * ('s' - 'L'), 0x80081CFC);
            m.WriteU32(0x8009AAB8 + 4 * ('x' - 'L'), 0x80081BD0);
            m.WriteU32(0x800A2864 + 8, uint.MaxValue);
            // The digit string is lowercase, so %x prints 0xBEEF as "beef".
            Str(0x8009AAA4, "0123456789abcdef");
            Str(Fmt, "%d:%s:%x");
            // The fourth format argument goes on the stack at SP + 16, after the 16 bytes kept for
            // the four register arguments.
            m.WriteU32(c.SP + 16, 0xBEEF);
            // The return value is the output length: "-42:mutant:beef" has 3 + 1 + 6 + 1 + 4 = 15
            // characters.
            Assert.Equal(15u, Call(sprintf, D, Fmt, unchecked((uint)-42), A));
            Assert.Equal("-42:mutant:beef", Read(D));

            m.WriteU32(0x800FE2C8, 1);
            // With seed 1: 1 * 0x41C64E6D + 0x3039 = 0x41C67EA6, and (0x41C67EA6 >> 16) & 0x7FFF =
            // 0x41C6. The next call continues from the new seed.
            Assert.Equal(0x41C6u, Call(rand, 0));
            Assert.Equal(unchecked(0x41C67EA6u * 0x41C64E6D + 0x3039) >> 16 & 0x7FFF, Call(rand, 0));

            Call(InitHeap, 0x80120000, 0x8000);
            Assert.Equal((0x80120000u, 0x8000u), KernelTables.Heap);
        }

        [Fact]
        public void MemmoveCopiesOverlappingBuffersBothWays()
        {
            Str(D, "abcdef");
            // The ranges overlap with the destination after the source, so the copy must run from
            // the end: "abcdef" becomes "aabcde". The second call moves down and must run from the
            // front: "aabcde" becomes "bcdede".
            Call(memmove, D + 1, D, 5);
            Assert.Equal("aabcde", Read(D));
            Call(memmove, D, D + 2, 4);
            Assert.Equal("bcdede", Read(D));
        }

        [Theory]
        [InlineData(0u, 0u, 0)]
        [InlineData(A, 0u, 1)]
        [InlineData(0u, A, -1)]
        public void StrcmpAndStrncmpOrderNullPointers(uint a0, uint a1, int expected)
        {
            // Pointers of 0 are ordered by the routines: two nulls compare equal, a string is
            // greater than null, and null is less than a string.
            Str(A, "x");
            Assert.Equal(expected, (int)Call(strcmp, a0, a1));
            Assert.Equal(expected, (int)Call(strncmp, a0, a1, 4));
        }
    }
}
