/*
 * Returns a status in V0 selected by the value from the call through 0x801F22AC. Values 0–4 index
 * an address table at 0x80099EF4, and values 5 and up return the word at 0x800AACFC.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Dispatch;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8006621C(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8006621Cu);
        c.SP -= 24u;
        m.WriteU32(c.SP + 0x10u, c.RA);
        c.RA = 0x8006622Cu; Dispatcher.Call(c, m, 0x801F22ACu);
        c.V1 = c.V0;
        // The compare is unsigned, so a negative result also takes the 5-or-more path.
        c.V0 = (uint)(c.V1 < 5u ? 1 : 0);
        if (c.V0 == 0u)
        {
            c.V0 = 0x800A0000u;
            c.V0 = 0x800B0000u;
            c.V0 = m.ReadU32(c.V0 - 0x5304u);
        }
        else
        {
            c.V0 = 0x800A0000u;
            c.V0 = unchecked((uint)((int)c.V0 - 0x610C));
            c.V1 = c.V1 << 2;
            c.V1 = unchecked((uint)((int)c.V1 + (int)c.V0));
            c.V0 = m.ReadU32(c.V1);
            uint _sw = c.V0;
            // For this entry the result is 4 when the signed halfword at +0x5EE of the 1620-byte
            // entry (table 0x800AD330, index from 0x800AAFE4, same stride as func_80066158) equals
            // 0x1400, and 2 otherwise.
            if (_sw == 0x80066258u)
            {
                c.V0 = 4u;
                c.A1 = 0x800B0000u;
                c.V1 = 0x800B0000u;
                c.V1 = m.ReadU32(c.V1 - 0x501Cu);
                c.A1 = unchecked((uint)((int)c.A1 - 0x2CD0));
                c.A0 = c.V1 << 3;
                c.A0 = unchecked((uint)((int)c.A0 - (int)c.V1));
                c.A0 = c.A0 << 2;
                c.A0 = unchecked((uint)((int)c.A0 - (int)c.V1));
                // V0 is 4 here, so this is A0 << 4: 27i*16 - 27i = 405i, and the next shift makes
                // it 1620i.
                c.V1 = c.A0 << (int)(c.V0 & 31);
                c.V1 = unchecked((uint)((int)c.V1 - (int)c.A0));
                c.V1 = c.V1 << 2;
                c.V1 = unchecked((uint)((int)c.V1 + (int)c.A1));
                c.A0 = (uint)(short)m.ReadU16(c.V1 + 0x5EEu);
                c.V1 = 0x1400u;
                if (c.A0 != c.V1)
                {
                    c.V0 = 2u;
                }
            }
            else if (_sw == 0x800662A4u)
            {
                c.V0 = 0x800B0000u;
                c.V0 = m.ReadU32(c.V0 - 0x5304u);
            }
            else
            {
                // Any other table entry is handed to Dispatcher.Call, and the method returns
                // straight after, without the RA and SP restore below.
                Dispatcher.Call(c, m, c.V0);
                return;
            }
        }
        c.RA = m.ReadU32(c.SP + 0x10u);
        c.SP += 24u;
    }
}
