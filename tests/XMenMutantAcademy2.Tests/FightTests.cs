using Recompiled;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using Xunit;
using static Recompiled.XMenMutantAcademy2;

namespace XMenMutantAcademy2.Tests
{
    /// <summary>Job 12: a hit and a decision pass on fighter records the test writes (1620 bytes each from 0x800AD984).</summary>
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
