/*
 * Runs memory card saves through the recompiled game's card routines and the kernel's file calls,
 * against a card image kept in a temporary folder. The constructor sets up the machine, gives the
 * kernel that folder as its card and writes the strings the routines read. Each test first calls
 * Start, then drives the routines with Call, which loads A0 to A2 and returns V0. Dispose removes
 * the folder, card image included.
 */
using System;
using System.IO;
using System.Linq;
using Recompiled;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Kernel;
using RecompOne.Runtime.Memory;
using Xunit;
using static Recompiled.XMenMutantAcademy2;

namespace XMenMutantAcademy2.Tests
{
    /// <summary>Memory card saves through the game's card routines and the kernel's file calls, on a card
    /// image in a folder the test makes.</summary>
    public class CardTests : IDisposable
    {
        /// <summary>
        /// Scratch buffers in main RAM, far enough apart not to overlap: the 256 bytes at Buf end
        /// at 0x80100200, below Back.
        /// </summary>
        const uint Name = 0x80100000, Path_ = 0x80100040, Dirent = 0x80100080, Buf = 0x80100100, Back = 0x80100300;
        /// <summary>
        /// A fresh folder for each test, so no test sees a card image another one left.
        /// </summary>
        readonly string folder = Path.Combine(Path.GetTempPath(), "card-" + Guid.NewGuid().ToString("N"));
        readonly CpuContext c;
        readonly PsxMemory m;

        public CardTests()
        {
            m = Program.Setup(out c);
            c.SP = 0x801FFF00;
            c.GP = 0x800AA3BC;
            KernelTables.CardFolder = folder;
            // The game reads this device prefix from its own data, so it has to be in place before
            // any card routine runs.
            Str(0x8009B874, "bu00:");
            Str(Name, "BASLUS-00000SAVE");
        }

        public void Dispose()
        {
            if (Directory.Exists(folder)) Directory.Delete(folder, true);
        }

        void Str(uint a, string s)
        {
            // Runs to s.Length inclusive so the terminating zero is written too: "bu00:" takes 6
            // bytes.
            for (int i = 0; i <= s.Length; i++) m.WriteU8(a + (uint)i, i < s.Length ? s[i] : 0u);
        }

        /// <summary>
        /// Arguments left out are passed as 0; A3 keeps whatever it held.
        /// </summary>
        uint Call(Action<CpuContext, IMemory> f, uint a0 = 0, uint a1 = 0, uint a2 = 0)
        {
            c.A0 = a0; c.A1 = a1; c.A2 = a2;
            f(c, m);
            return c.V0;
        }

        /// <summary>InitCARD, StartCARD, _bu_init, then the card events with their handlers.</summary>
        void Start()
        {
            Call(func_8008E908);
            Call(_card_start);
        }

        [Fact]
        public void SaveWrittenThroughTheGameReadsBackAndIsListed()
        {
            Start();
            Assert.Equal(0u, Call(MemCardFormat, 0));
            Assert.Equal(0u, Call(MemCardCreateFile, 0, Name, 1));
            Str(Path_, "bu00:BASLUS-00000SAVE");
            for (uint i = 0; i < 256; i++) m.WriteU8(Buf + i, i * 7);
            // Mode 2 opens for writing and mode 1 for reading; open gives the descriptor in V0.
            uint fd = Call(open, Path_, 2);
            Assert.Equal(256u, Call(write, fd, Buf, 256));
            Call(close, fd);
            fd = Call(open, Path_, 1);
            Assert.Equal(256u, Call(read, fd, Back, 256));
            Call(close, fd);
            Assert.All(Enumerable.Range(0, 256), i => Assert.Equal(m.ReadU8(Buf + (uint)i), m.ReadU8(Back + (uint)i)));

            Str(Path_, "bu00:BA*");
            Assert.Equal(Dirent, Call(firstfile, Path_, Dirent));
            Assert.Equal("BASLUS-00000SAVE", new string(Enumerable.Range(0, 16).Select(i => (char)m.ReadU8(Dirent + (uint)i)).ToArray()));
            // The listed size is 8192 although only 256 bytes were written.
            Assert.Equal(8192u, m.ReadU32(Dirent + 24));
            // Zero from nextfile: the pattern matches no second file.
            Assert.Equal(0u, Call(nextfile, Dirent));
        }

        [Theory]
        [InlineData(false, 1u)]
        [InlineData(true, 4u)]
        public void CreatingWithNoCardOrOnABlankCardGivesTheGamesResult(bool inserted, uint expected)
        {
            // A null folder stands for an empty slot; with a folder but no format, the card is
            // blank.
            if (!inserted) KernelTables.CardFolder = null;
            Start();
            Assert.Equal(expected, Call(MemCardCreateFile, 0, Name, 1));
            Str(Path_, "bu00:BASLUS-00000SAVE");
            // Either way no save exists, so open fails with -1.
            Assert.Equal(uint.MaxValue, Call(open, Path_, 1));
        }
    }
}
