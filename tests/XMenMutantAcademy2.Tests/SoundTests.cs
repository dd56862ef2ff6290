using System;
using Recompiled;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Sdk;
using Xunit;
using static Recompiled.XMenMutantAcademy2;

namespace XMenMutantAcademy2.Tests
{
    /// <summary>The sound routines on the sound chip's registers (plain I/O registers from 0x1F801C00).</summary>
    public class SoundTests
    {
        const uint Spu = 0x1F801C00;
        readonly CpuContext c;
        readonly PsxMemory m;

        public SoundTests()
        {
            m = Program.Setup(out c);
            c.SP = 0x801FFF00;
            c.GP = 0x800AA3BC;
            // The executable's data: where the sound and DMA registers are, the callback table ResetCallback reads,
            // and the pitch tables (2^(n/12) for the 12 semitones, 2^(f/1536) for the 128 fine steps, 0x8000 = 1).
            m.WriteU32(0x800AA0CC, Spu);
            m.WriteU32(0x800AA0DC, 0x1F8010F0);
            for (uint i = 0; i < 3; i++) m.WriteU32(0x800AA0D0 + 4 * i, 0x1F8010C0 + 4 * i); // channel 4's address, size, control
            KernelTests.InterruptData(m);
            for (int i = 0; i < 12; i++) m.WriteU16(0x800AA13C + 2 * (uint)i, (uint)Math.Round(0x8000 * Math.Pow(2, i / 12.0)));
            for (int i = 0; i < 128; i++) m.WriteU16(0x800AA154 + 2 * (uint)i, (uint)Math.Round(0x8000 * Math.Pow(2, i / 1536.0)));
        }

        uint Call(Action<CpuContext, IMemory> f, uint a0 = 0, uint a1 = 0, uint a2 = 0, uint a3 = 0)
        {
            c.A0 = a0; c.A1 = a1; c.A2 = a2; c.A3 = a3;
            f(c, m);
            return c.V0;
        }

        [Fact]
        public void RoutinesLeaveTheRegisterValuesTheirInputsAskFor()
        {
            Call(SpuInit);
            Assert.Equal(0xC000, m.ReadU16(Spu + 0x1AA));
            Assert.Equal(0x200, m.ReadU16(Spu + 23 * 16 + 6));
            Call(SpuSetVoicePitch, 5, 0x1234);
            Call(SpuSetVoiceVolume, 5, 0x8123, 0x3FFF);
            Assert.Equal((0x1234, 0x0123, 0x3FFF), (m.ReadU16(Spu + 5 * 16 + 4), m.ReadU16(Spu + 5 * 16), m.ReadU16(Spu + 5 * 16 + 2)));
            Call(SpuSetKey, 1, 0x810020);
            Assert.Equal((0x0020, 0x81), (m.ReadU16(Spu + 0x188), m.ReadU16(Spu + 0x18A)));
            Call(SpuSetKey, 0, 0x1000001);
            Assert.Equal((0x0001, 0), (m.ReadU16(Spu + 0x18C), m.ReadU16(Spu + 0x18E)));
        }

        [Fact]
        public void ASampleUploadFinishesThroughTheDmaCallbackWithinAFrame()
        {
            const uint Block = 0x80100000;
            Call(ResetCallback);
            Call(SpuInit);
            // The free sound memory as the game's init leaves it; a sample block with its size and rate (stored
            // byte-reversed) at +0xC and +0x10, its data from +0x30.
            m.WriteU32(c.GP + 0x6B4, 0x1010);
            m.WriteU32(c.GP + 0x6B8, 0x7EFF0);
            m.WriteU32(Block + 0xC, 0x00010000);
            m.WriteU32(Block + 0x10, 0x44AC0000);
            uint frame = LibEtc.Frame;
            Call(func_800668F8, Block, 0);
            Assert.Equal(1u, LibEtc.Frame - frame);
            Assert.Equal(1u, Call(SpuIsTransferCompleted, 0));
        }

        [Theory]
        [InlineData(60, 100, 72, 50)]
        [InlineData(60, 0, 59, 0)]
        [InlineData(60, 0, 84, 0)]
        public void NoteToPitchGivesTheCentrePitchScaledByTheInterval(int centre, int centreFine, int note, int fine)
        {
            // 0x1000 plays at the centre note; two octaves up and above give the highest pitch, 0x3FFF.
            double pitch = Math.Min(0x3FFF, 0x1000 * Math.Pow(2, (note - centre + (fine + centreFine) / 128.0) / 12));
            Assert.InRange(Call(_spu_note2pitch, (uint)centre, (uint)centreFine, (uint)note, (uint)fine), pitch - 1, pitch + 1);
        }
    }
}
