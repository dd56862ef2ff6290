/*
 * Runs a run of 0x5C-byte records through two Gte commands and writes the results into each
 * record's output block. Relative to A0 + k*0x5C, three vertex pointers sit at +0x54, +0x58 and
 * +0x5C, and each leads to two words loaded into Gte registers 0 to 5. The global word at
 * 0x800B0000 - 0x4C64 picks the output block: +4 when it is zero, +0x2C otherwise. The work is
 * pipelined, so the last record is finished after the loop.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;

namespace Recompiled
{
    public static partial class XMenMutantAcademy2
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8007F09C(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x8007F09Cu);
            c.SP = c.SP - 16;
            c.A2 = c.A0 + 4;
            c.V0 = 2148204544u;
            c.V0 = m.ReadU32(c.V0 - 0x4C64);
            if (c.V0 == 0)
            {
                c.T0 = c.A0 + 0x54;
            }
            else
            {
                c.T0 = c.A0 + 0x54;
                c.A2 = c.A0 + 0x2C;
            }
            // A1 becomes the number of loop passes. A count of 3 gives 2 passes, for records 0 and
            // 1, and the tail handles record 2. Any count of 1 or less skips the loop and only the
            // tail runs.
            c.A1 = c.A1 - 1;
            c.V1 = m.ReadU32(c.T0);
            c.V0 = m.ReadU32(c.T0 + 4);
            Gte.LoadWord(0, m.ReadU32(c.V1));
            Gte.LoadWord(1, m.ReadU32(c.V1 + 4));
            c.V1 = m.ReadU32(c.T0 + 8);
            Gte.LoadWord(2, m.ReadU32(c.V0));
            Gte.LoadWord(3, m.ReadU32(c.V0 + 4));
            Gte.LoadWord(4, m.ReadU32(c.V1));
            Gte.LoadWord(5, m.ReadU32(c.V1 + 4));
            if ((int)(c.A1) <= 0)
            {
                c.A2 = c.A2 - 0x5C;
            }
            else
            {
                c.A2 = c.A2 - 0x5C;
                c.A0 = c.A2 + 32;
                do
                {
                    // The transform is issued on the record loaded before it, and only then are
                    // the next record's pointers loaded. Moving the loads above the command would
                    // transform the wrong record.
                    c.T0 = c.T0 + 0x5C;
                    Gte.Execute(0x4A28_0030u);
                    c.V1 = m.ReadU32(c.T0);
                    c.V0 = m.ReadU32(c.T0 + 4);
                    Gte.LoadWord(0, m.ReadU32(c.V1));
                    Gte.LoadWord(1, m.ReadU32(c.V1 + 4));
                    c.V1 = m.ReadU32(c.T0 + 8);
                    Gte.LoadWord(2, m.ReadU32(c.V0));
                    Gte.LoadWord(3, m.ReadU32(c.V0 + 4));
                    Gte.LoadWord(4, m.ReadU32(c.V1));
                    Gte.LoadWord(5, m.ReadU32(c.V1 + 4));
                    c.A0 = c.A0 + 0x5C;
                    c.A2 = c.A2 + 0x5C;
                    c.V0 = Gte.Read(12);
                    c.V1 = Gte.Read(13);
                    c.A3 = Gte.Read(14);
                    Gte.Execute(0x4B58_002Du);
                    // A0 runs 32 bytes ahead of A2, so registers 12, 13 and 14 land at output +8,
                    // +20 and +32. The register 7 word read after the second command goes to +0.
                    m.WriteU32(c.A0 - 24, c.V0);
                    m.WriteU32(c.A0 - 12, c.V1);
                    m.WriteU32(c.A0, c.A3);
                    c.V0 = Gte.Read(7);
                    c.A1 = c.A1 - 1;
                    if (c.A1 == 0)
                    {
                        break;
                    }
                    m.WriteU32(c.A2, c.V0);
                } while (true);
                m.WriteU32(c.A2, c.V0);
            }
            Gte.Execute(0x4A28_0030u);
            c.A2 = c.A2 + 0x5C;
            c.V0 = Gte.Read(12);
            c.V1 = Gte.Read(13);
            c.A3 = Gte.Read(14);
            Gte.Execute(0x4B58_002Du);
            m.WriteU32(c.A2 + 8, c.V0);
            m.WriteU32(c.A2 + 20, c.V1);
            m.WriteU32(c.A2 + 32, c.A3);
            c.V0 = Gte.Read(7);
            m.WriteU32(c.A2, c.V0);
            c.SP = c.SP + 16;
        }
    }
}
