using System;
using System.IO;
using System.Text;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Kernel;
using RecompOne.Runtime.Sdk;
using Recompiled;
using Xunit;

namespace XMenMutantAcademy2.Tests
{
    public class StartTests
    {
        /// <summary>The data words the boot reads, as the executable would hold them.</summary>
        static readonly uint[] Words =
        {
            0x8006AEC8, 0x001FFF00, // stack top (entry_point)
            0x800AA044, 0x00008000, // stack size kept out of the heap (entry_point)
            0x800A9FB4, 0x800A8F00, // the interrupt callbacks' table (ResetCallback and the callback calls)
            0x800A9FB8, 0x1F801070, // the interrupt status register
            0x800A9FBC, 0x1F801074, // the interrupt mask register
            0x800A9FC0, 0x1F8010F0, // the DMA control register
            0x800A8F08, 0x8008C598, // table +8, +12, +16, +24: the handlers ResetCallback's setup calls
            0x800A8F0C, 0x8008C2F0,
            0x800A8F10, 0x8008C6E0,
            0x800A8F18, 0x8008C780,
            0x8009B670, 0x8008E618, // SpuSetCommonAttr's left and right volume mode tables: mode 0, direct
            0x8009B690, 0x8008E6D8,
            0x800AA3C8, 0x0000005C, // the disc's path prefix "\" and suffix ";1"
            0x800AA3CC, 0x0000313B,
            0x800A1964, 0x800A1A00, // the names of file 61 (the index) and file 22 (the front end)
            0x800A18C8, 0x800A1A10,
        };

        /// <summary>A PS-X EXE whose text, 0x8006A000-0x800AB000, holds only these words and the two names.</summary>
        static byte[] Image()
        {
            var image = new byte[0x800 + 0x41000];
            Encoding.ASCII.GetBytes("PS-X EXE").CopyTo(image, 0);
            BitConverter.GetBytes(0x8006AE18u).CopyTo(image, 0x10);
            BitConverter.GetBytes(0x8006A000u).CopyTo(image, 0x18);
            BitConverter.GetBytes(0x41000u).CopyTo(image, 0x1C);
            for (int i = 0; i < Words.Length; i += 2) BitConverter.GetBytes(Words[i + 1]).CopyTo(image, 0x800 + Words[i] - 0x8006A000);
            Encoding.ASCII.GetBytes("IDX.BIN").CopyTo(image, 0x800 + 0x800A1A00 - 0x8006A000);
            Encoding.ASCII.GetBytes("FRONT.BIN").CopyTo(image, 0x800 + 0x800A1A10 - 0x8006A000);
            return image;
        }

        /// <summary>The index: version 1, no entries of its own; entry 534 (the sound bank) at 0x2000 in the file.</summary>
        static byte[] Index()
        {
            var index = new byte[0x2800];
            BitConverter.GetBytes(1).CopyTo(index, 8);
            BitConverter.GetBytes(0x2000).CopyTo(index, 0x16C0);
            BitConverter.GetBytes(0x800).CopyTo(index, 0x16C4);
            BitConverter.GetBytes(-1).CopyTo(index, 0x2000);
            return index;
        }

        [Fact]
        public void BootClearsBssSetsGpAndHeapThenMainSetsUpTheDevicesAndRunsFramesToTheLimit()
        {
            var m = Program.Setup(out CpuContext c);
            m.WriteU32(0x800AAB78, 0xDEADBEEF);
            m.WriteU32(0x8010729C, 0xDEADBEEF);
            Program.LoadExecutable(m, c, Image());
            LibCd.DiscImage = DiscTests.Iso(("IDX.BIN;1", Index()), ("FRONT.BIN;1", new byte[2048]));
            LibEtc.FrameLimit = 100;
            try
            {
                string end = Program.Run(c, m);

                Assert.Equal(0u, m.ReadU32(0x800AAB78));
                Assert.Equal(0u, m.ReadU32(0x8010729C));
                Assert.Equal(0x800AA3BCu, c.GP);
                Assert.Equal((0x801072A4u, 0x001FFF00u - 0x8000u - 0x1072A0u), KernelTables.Heap);
                Assert.Equal(0x8008C96Cu, m.ReadU32(0x800A8F14)); // ResetCallback filled the VSync slot
                Assert.Equal(1u, m.ReadU32(0x800AAAD4)); // set as the front end (func_801CCC98), read from the disc, begins
                Assert.Equal(100u, LibEtc.Frame);
                Assert.Contains("frame limit of 100 frames reached", end);
            }
            finally
            {
                File.Delete(LibCd.DiscImage);
            }
        }

        [Fact]
        public void TheStartRefusesAMissingImageAndOneThatIsNotAnExecutable()
        {
            string path = Path.GetTempFileName();
            File.WriteAllBytes(path, new byte[0x1000]);
            try
            {
                Assert.Equal(2, Program.Main(new[] { path + ".missing" }));
                Assert.Equal(2, Program.Main(new[] { path }));
            }
            finally
            {
                File.Delete(path);
            }
        }
    }
}
