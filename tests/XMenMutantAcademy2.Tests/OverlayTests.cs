/*
 * Checks that ptr_8004F850 finds a fighter's code region among the loaded overlays and runs that
 * overlay's install routine. Fighter loads the overlays before anything runs and builds a fighter
 * record at 0x80160000, passed in A1. The run copies the code block's first word into the region
 * and fills a two-word table entry. If no loaded overlay holds the region, the run ends with
 * RunEnded.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Exceptions;
using RecompOne.Runtime.Memory;
using Recompiled;
using Xunit;
using static Recompiled.XMenMutantAcademy2;

namespace XMenMutantAcademy2.Tests
{

    public class OverlayTests
    {
        /// <summary>Fighter <paramref name="fighter"/>'s record names table slot 2; its code block sits at 0x80150000.</summary>
        static IMemory Fighter(out CpuContext c, uint fighter, params string[] overlays)
        {
            var m = Program.Setup(out c);
            foreach (var overlay in overlays) Dispatcher.Load(overlay);
            c.SP = 0x801FFF00;
            c.GP = 0x800AA3BC;
            m.WriteU32(0x80160008, fighter);
            // Per-fighter records are 1620 bytes apart, indexed by fighter + 1; for fighter 0 the
            // slot is written at 0x800AD330 + 1620 + 0x406.
            m.WriteU16(0x800AD330 + (fighter + 1) * 1620 + 0x406, 2);
            m.WriteU32(0x800AB484, 0x80150000);
            m.WriteU32(0x80150000, 0x12345678);
            c.A1 = 0x80160000;
            return m;
        }

        [Theory]
        [InlineData(0u, 0x80107EF0u, 0x80107F48u, 0x80107F50u)]
        [InlineData(1u, 0x80110EF0u, 0x80110F48u, 0x80110F50u)]
        public void EachFighterRunsTheInstallRoutineOfTheOverlayItsRegionHolds(uint fighter, uint region, uint first, uint second)
        {
            var m = Fighter(out var c, fighter, "WOL_rel1", "CYC_rel2");

            ptr_8004F850(c, m);

            // The marker word from the code block shows up at the fighter's region.
            Assert.Equal(0x12345678u, m.ReadU32(region));
            // The words at table offset 112 and 116 differ per fighter, following its region.
            Assert.Equal(first, m.ReadU32(0x800D43D0 + 56 * 2));
            Assert.Equal(second, m.ReadU32(0x800D43D0 + 56 * 2 + 4));
        }

        [Fact]
        public void ARegionWithNoOverlayNamedEndsTheRunNamingTheAddressAndItsVariants()
        {
            var m = Fighter(out var c, 1, "WOL_rel1");

            // Only WOL_rel1 is loaded, so fighter 1's region 0x80110EF0 has no overlay and the run
            // stops there.
            var end = Assert.Throws<RunEnded>(() => ptr_8004F850(c, m));

            Assert.Contains("0x80110EF0", end.Message);
            Assert.Contains("CYC_rel2", end.Message);
        }
    }
}
