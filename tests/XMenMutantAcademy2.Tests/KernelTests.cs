/*
 * Exercises the kernel's event calls, root counter 1, and the VSync interrupt callback dispatch on
 * fresh memory from Program.Setup. Call loads A0–A3, runs a routine and returns V0. The callback
 * tests first write the pointers and register addresses the interrupt code reads, then call
 * ResetCallback, UserFuncInit and VSyncCallback in that order before any VSync. Each run of the
 * registered callback is counted by the word at Counter, and critical sections must hold those
 * runs back.
 */
using System;
using Recompiled;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Sdk;
using Xunit;
using static Recompiled.XMenMutantAcademy2;

namespace XMenMutantAcademy2.Tests
{
    /// <summary>The kernel's events, the interrupt callbacks run on each VSync, and critical sections.</summary>
    public class KernelTests
    {
        /// <summary>
        /// Class and Spec are the event pair given both to OpenEvent and to DeliverEvent, so a
        /// delivery matches the opened event; the tests read Counter to see how often the VSync
        /// callback ran.
        /// </summary>
        const uint Class = 0xF0000009, Spec = 0x20, Counter = 0x801064B8 + 80;
        readonly CpuContext c;
        readonly PsxMemory m;

        public KernelTests()
        {
            m = Program.Setup(out c);
            c.SP = 0x801FFF00;
            c.GP = 0x800AA3BC;
        }

        /// <summary>
        /// Arguments not given are passed as 0, so each call starts with known A0–A3.
        /// </summary>
        uint Call(Action<CpuContext, IMemory> f, uint a0 = 0, uint a1 = 0, uint a2 = 0, uint a3 = 0)
        {
            c.A0 = a0; c.A1 = a1; c.A2 = a2; c.A3 = a3;
            f(c, m);
            return c.V0;
        }

        /// <summary>The executable's data that the interrupt code reads: the callback table (interrupt, reset
        /// and stop entries) and the addresses of the interrupt and DMA registers.</summary>
        internal static void InterruptData(IMemory m)
        {
            // 0x800A9FB4 points at a callback table at 0x80102000, whose entries at +8, +12 and
            // +16 are filled; the later words give the PlayStation's interrupt status and mask
            // registers and DMA registers.
            m.WriteU32(0x800A9FB4, 0x80102000);
            m.WriteU32(0x80102000 + 8, 0x8008C598);
            m.WriteU32(0x80102000 + 12, 0x8008C2F0);
            m.WriteU32(0x80102000 + 16, 0x8008C6E0);
            m.WriteU32(0x800A9FB8, 0x1F801070);
            m.WriteU32(0x800A9FBC, 0x1F801074);
            m.WriteU32(0x800A9FC0, 0x1F8010F0);
            m.WriteU32(0x800A9FF8, 0x1F801114);
            m.WriteU32(0x800AA004, 0x1F8010F4);
        }

        [Fact]
        public void EventDeliveredIsTestedOnceAndVSyncCallbackRunsOncePerVSync()
        {
            // Mode 0x2000 is the mode in which a delivery marks the event for TestEvent; the third
            // test shows that mode 0x1000 leaves it unmarked.
            uint handle = Call(OpenEvent, Class, Spec, 0x2000);
            Assert.Equal(0xF1000000u, handle & 0xFF000000);
            Call(EnableEvent, handle);
            Call(DeliverEvent, Class, Spec);
            // TestEvent reports a delivery only once: the first call returns 1 and clears the
            // mark, so the second returns 0.
            Assert.Equal(1u, Call(TestEvent, handle));
            Assert.Equal(0u, Call(TestEvent, handle));

            InterruptData(m);
            Call(ResetCallback);
            Call(UserFuncInit);
            Call(VSyncCallback, 0x800901F0);
            // SP and S0 are saved to check that running the callback inside VSync hands back the
            // caller's registers unchanged.
            uint sp = c.SP, s0 = c.S0;
            Call(LibEtc.VSync);
            Call(LibEtc.VSync);
            Assert.Equal(2u, m.ReadU32(Counter));
            Assert.Equal((sp, s0), (c.SP, c.S0));
        }

        [Fact]
        public void RootCounterOneCountsTheLinesWithinAFrameAndAcrossAVSyncAndWrapsAtItsTarget()
        {
            m.WriteU32(0x800A2848, 0x1F801100); // the executable's data: where the root counters are
            Call(SetRCnt, 0xF2000001, 100, 0x1000);
            uint top = Call(GetRCnt, 0xF2000001), count = top;
            // The loop samples the counter until a reading drops below the previous one, which is
            // a wrap; the 100000 limit stops the loop if the counter never wraps. The assertion
            // then needs a peak of exactly the target 100, a wrap to 0, and no frame having
            // passed.
            for (int i = 0; i < 100000 && (count = Call(GetRCnt, 0xF2000001)) >= top; i++) top = count;
            Assert.Equal((100u, 0u, 0u), (top, count, LibEtc.Frame));
            Call(LibEtc.VSync);
            // A VSync moves the counter off 0 even after a wrap, so counting carries across
            // frames.
            Assert.NotEqual(0u, Call(GetRCnt, 0xF2000001));
        }

        [Theory]
        [InlineData(false, false, 0x2000u)]
        [InlineData(true, true, 0x2000u)]
        [InlineData(true, false, 0x1000u)]
        public void EventNotEnabledClosedOrWithAHandlerIsNotMarked(bool enable, bool close, uint mode)
        {
            uint handle = Call(OpenEvent, Class, Spec, mode);
            if (enable) Call(EnableEvent, handle);
            if (close) Call(CloseEvent, handle);
            Call(DeliverEvent, Class, Spec);
            Assert.Equal(0u, Call(TestEvent, handle));
        }

        [Fact]
        public void NoVSyncCallbackRunsInsideACriticalSection()
        {
            InterruptData(m);
            Call(ResetCallback);
            Call(UserFuncInit);
            Call(VSyncCallback, 0x800901F0);
            // The first EnterCriticalSection returns 1; a second one, made while already inside,
            // returns 0.
            Assert.Equal(1u, Call(EnterCriticalSection));
            Assert.Equal(0u, Call(EnterCriticalSection));
            Call(LibEtc.VSync);
            // The VSync inside the section must not run the callback; the next one, after
            // ExitCriticalSection, runs it once.
            Assert.Equal(0u, m.ReadU32(Counter));
            Call(ExitCriticalSection);
            Call(LibEtc.VSync);
            Assert.Equal(1u, m.ReadU32(Counter));
        }
    }
}
