/*
 * Builds a small ISO 9660 image in a temporary file, points LibCd.DiscImage at it, and checks two
 * game routines against it: func_80011F7C fills the file table with each file's first and last
 * sector, and func_80088848 copies whole sectors into RAM. Iso places the files sector-aligned
 * after the root directory, and Record encodes each directory entry. Each test gets fresh CPU
 * state and memory from Program.Setup, and Dispose deletes whatever image LibCd.DiscImage names
 * afterwards.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using Recompiled;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Sdk;
using Xunit;
using static Recompiled.XMenMutantAcademy2;

namespace XMenMutantAcademy2.Tests
{
    /// <summary>The game's file table and sector reads on an ISO 9660 image the test builds.</summary>
    public class DiscTests : IDisposable
    {
        /// <summary>
        /// Table holds 16-byte entries, with first and last sectors as halfwords at +4 and +6 and a
        /// name pointer at +8; Names holds one 16-byte string slot per entry; Buffer receives the
        /// sector reads.
        /// </summary>
        const uint Table = 0x8009CDD0, Names = 0x80010000, Buffer = 0x80100000;
        readonly CpuContext c;
        readonly PsxMemory m;

        public DiscTests()
        {
            m = Program.Setup(out c);
            c.SP = 0x801FFF00;
            c.GP = 0x800AA3BC;
        }

        public void Dispose()
        {
            if (LibCd.DiscImage != null) File.Delete(LibCd.DiscImage);
        }

        /// <summary>An image with the volume descriptor at sector 16, the root directory at 18 and the files from 19 on.</summary>
        internal static string Iso(params (string Name, byte[] Data)[] files)
        {
            // The image holds sectors 0 to 18 for the header and root directory, then each file
            // rounded up to whole 2048-byte sectors; files of 6144 and 2048 bytes give 19 + 3 + 1
            // = 23 sectors.
            var image = new byte[(19 + files.Sum(f => (f.Data.Length + 2047) / 2048)) * 2048];
            image[16 * 2048] = 1;
            Encoding.ASCII.GetBytes("CD001").CopyTo(image, 16 * 2048 + 1);
            // The root directory record sits at byte 156 of the descriptor, points at sector 18
            // with a one-sector size, and uses a single zero byte as its name.
            Record(18, 2048, "\0").CopyTo(image, 16 * 2048 + 156);
            // at walks the root directory sector record by record, and lba is the next free data
            // sector.
            int at = 18 * 2048, lba = 19;
            foreach (var (name, data) in files)
            {
                var record = Record(lba, data.Length, name);
                record.CopyTo(image, at);
                at += record.Length;
                data.CopyTo(image, lba * 2048);
                // Each file is rounded up to whole sectors, so a 6144-byte FIRST.BIN takes 19 to
                // 21 and SECOND.BIN starts at 22.
                lba += (data.Length + 2047) / 2048;
            }
            string path = Path.GetTempFileName();
            File.WriteAllBytes(path, image);
            return path;
        }

        static byte[] Record(int lba, int size, string name)
        {
            // A record is 33 fixed bytes plus the name, padded to an even length: 11 characters
            // give (34 + 11) & ~1 = 44, and 12 characters give 46.
            var record = new byte[(34 + name.Length) & ~1];
            record[0] = (byte)record.Length;
            // Only the first half of ISO 9660's both-endian extent and size fields is filled, with
            // the extent at byte 2 and the size at byte 10.
            BitConverter.GetBytes(lba).CopyTo(record, 2);
            BitConverter.GetBytes(size).CopyTo(record, 10);
            record[32] = (byte)name.Length;
            Encoding.ASCII.GetBytes(name).CopyTo(record, 33);
            return record;
        }

        /// <summary>
        /// The pattern is i * 7 + seed truncated to a byte, so the seed makes each file's content
        /// different and a misplaced sector fails the comparison.
        /// </summary>
        internal static byte[] Bytes(int count, int seed) => Enumerable.Range(0, count).Select(i => (byte)(i * 7 + seed)).ToArray();

        internal static void String(IMemory m, uint address, string text)
        {
            // The loop runs to text.Length inclusive, so it also writes the terminating zero byte.
            for (int i = 0; i <= text.Length; i++) m.WriteU8(address + (uint)i, i < text.Length ? text[i] : 0u);
        }

        [Fact]
        public void FileTableGetsFirstAndLastSectorsUpToAMissingNameAndReadsLandByteForByte()
        {
            var first = Bytes(3 * 2048, 1);
            LibCd.DiscImage = Iso(("FIRST.BIN;1", first), ("SECOND.BIN;1", Bytes(2048, 5)));
            string[] names = { "\\FIRST.BIN;1", "\\SECOND.BIN;1", "\\THIRD.BIN;1" };
            for (uint i = 0; i < 3; i++)
            {
                String(m, Names + i * 16, names[i]);
                // The sector halfwords start at 0xFFFF, so entries the routine never reaches can
                // be told from written ones.
                m.WriteU32(Table + i * 16 + 4, 0xFFFFFFFF);
                m.WriteU32(Table + i * 16 + 8, Names + i * 16);
            }
            m.WriteU32(c.GP + 0x7F8, 1);
            func_80011F7C(c, m);
            // The values are the +4/+6 halfword pairs of the three entries: FIRST covers 19 to 21,
            // SECOND covers 22 to 22, and THIRD, which is not on the disc, keeps 0xFFFF.
            Assert.Equal(new[] { 19, 21, 22, 22, 0xFFFF, 0xFFFF },
                Enumerable.Range(0, 6).Select(i => (int)m.ReadU16(Table + (uint)(i / 2 * 16 + 4 + i % 2 * 2))));

            // The arguments are a count of 3 sectors from sector 19 into Buffer, which is exactly
            // FIRST.BIN; V0 is 1 on success.
            c.A0 = 3; c.A1 = 19; c.A2 = Buffer;
            func_80088848(c, m);
            Assert.Equal(1u, c.V0);
            Assert.Equal(first, Enumerable.Range(0, first.Length).Select(i => m.ReadU8(Buffer + (uint)i)));
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void AReadPastTheDiscsEndOrWithNoDiscFails(bool disc)
        {
            // The last sector of the disc is 22: two sectors from there run past its end.
            if (disc) LibCd.DiscImage = Iso(("FIRST.BIN;1", Bytes(3 * 2048, 1)), ("SECOND.BIN;1", Bytes(2048, 5)));
            c.A0 = 2; c.A1 = 22; c.A2 = Buffer;
            func_80088848(c, m);
            // With no image, or with a range past the end, the routine answers 0.
            Assert.Equal(0u, c.V0);
        }
    }
}
