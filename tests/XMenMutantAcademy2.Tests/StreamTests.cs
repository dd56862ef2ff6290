/*
 * Plays a streamed file through the ring and reads its frames back in order. Movie builds frames
 * of two sectors each, and Start writes them to a disc image. Start then sets up the ring and the
 * stream before it finds the file and starts the read, in that order. Each test pulls frames with
 * func_801CC530 or StGetNext and hands each one back with StFreeRing. StGetNext returns 1 once no
 * frame is ready.
 */
using System;
using System.IO;
using System.Linq;
using Recompiled;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Sdk;
using Xunit;
using static Recompiled.XMenMutantAcademy2;

namespace XMenMutantAcademy2.Tests
{
    /// <summary>A streamed file's frames through the ring, as the movie player asks for them.</summary>
    public class StreamTests : IDisposable
    {
        /// <summary>
        /// func_801CC530 is never given Player, so the player record must sit at this fixed
        /// address.
        /// </summary>
        const uint Ring = 0x80120000, Record = 0x80110000, Name = 0x80110100, Player = 0x801F48F0, Out = 0x80110200;
        readonly CpuContext c;
        readonly PsxMemory m;

        public StreamTests()
        {
            m = Program.Setup(out c);
            c.SP = 0x801FFF00;
            c.GP = 0x800AA3BC;
        }

        /// <summary>
        /// xUnit disposes each test's instance, so the disc image file Start wrote is deleted after
        /// every test.
        /// </summary>
        public void Dispose() => File.Delete(LibCd.DiscImage);

        /// <summary>Frames of two sectors each: the 32-byte header (0x0160, 0x8001, sector, 2, frame, size, 64 x 32),
        /// then 2016 bytes of data.</summary>
        static byte[] Movie(params uint[] frames)
        {
            // Each frame takes two 2048-byte sectors, so three frames make 12288 bytes.
            var movie = new byte[frames.Length * 2 * 2048];
            for (int f = 0; f < frames.Length; f++)
                for (int k = 0; k < 2; k++)
                {
                    // Sectors follow one another: frame 1's second sector starts at 3 × 2048 =
                    // 6144.
                    int at = (f * 2 + k) * 2048;
                    // The sector's index within its frame goes at +4, its frame number at +8 and
                    // the joined size 2 × 2016 = 4032 at +12.
                    foreach (var (offset, value) in new[] { (0, 0x0160u), (2, 0x8001u), (4, (uint)k), (6, 2u), (16, 64u), (18, 32u) })
                        BitConverter.GetBytes((ushort)value).CopyTo(movie, at + offset);
                    BitConverter.GetBytes(frames[f]).CopyTo(movie, at + 8);
                    BitConverter.GetBytes(2 * 2016).CopyTo(movie, at + 12);
                    // Each sector's data is seeded by its sector index, so a test can rebuild a
                    // frame's expected bytes with the same arguments.
                    DiscTests.Bytes(2016, f * 2 + k).CopyTo(movie, at + 32);
                }
            return movie;
        }

        void Start(uint firstFrame, params uint[] frames)
        {
            LibCd.DiscImage = DiscTests.Iso(("MOVIE.STR;1", Movie(frames)));
            c.A0 = Ring; c.A1 = 8;
            StSetRing(c, m);
            // StSetStream's fifth argument goes on the stack at SP+16 under the MIPS calling
            // convention, so it is written before the call.
            m.WriteU32(c.SP + 16, 0);
            c.A0 = 0; c.A1 = firstFrame; c.A2 = 0xFFFFFFFF; c.A3 = 0;
            StSetStream(c, m);
            DiscTests.String(m, Name, "\\MOVIE.STR;1");
            c.A0 = Record; c.A1 = Name;
            // CdSearchFile fills Record with the file's position, which func_801CC480 reads to
            // seek.
            CdSearchFile(c, m);
            // Seeks to the file and starts the streaming read.
            c.A0 = Record;
            func_801CC480(c, m);
            Assert.Equal(1u, c.V0);
        }

        [Fact]
        public void FramesComeBackInOrderWithTheirDataJoinedAndTheirHeader()
        {
            // Asks from frame 1 in a file holding frames 1 and 2, so nothing is skipped.
            Start(1, 1, 2);
            // The player's record: frames in all at +0xC, frames seen at +0x10, width and height at +8.
            m.WriteU32(Player + 0xC, 2);
            m.WriteU16(Player + 8, 64);
            m.WriteU16(Player + 10, 32);
            for (uint frame = 1; frame <= 2; frame++)
            {
                func_801CC530(c, m);
                uint data = c.V0;
                // Frame 2 joins the data of sectors 2 and 3.
                var expected = DiscTests.Bytes(2016, (int)frame * 2 - 2).Concat(DiscTests.Bytes(2016, (int)frame * 2 - 1));
                Assert.Equal(expected, Enumerable.Range(0, 2 * 2016).Select(i => m.ReadU8(data + (uint)i)));
                Assert.Equal(frame, m.ReadU32(Player + 0x10));
                Assert.Equal(0, m.ReadU16(Player + 0x2C));
                c.A0 = data;
                // StFreeRing returns the frame's slot to the ring so that later sectors can fill
                // it.
                StFreeRing(c, m);
                Assert.Equal(0u, c.V0);
            }
            c.A0 = Out; c.A1 = Out + 4;
            // With both frames read and freed, no frame is left, so StGetNext returns 1.
            StGetNext(c, m);
            Assert.Equal(1u, c.V0);
        }

        [Fact]
        public void FramesBeforeTheFirstAskedForAreSkippedAndNoneComesOnceTheDriveIsPaused()
        {
            Start(2, 1, 2, 3);
            c.A0 = Out; c.A1 = Out + 4;
            StGetNext(c, m);
            Assert.Equal(0u, c.V0);
            // StGetNext puts the header's address at Out+4; the frame number at header +8 is 2, so
            // frame 1 was skipped.
            Assert.Equal(2u, m.ReadU32(m.ReadU32(Out + 4) + 8));
            c.A0 = 9; c.A1 = 0;
            // Command 9 pauses the drive, so no further frame arrives and StGetNext returns 1.
            CdControlF(c, m);
            c.A0 = Out; c.A1 = Out + 4;
            StGetNext(c, m);
            Assert.Equal(1u, c.V0);
        }
    }
}
