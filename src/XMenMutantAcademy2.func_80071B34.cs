/*
 * Maps the value in A1 to a small result code in V0 through a 29-entry table of code addresses
 * read from memory at 0x809FA698. Each known entry address selects a branch, and most branches
 * return a constant. One branch reads a word chosen by A0 and returns 4, 6 or 0, or falls back to
 * a flag at GP+0x720.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Memory;
using System.Runtime.CompilerServices;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80071B34(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80071B34);
        c.V1 = c.A1 - 32;
        // The comparison is unsigned, so an A1 below 32 wraps to a huge value and is rejected as
        // well.
        c.V0 = (uint)(c.V1 < 0x0000001D ? 1 : 0);
        c.SP = c.SP - 0x10;
        if (c.V0 == 0)
        {
            c.V0 = 2;
            c.SP = c.SP + 0x10;
            return;
        }

        c.V0 = 0x80A00000;
        c.V0 = c.V0 - 0x5968;
        // Entries are four bytes each, so A1=40 gives index 8 and reads 0x809FA6B8.
        c.V1 = c.V1 << 2;
        c.V1 = c.V1 + c.V0;
        c.V0 = m.ReadU32(c.V1);
        switch (c.V0)
        {
            case 0x80071B64:
                c.V0 = 0x80A00000;
                if (c.A0 != 0)
                {
                    c.V1 = m.ReadU32(c.V0 - 0x1980);
                }
                else
                {
                    c.V1 = m.ReadU32(c.V0 - 0x1978);
                }

                if (c.V1 == 0)
                {
                    c.V0 = 4;
                }
                else if (c.V1 == 1)
                {
                    c.V0 = 6;
                }
                else if (c.V1 == 2)
                {
                    c.V0 = 0;
                }
                else
                {
                    // A flag equal to 1 gives 0, and any other value gives 2.
                    c.V0 = m.ReadU32(c.GP + 0x720);
                    c.V0 = c.V0 ^ 1;
                    c.V0 = (uint)(0 < c.V0 ? 1 : 0);
                    c.V0 = c.V0 << 1;
                }
                break;
            case 0x80071B88:
                c.V0 = 6;
                break;
            case 0x80071BA4:
                c.V0 = 4;
                break;
            case 0x80071BB4:
                c.V0 = 0;
                break;
            case 0x80071BD4:
                c.V0 = 3;
                break;
            case 0x80071BDC:
                c.V0 = 2;
                break;
            default:
                // An unrecognised table entry is invoked as code, and its result stands.
                Dispatcher.Call(c, m, c.V0);
                return;
        }

        // This releases the 16-byte frame reserved before the range check.
        c.SP = c.SP + 0x10;
    }
}
