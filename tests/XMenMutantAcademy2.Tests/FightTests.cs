using Recompiled;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using Xunit;
using static Recompiled.XMenMutantAcademy2;

namespace XMenMutantAcademy2.Tests
{
    /// <summary>A hit and a decision pass on fighter records the test writes (1620 bytes each from 0x800AD984).</summary>
    public class FightTests
    {
        readonly CpuContext c;
        readonly PsxMemory m;

        static uint Record(uint i) => 0x800AD330 + 1620 * (i + 1);

        public FightTests()
        {
            m = Program.Setup(out c);
            c.SP = 0x801FFF00;
            c.GP = 0x800AA3BC;
        }

        /// <summary>Fighter 0 hits fighter 1: an open defender takes the hit (state 6, its attacker 0xC, one more hit
        /// counted); a defender in state 3 is left as it was.</summary>
        [Theory]
        [InlineData(0, 1u)]
        [InlineData(3, 0u)]
        public void HitIsHandledUnlessTheDefenderIsInState3Or4(int state, uint handled)
        {
            uint attacker = Record(0), defender = Record(1);
            m.WriteU8(defender + 0x586, (uint)state);
            m.WriteU16(attacker + 0x424, 0xFFFF);      // the attacker is linked to no one
            m.WriteU16(attacker + 0x422, 0xFFFF);
            m.WriteU32(defender + 0x140, 1);           // no random gate
            m.WriteU8(defender + 0x442, 1);
            m.WriteU16(0x800D6F08 + 16 + 0xC, 3);      // three hits allowed to the defender
            m.WriteU32(defender + 0x34, 5);            // its move 5, whose data has reaction move 7
            m.WriteU32(0x800C62C0 + 4 * 5, 0x80100000);
            m.WriteU16(0x80100000 + 0x44, 7);
            m.WriteU32(0x800C62C0 + 4 * 7, 0x80100100);
            m.WriteU16(defender + 2, 1);               // no model to place the effect on
            c.A0 = 0; c.A1 = 1; c.A2 = 0; c.A3 = 0;
            func_80019A94(c, m);
            Assert.Equal(handled, c.V0);
            Assert.Equal(6 * handled, m.ReadU16(defender + 0x41C));
            Assert.Equal(0xC * handled, m.ReadU16(attacker + 0x41C));
            Assert.Equal(0x11 * handled, m.ReadU8(defender + 0x444));
            Assert.Equal(handled, m.ReadU16(defender + 0x5F6));
        }

        /// <summary>With +0x59F set and +0x510 at 0, the hit is still handled: the call answers 1.</summary>
        [Fact]
        public void HitOnADefenderWithNoHealthLeftIsHandled()
        {
            uint attacker = Record(0), defender = Record(1);
            m.WriteU32(defender + 0x140, 1);
            m.WriteU8(defender + 0x59F, 1);
            foreach (uint r in new[] { attacker, defender })
            {
                m.WriteU32(r + 0x34, 5);
                m.WriteU16(r + 2, 1);
            }
            m.WriteU32(0x800C62C0 + 4 * 5, 0x80100000);
            for (uint i = 0; i < 25; i++)              // the two jump tables the executable holds
            {
                m.WriteU32(0x800954FC + 4 * i, 0x800151CC);
                m.WriteU32(0x800955CC + 4 * i, 0x80015324);
            }
            c.A0 = 0; c.A1 = 1; c.A2 = 0; c.A3 = 0;
            func_80019A94(c, m);
            Assert.Equal(1u, c.V0);
        }

        /// <summary>The gauge at +1514 and the table entry's +4 are preset to 5000 only while the preset word is set.</summary>
        [Theory]
        [InlineData(0u, 100u, 0u)]
        [InlineData(1u, 5000u, 5000u)]
        public void GaugeIsPresetOnlyWhileThePresetWordIsSet(uint preset, uint gauge, uint entry)
        {
            const uint record = 0x80110000;
            m.WriteU16(record, 1);
            m.WriteU16(record + 1512, 1);               // no meter work this frame
            m.WriteU16(record + 1514, 100);
            m.WriteU32(0x800B0000 - 20996, preset);
            c.A0 = record;
            func_800387F0(c, m);
            Assert.Equal(gauge, m.ReadU16(record + 1514));
            Assert.Equal(entry, m.ReadU16(0x800E0000 - 31696 + 4));
        }

        /// <summary>Each live fighter faces the other (+0x40C) and takes the mode its table row gives (+0xD8):
        /// row 0 holds 0, which means 0x2000; fighter 1's row 1 holds 3, which means 0x4000.</summary>
        [Theory]
        [InlineData(0u, 0x2000u, 0x4000u)]
        [InlineData(1u, 0u, 0u)]
        public void DecisionPassPicksAModeForEachFighterUnlessSkipped(uint skip, uint mode0, uint mode1)
        {
            m.WriteU32(0x800A0000 - 0x1950, skip);
            m.WriteU32(0x800B0000 - 0x56A8, 99);        // time left in the round
            m.WriteU32(c.GP + 0x4AC, 10);
            m.WriteU32(0x80098CA8, 0x8004ECDC);         // character 0's tuning: none
            m.WriteU32(0x80098C50 + 4 * 7, 0x8004E008); // level 8's factor
            m.WriteU32(0x800B0000 - 0x5618 + 4, 1);     // fighter 1 reads row 1 of the mode table
            m.WriteU16(0x800A0000 - 0x406C + 10, 3);
            for (uint i = 0; i < 2; i++) m.WriteU16(Record(i) + 0x510, 100);  // both still standing
            func_8003F3AC(c, m);
            Assert.Equal(skip != 0 ? 10u : 9u, m.ReadU32(c.GP + 0x4AC));
            Assert.Equal(skip != 0 ? 0u : 1u, m.ReadU16(Record(0) + 0x40C));
            Assert.Equal(mode0, m.ReadU32(Record(0) + 0xD8));
            Assert.Equal(mode1, m.ReadU32(Record(1) + 0xD8));
        }
    }
}
