/*
 * Sets up entries in a table of 1580-byte records that starts at 0x800B3288, using the MIPS-style
 * register file in CpuContext and the emulated address space in IMemory. func_8010A47C takes a
 * slot number from func_80057280, clears that slot's record, and then calls func_80109DA4 to fill
 * it with defaults. After that it places the record using a value it reads back from func_8007FB10
 * and hands the results to func_8005E630. func_80109DA4 makes three near-identical passes over the
 * record, with 0, 1 and 2 as the second argument of each helper call, and some calls loop once per
 * element of a signed 16-bit count stored at record offset 0. Both methods pass arguments in
 * A0–A3, with a fifth and sixth in stack slots SP+16 and SP+20, and restore every callee-saved
 * register they use before returning.
 */
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    /// <summary>
    /// Fills the record for slot A0 with default settings. Each helper receives the record address
    /// in A0. Slots 0, 1 and 2 get the same sequence of calls, except that some calls are single
    /// calls in one slot and per-element loops in another, and the per-element values follow
    /// different steps. The method returns nothing. It only writes memory, either directly or
    /// through its callees.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_80109DA4(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80109DA4);
        // Allocates a 40-byte frame. Offsets 24–36 hold the saved S0, S1, S2 and RA. Offsets 16
        // and 20 are the outgoing fifth and sixth argument slots.
        c.SP = c.SP - 40;
        // Computes A0*1580 with shifts and adds: A0*3, then +A0*96 = 99, <<2 = 396, -A0 = 395, <<2
        // = 1580. For example, A0=2 gives 3160, so S1 = 0x800B3288 + 0xC58 = 0x800B3EE0.
        c.V0 = c.A0 << 1;
        c.V0 = c.V0 + c.A0;
        c.V1 = c.V0 << 5;
        c.V0 = c.V0 + c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.A0;
        c.V0 = c.V0 << 2;
        c.V1 = 0x800B0000;
        c.V1 = c.V1 + 0x3288;
        // S1 is saved before it is overwritten because the caller expects it unchanged. S1 then
        // holds the record address for the rest of the method, since callees preserve it.
        m.WriteU32((uint)(c.SP + 28), c.S1);
        c.S1 = c.V0 + c.V1;
        c.A0 = c.S1;
        c.A1 = 1;
        c.V0 = c.A1;
        m.WriteU32((uint)(c.SP + 36), c.RA);
        m.WriteU32((uint)(c.SP + 32), c.S2);
        m.WriteU32((uint)(c.SP + 24), c.S0);
        // Writes fixed defaults directly into the record: byte 1 at +1516, halfword 0 at +1518,
        // and the word 0x8010A5DC at +1528.
        m.WriteU8((uint)(c.S1 + 1516), (byte)c.V0);
        c.V0 = 0x80110000;
        c.V0 = c.V0 - 0x5A24;
        m.WriteU16((uint)(c.S1 + 1518), 0);
        m.WriteU32((uint)(c.S1 + 1528), c.V0);
        // Each call first loads RA with the address that follows the call site, as a MIPS jal
        // would, so callees see the same RA value.
        c.RA = 0x80109E04;
        func_80058418(c, m);
        c.A0 = c.S1;
        c.A1 = 3;
        c.RA = 0x80109E10;
        func_80058478(c, m);
        c.A0 = c.S1;
        c.A1 = 0;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x80109E24;
        func_800584D4(c, m);
        c.A0 = c.S1;
        c.A1 = 0;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x80109E38;
        func_800584E4(c, m);
        c.A0 = c.S1;
        // Passes 0x1000 as all three trailing arguments. func_8010A47C later calls the same helper
        // again with its own value to replace these.
        c.A1 = 0x1000;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x80109E4C;
        func_800584F4(c, m);
        c.A0 = c.S1;
        c.V0 = 0x800E0000;
        // Reads the word at 0x800DDA78 and turns it into an entry address: (V*3*4 - V)*4 = V*44,
        // added to 0x800B2BA8. For example, V=3 gives 0x800B2BA8 + 132 = 0x800B2C2C.
        c.V0 = m.ReadU32((uint)(c.V0 - 0x2588));
        c.A1 = 0;
        c.A2 = c.V0 << 1;
        c.A2 = c.A2 + c.V0;
        c.A2 = c.A2 << 2;
        c.A2 = c.A2 - c.V0;
        c.A2 = c.A2 << 2;
        c.V0 = 0x800B0000;
        c.V0 = c.V0 + 0x2BA8;
        c.A2 = c.A2 + c.V0;
        c.RA = 0x80109E80;
        func_80058504(c, m);
        c.A0 = c.S1;
        c.A1 = 0;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x80109E94;
        func_8005857C(c, m);
        c.A0 = c.S1;
        c.A1 = 0;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x80109EA8;
        func_800586D8(c, m);
        c.A0 = c.S1;
        c.A1 = 0;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x80109EBC;
        func_80058834(c, m);
        c.A0 = c.S1;
        c.A1 = 0;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x80109ED0;
        func_80058990(c, m);
        c.A0 = c.S1;
        c.A1 = 0;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x80109EE4;
        func_80058AEC(c, m);
        c.A0 = c.S1;
        c.A1 = 0;
        c.A2 = c.A1;
        c.A3 = c.A1;
        // The fifth and sixth arguments go on the stack and must be written before the call.
        m.WriteU32((uint)(c.SP + 16), 0);
        m.WriteU32((uint)(c.SP + 20), 0);
        c.RA = 0x80109F00;
        func_80058C48(c, m);
        // The element count is the signed halfword at record offset 0. A count of zero or less
        // skips the loop and leaves S0 at 0.
        c.V0 = (uint)(int)(short)m.ReadU16((uint)(c.S1 + 0));
        if ((int)c.V0 <= 0) {
            c.S0 = 0;
        } else {
            c.S0 = 0;
            c.S2 = c.S0;
            c.A0 = c.S1;
            // The loop re-reads the count after every call, so a callee that changes offset 0
            // changes how many times the loop runs.
            while (true) {
                c.A1 = 0;
                c.A2 = c.S0 & 0xFFFF;
                c.A3 = c.A1;
                // S2 advances by 0x640000 per element, so its upper half gives the fifth argument
                // values 0, 100, 200, and so on for elements 0, 1, 2.
                c.V0 = (uint)((int)c.S2 >> 16);
                m.WriteU32((uint)(c.SP + 16), c.V0);
                m.WriteU32((uint)(c.SP + 20), 0);
                c.RA = 0x80109F34;
                func_80058DEC(c, m);
                c.V0 = 0x640000;
                c.S2 = c.S2 + c.V0;
                c.V0 = (uint)(int)(short)m.ReadU16((uint)(c.S1 + 0));
                c.S0 = c.S0 + 1;
                c.V0 = (uint)((int)c.S0 < (int)c.V0 ? 1 : 0);
                if (c.V0 == 0) {
                    break;
                }
                c.A0 = c.S1;
            }
            c.A0 = c.S1;
            c.V0 = (uint)(int)(short)m.ReadU16((uint)(c.S1 + 0));
        }
        // V0 still holds the count here, either from the read right after the first loop or from
        // the one before it when that loop was skipped.
        if ((int)c.V0 <= 0) {
            c.S0 = 0;
        } else {
            c.S0 = 0;
            // The fixed-point accumulator starts at 1<<28, so its upper half is 4096. Each element
            // adds 0x1F40000 (500), giving 4096, 4596, 5096, and so on. The same value fills A3
            // and both stack slots.
            c.S2 = 1 << 28;
            c.A0 = c.S1;
            while (true) {
                c.A1 = 0;
                c.A2 = c.S0 & 0xFFFF;
                c.A3 = (uint)((int)c.S2 >> 16);
                m.WriteU32((uint)(c.SP + 16), c.A3);
                m.WriteU32((uint)(c.SP + 20), c.A3);
                c.RA = 0x80109F80;
                func_80058F90(c, m);
                c.V0 = 0x1F40000;
                c.S2 = c.S2 + c.V0;
                c.V0 = (uint)(int)(short)m.ReadU16((uint)(c.S1 + 0));
                c.S0 = c.S0 + 1;
                c.V0 = (uint)((int)c.S0 < (int)c.V0 ? 1 : 0);
                if (c.V0 == 0) {
                    break;
                }
                c.A0 = c.S1;
            }
            c.A0 = c.S1;
        }
        c.A0 = c.S1;
        c.A1 = 0;
        c.A2 = c.A1;
        c.A3 = 2;
        c.RA = 0x80109FB0;
        func_80059134(c, m);
        // Element 0 gets 255 in all three trailing arguments. Elements 1–4 get no call here.
        c.A0 = c.S1;
        c.A1 = 0;
        c.A2 = c.A1;
        c.A3 = 255;
        c.V0 = c.A3;
        m.WriteU32((uint)(c.SP + 16), c.V0);
        m.WriteU32((uint)(c.SP + 20), c.V0);
        c.RA = 0x80109FD0;
        func_80059290(c, m);
        c.V0 = (uint)(int)(short)m.ReadU16((uint)(c.S1 + 0));
        // This loop starts at element 5 and runs only while 5 < count, so a count of 5 or less
        // makes no calls.
        c.S0 = 5;
        c.V0 = (uint)((int)c.S0 < (int)c.V0 ? 1 : 0);
        if (c.V0 == 0) {
            c.A0 = c.S1;
        } else {
            c.A0 = c.S1;
            c.S2 = 4294967295;
            while (true) {
                c.A0 = c.S1;
                c.A1 = 0;
                c.A2 = c.S0 & 0xFFFF;
                // The low byte of S2 counts down by 85 per element, starting at 0xFFFFFFFF:
                // elements 5–8 get 255, 170, 85 and 0. A ninth element would wrap to 0xFFFFFEAB,
                // which is 171.
                c.A3 = c.S2 & 255;
                m.WriteU32((uint)(c.SP + 16), c.A3);
                m.WriteU32((uint)(c.SP + 20), c.A3);
                c.RA = 0x8010A004;
                func_80059290(c, m);
                c.V0 = (uint)(int)(short)m.ReadU16((uint)(c.S1 + 0));
                c.S0 = c.S0 + 1;
                c.V0 = (uint)((int)c.S0 < (int)c.V0 ? 1 : 0);
                if (c.V0 == 0) {
                    break;
                }
                c.S2 = c.S2 - 85;
            }
            c.S2 = c.S2 - 85;
            c.A0 = c.S1;
        }
        c.A1 = 0;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x8010A02C;
        // In slot 0 the last argument is 0. The matching calls for slots 1 and 2 pass 1.
        func_80059434(c, m);
        c.A0 = c.S1;
        c.A1 = 0;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x8010A040;
        func_80059590(c, m);
        c.A0 = c.S1;
        c.A1 = 0;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x8010A054;
        func_800596EC(c, m);
        c.A0 = c.S1;
        c.V0 = 0x800E0000;
        // Slot 1 uses the next word, at 0x800DDA7C, and the same 44-byte stride from 0x800B2BA8.
        // Shifting by A1&31 with A1=1 is the same as <<1.
        c.V0 = m.ReadU32((uint)(c.V0 - 0x2584));
        c.A1 = 1;
        c.A2 = c.V0 << (int)(c.A1 & 31);
        c.A2 = c.A2 + c.V0;
        c.A2 = c.A2 << 2;
        c.A2 = c.A2 - c.V0;
        c.A2 = c.A2 << 2;
        c.V0 = 0x800B0000;
        c.V0 = c.V0 + 0x2BA8;
        c.A2 = c.A2 + c.V0;
        c.RA = 0x8010A088;
        func_80058504(c, m);
        c.A0 = c.S1;
        c.A1 = 1;
        c.A2 = 0;
        c.A3 = c.A2;
        c.RA = 0x8010A09C;
        func_8005857C(c, m);
        c.A0 = c.S1;
        c.A1 = 1;
        c.A2 = 0;
        c.A3 = c.A2;
        c.RA = 0x8010A0B0;
        func_800586D8(c, m);
        c.A0 = c.S1;
        c.A1 = 1;
        c.A2 = 0;
        c.A3 = c.A2;
        c.RA = 0x8010A0C4;
        func_80058834(c, m);
        c.A0 = c.S1;
        c.A1 = 1;
        c.A2 = 0;
        c.A3 = c.A2;
        c.RA = 0x8010A0D8;
        func_80058990(c, m);
        // Unlike slots 0 and 2, slot 1 calls func_80058AEC once per element, with the element's
        // parity as the fourth argument.
        c.V0 = (uint)(int)(short)m.ReadU16((uint)(c.S1 + 0));
        if ((int)c.V0 <= 0) {
            c.S0 = 0;
        } else {
            c.S0 = 0;
            c.A0 = c.S1;
            while (true) {
                c.A1 = 1;
                c.A2 = c.S0 & 0xFFFF;
                // Computes the signed remainder i mod 2 as i - ((i + sign) >> 1 << 1). For
                // example, i=3 gives 3 - 2 = 1 and i=4 gives 0, so the argument alternates 0, 1,
                // 0, 1.
                c.A3 = (c.S0 >> 31);
                c.A3 = c.S0 + c.A3;
                c.A3 = (uint)((int)c.A3 >> (int)(c.A1 & 31));
                c.A3 = c.A3 << (int)(c.A1 & 31);
                c.A3 = c.S0 - c.A3;
                c.A3 = c.A3 & 0xFF;
                c.RA = 0x8010A110;
                func_80058AEC(c, m);
                c.V0 = (uint)(int)(short)m.ReadU16((uint)(c.S1 + 0));
                c.S0 = c.S0 + 1;
                c.V0 = (uint)((int)c.S0 < (int)c.V0 ? 1 : 0);
                if (c.V0 == 0) {
                    break;
                }
                c.A0 = c.S1;
            }
            c.A0 = c.S1;
        }
        c.A0 = c.S1;
        c.A1 = 1;
        c.A2 = 0;
        c.A3 = c.A2;
        m.WriteU32((uint)(c.SP + 16), 0);
        m.WriteU32((uint)(c.SP + 20), 0);
        c.RA = 0x8010A140;
        func_80058C48(c, m);
        c.V0 = (uint)(int)(short)m.ReadU16((uint)(c.S1 + 0));
        if ((int)c.V0 <= 0) {
            c.S0 = 0;
        } else {
            c.S0 = 0;
            c.S2 = c.S0;
            c.A0 = c.S1;
            while (true) {
                c.A1 = 1;
                c.A2 = c.S0 & 0xFFFF;
                c.A3 = 0;
                // The step 0xFF9C0000 is -100 in the upper half, and the arithmetic shift keeps
                // the sign, so slot 1's fifth argument runs 0, -100, -200.
                c.V0 = (uint)((int)c.S2 >> 16);
                m.WriteU32((uint)(c.SP + 16), c.V0);
                m.WriteU32((uint)(c.SP + 20), 0);
                c.RA = 0x8010A174;
                func_80058DEC(c, m);
                c.V0 = 0xFF9C0000;
                c.S2 = c.S2 + c.V0;
                c.V0 = (uint)(int)(short)m.ReadU16((uint)(c.S1 + 0));
                c.S0 = c.S0 + 1;
                c.V0 = (uint)((int)c.S0 < (int)c.V0 ? 1 : 0);
                if (c.V0 == 0) {
                    break;
                }
                c.A0 = c.S1;
            }
            c.A0 = c.S1;
            c.V0 = (uint)(int)(short)m.ReadU16((uint)(c.S1 + 0));
        }
        if ((int)c.V0 <= 0) {
            c.S0 = 0;
        } else {
            c.S0 = 0;
            c.S2 = 1 << 28;
            c.A0 = c.S1;
            while (true) {
                c.A1 = 1;
                c.A2 = c.S0 & 0xFFFF;
                c.A3 = (uint)((int)c.S2 >> 16);
                m.WriteU32((uint)(c.SP + 16), c.A3);
                m.WriteU32((uint)(c.SP + 20), c.A3);
                c.RA = 0x8010A1C0;
                func_80058F90(c, m);
                c.V0 = 0x1F40000;
                c.S2 = c.S2 + c.V0;
                c.V0 = (uint)(int)(short)m.ReadU16((uint)(c.S1 + 0));
                c.S0 = c.S0 + 1;
                c.V0 = (uint)((int)c.S0 < (int)c.V0 ? 1 : 0);
                if (c.V0 == 0) {
                    break;
                }
                c.A0 = c.S1;
            }
            c.A0 = c.S1;
        }
        c.A0 = c.S1;
        c.A1 = 1;
        c.A2 = 0;
        c.A3 = 2;
        c.RA = 0x8010A1F0;
        func_80059134(c, m);
        c.A0 = c.S1;
        c.A1 = 1;
        c.A2 = 0;
        c.A3 = 255;
        c.V0 = c.A3;
        m.WriteU32((uint)(c.SP + 16), c.V0);
        m.WriteU32((uint)(c.SP + 20), c.V0);
        c.RA = 0x8010A210;
        func_80059290(c, m);
        c.V0 = (uint)(int)(short)m.ReadU16((uint)(c.S1 + 0));
        c.S0 = 5;
        c.V0 = (uint)((int)c.S0 < (int)c.V0 ? 1 : 0);
        if (c.V0 == 0) {
            c.A0 = c.S1;
        } else {
            c.A0 = c.S1;
            c.S2 = 4294967295;
            while (true) {
                c.A0 = c.S1;
                c.A1 = 1;
                c.A2 = c.S0 & 0xFFFF;
                c.A3 = c.S2 & 255;
                m.WriteU32((uint)(c.SP + 16), c.A3);
                m.WriteU32((uint)(c.SP + 20), c.A3);
                c.RA = 0x8010A244;
                func_80059290(c, m);
                c.V0 = (uint)(int)(short)m.ReadU16((uint)(c.S1 + 0));
                c.S0 = c.S0 + 1;
                c.V0 = (uint)((int)c.S0 < (int)c.V0 ? 1 : 0);
                if (c.V0 == 0) {
                    break;
                }
                c.S2 = c.S2 - 85;
            }
            c.S2 = c.S2 - 85;
            c.A0 = c.S1;
        }
        c.A1 = 1;
        c.A2 = 0;
        // A3 copies A1, so slot 1 passes 1 as the last argument.
        c.A3 = c.A1;
        c.RA = 0x8010A26C;
        func_80059434(c, m);
        c.A0 = c.S1;
        c.A1 = 1;
        c.A2 = 0;
        c.A3 = c.A2;
        c.RA = 0x8010A280;
        func_80059590(c, m);
        c.A0 = c.S1;
        c.A1 = 1;
        c.A2 = 0;
        c.A3 = c.A2;
        c.RA = 0x8010A294;
        func_800596EC(c, m);
        c.A0 = c.S1;
        c.V0 = 0x800E0000;
        // Slot 2 takes its entry index from the word at 0x800DDA80, the third of three consecutive
        // words.
        c.V0 = m.ReadU32((uint)(c.V0 - 0x2580));
        c.A1 = 2;
        c.A2 = c.V0 << 1;
        c.A2 = c.A2 + c.V0;
        c.A2 = c.A2 << (int)(c.A1 & 31);
        c.A2 = c.A2 - c.V0;
        c.A2 = c.A2 << (int)(c.A1 & 31);
        c.V0 = 0x800B0000;
        c.V0 = c.V0 + 0x2BA8;
        c.A2 = c.A2 + c.V0;
        c.RA = 0x8010A2C8;
        func_80058504(c, m);
        c.A0 = c.S1;
        c.A1 = 2;
        c.A2 = 0;
        c.A3 = c.A2;
        c.RA = 0x8010A2DC;
        func_8005857C(c, m);
        c.A0 = c.S1;
        c.A1 = 2;
        c.A2 = 0;
        c.A3 = c.A2;
        c.RA = 0x8010A2F0;
        func_800586D8(c, m);
        c.A0 = c.S1;
        c.A1 = 2;
        c.A2 = 0;
        c.A3 = c.A2;
        c.RA = 0x8010A304;
        func_80058834(c, m);
        c.A0 = c.S1;
        c.A1 = 2;
        c.A2 = 0;
        c.A3 = c.A2;
        c.RA = 0x8010A318;
        func_80058990(c, m);
        // In slot 2, func_80058AEC and func_80058DEC are each called once with zero trailing
        // arguments instead of once per element.
        c.A0 = c.S1;
        c.A1 = 2;
        c.A2 = 0;
        c.A3 = c.A2;
        c.RA = 0x8010A32C;
        func_80058AEC(c, m);
        c.A0 = c.S1;
        c.A1 = 2;
        c.A2 = 0;
        c.A3 = c.A2;
        m.WriteU32((uint)(c.SP + 16), 0);
        m.WriteU32((uint)(c.SP + 20), 0);
        c.RA = 0x8010A348;
        func_80058C48(c, m);
        c.A0 = c.S1;
        c.A1 = 2;
        c.A2 = 0;
        c.A3 = c.A2;
        m.WriteU32((uint)(c.SP + 16), 0);
        m.WriteU32((uint)(c.SP + 20), 0);
        c.RA = 0x8010A364;
        func_80058DEC(c, m);
        c.V0 = (uint)(int)(short)m.ReadU16((uint)(c.S1 + 0));
        if ((int)c.V0 <= 0) {
            c.S0 = 0;
        } else {
            c.S0 = 0;
            c.S2 = 1 << 28;
            c.A0 = c.S1;
            while (true) {
                c.A1 = 2;
                c.A2 = c.S0 & 0xFFFF;
                c.A3 = (uint)((int)c.S2 >> 16);
                m.WriteU32((uint)(c.SP + 16), c.A3);
                m.WriteU32((uint)(c.SP + 20), c.A3);
                c.RA = 0x8010A394;
                func_80058F90(c, m);
                // Slot 2 spaces this value by 2500 per element instead of 500: 4096, 6596, 9096,
                // and so on.
                c.V0 = 0x9C40000;
                c.S2 = c.S2 + c.V0;
                c.V0 = (uint)(int)(short)m.ReadU16((uint)(c.S1 + 0));
                c.S0 = c.S0 + 1;
                c.V0 = (uint)((int)c.S0 < (int)c.V0 ? 1 : 0);
                if (c.V0 == 0) {
                    break;
                }
                c.A0 = c.S1;
            }
            c.A0 = c.S1;
        }
        c.A0 = c.S1;
        c.A1 = 2;
        c.A2 = 0;
        c.A3 = c.A1;
        c.RA = 0x8010A3C4;
        func_80059134(c, m);
        c.A0 = c.S1;
        c.A1 = 2;
        c.A2 = 0;
        c.A3 = 255;
        c.V0 = c.A3;
        m.WriteU32((uint)(c.SP + 16), c.V0);
        m.WriteU32((uint)(c.SP + 20), c.V0);
        c.RA = 0x8010A3E4;
        func_80059290(c, m);
        c.V0 = (uint)(int)(short)m.ReadU16((uint)(c.S1 + 0));
        c.S0 = 5;
        c.V0 = (uint)((int)c.S0 < (int)c.V0 ? 1 : 0);
        // Both branches set S2 to 0xFFFFFFFF, so the loop begins at 255 just as in slots 0 and 1.
        if (c.V0 == 0) {
            c.S2 = 4294967295;
        } else {
            c.S2 = 4294967295;
            while (true) {
                c.A0 = c.S1;
                c.A1 = 2;
                c.A2 = c.S0 & 0xFFFF;
                c.A3 = c.S2 & 255;
                m.WriteU32((uint)(c.SP + 16), c.A3);
                m.WriteU32((uint)(c.SP + 20), c.A3);
                c.RA = 0x8010A414;
                func_80059290(c, m);
                c.V0 = (uint)(int)(short)m.ReadU16((uint)(c.S1 + 0));
                c.S0 = c.S0 + 1;
                c.V0 = (uint)((int)c.S0 < (int)c.V0 ? 1 : 0);
                if (c.V0 == 0) {
                    break;
                }
                c.S2 = c.S2 - 85;
            }
            c.S2 = c.S2 - 85;
        }
        c.A0 = c.S1;
        c.A1 = 2;
        c.A2 = 0;
        c.A3 = 1;
        c.RA = 0x8010A43C;
        func_80059434(c, m);
        c.A0 = c.S1;
        c.A1 = 2;
        c.A2 = 0;
        c.A3 = c.A2;
        c.RA = 0x8010A450;
        func_80059590(c, m);
        c.A0 = c.S1;
        c.A1 = 2;
        c.A2 = 0;
        c.A3 = c.A2;
        c.RA = 0x8010A464;
        func_800596EC(c, m);
        // Restores RA, S0, S1 and S2 from the frame and releases the 40 bytes.
        c.RA = m.ReadU32((uint)(c.SP + 36));
        c.S2 = m.ReadU32((uint)(c.SP + 32));
        c.S1 = m.ReadU32((uint)(c.SP + 28));
        c.S0 = m.ReadU32((uint)(c.SP + 24));
        c.SP = c.SP + 40;
    }

    /// <summary>
    /// Creates the record for the slot returned by func_80057280 and returns that slot number,
    /// sign-extended, in V0. A0 is an index into a 1620-byte table and is also the first argument
    /// to func_8005E630. A1 goes to func_8007FB10. The low 16 bits of A2 set the three values that
    /// func_800584F4 defaults to 0x1000, and A2 also supplies a separate value capped at 5000.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_8010A47C(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8010A47C);
        // Uses a 136-byte frame. Offsets 104–128 save S0–S5 and RA. Offsets 40 onward are a buffer
        // that func_8007FB10 fills. Offsets 16–36 are outgoing stack arguments.
        c.SP = c.SP - 136;
        m.WriteU32((uint)(c.SP + 120), c.S4);
        // The incoming A0, A1 and A2 are copied into S4, S0 and S2 because the calls below
        // overwrite the argument registers.
        c.S4 = c.A0;
        m.WriteU32((uint)(c.SP + 104), c.S0);
        c.S0 = c.A1;
        m.WriteU32((uint)(c.SP + 112), c.S2);
        c.S2 = c.A2;
        m.WriteU32((uint)(c.SP + 128), c.RA);
        m.WriteU32((uint)(c.SP + 124), c.S5);
        m.WriteU32((uint)(c.SP + 116), c.S3);
        m.WriteU32((uint)(c.SP + 108), c.S1);
        c.RA = 0x8010A4AC;
        // Called with the caller's A0–A2 still in place. The 32-bit result is kept in S5 and only
        // its sign-extended low half is used as the slot number; for example, 0x00010002 gives
        // slot 2.
        func_80057280(c, m);
        c.S5 = c.V0;
        c.V0 = c.S5 << 16;
        c.S3 = (uint)((int)c.V0 >> 16);
        // Uses the same ×1580 sequence as func_80109DA4, so S1 is the same record address that
        // function computes from S3.
        c.V0 = c.S3 << 1;
        c.V0 = c.V0 + c.S3;
        c.V1 = c.V0 << 5;
        c.V0 = c.V0 + c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.S3;
        c.V0 = c.V0 << 2;
        c.V1 = 0x800B0000;
        c.V1 = c.V1 + 0x3288;
        c.S1 = c.V0 + c.V1;
        c.A0 = c.S1;
        c.A1 = 0;
        c.A2 = 1580;
        c.RA = 0x8010A4F0;
        // Zeroes all 1580 bytes before func_80109DA4 runs. Fields that the default setup never
        // writes therefore start at zero instead of holding data from a previous use.
        memset(c, m);
        c.A0 = c.S3;
        c.RA = 0x8010A4F8;
        func_80109DA4(c, m);
        // Computes S4*1620: 7, 28, 27, then 27*15 = 405, <<2 = 1620. The result is added to
        // 0x800AD984; for example, S4=1 gives 0x800ADFD8.
        c.V0 = c.S4 << 3;
        c.V0 = c.V0 - c.S4;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.S4;
        c.V1 = c.V0 << 4;
        c.V1 = c.V1 - c.V0;
        c.V1 = c.V1 << 2;
        c.A0 = 0x800B0000;
        c.A0 = c.A0 - 0x267C;
        c.A0 = c.V1 + c.A0;
        // The output buffer is at SP+40, and the two halfwords read back afterwards sit at buffer
        // offsets 8 and 12.
        c.A1 = c.SP + 40;
        c.A2 = c.S0;
        c.A3 = 0;
        m.WriteU32((uint)(c.SP + 16), 0);
        m.WriteU32((uint)(c.SP + 20), 0);
        c.RA = 0x8010A538;
        func_8007FB10(c, m);
        c.A0 = c.S1;
        // Sign-extended halfwords at buffer offsets 8 and 12 become the second and fourth
        // arguments. The third argument is fixed at 0.
        c.A1 = (uint)(int)(short)m.ReadU16((uint)(c.SP + 48));
        c.A3 = (uint)(int)(short)m.ReadU16((uint)(c.SP + 52));
        c.A2 = 0;
        c.RA = 0x8010A54C;
        func_800584D4(c, m);
        c.A0 = c.S1;
        // The low 16 bits of A2, sign-extended, replace the 0x1000 triplet that func_80109DA4 set.
        c.A1 = c.S2 << 16;
        c.A1 = (uint)((int)c.A1 >> 16);
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x8010A564;
        func_800584F4(c, m);
        // A signed cap: values above 5000 become 5000, while smaller and negative values pass
        // through unchanged. For example, 7000 becomes 5000 and -20 stays -20.
        c.V0 = (uint)((int)c.S2 <= 5000 ? 1 : 0);
        if (c.V0 != 0) {
            c.A0 = c.S4;
        } else {
            c.A0 = c.S4;
            c.S2 = 5000;
        }
        // The capped value is doubled, so 5000 becomes 10000. It is passed both in A3 and as the
        // fifth argument at SP+16.
        c.A3 = c.S2 << 1;
        c.A1 = (uint)(int)(short)m.ReadU16((uint)(c.SP + 48));
        c.A2 = (uint)(int)(short)m.ReadU16((uint)(c.SP + 52));
        // The remaining stack arguments are constants: 80, 80, 210, 10 and -50, at SP+20 through
        // SP+36.
        c.V0 = 80;
        m.WriteU32((uint)(c.SP + 20), c.V0);
        m.WriteU32((uint)(c.SP + 24), c.V0);
        c.V0 = 210;
        m.WriteU32((uint)(c.SP + 28), c.V0);
        c.V0 = 10;
        m.WriteU32((uint)(c.SP + 32), c.V0);
        c.V0 = 0;
        c.V0 = c.V0 - 50;
        m.WriteU32((uint)(c.SP + 16), c.A3);
        m.WriteU32((uint)(c.SP + 36), c.V0);
        c.RA = 0x8010A5AC;
        func_8005E630(c, m);
        // V0 is set to the sign-extended slot number and is not restored afterwards, so it is the
        // value returned to the caller.
        c.V0 = c.S3;
        // Records the incoming A0 at +1522 and the low half of func_80057280's raw result at
        // +1520. Both are stored only after setup, once memset and the default setup have run.
        m.WriteU16((uint)(c.S1 + 1522), (ushort)c.S4);
        m.WriteU16((uint)(c.S1 + 1520), (ushort)c.S5);
        // Restores RA and S0–S5 from the frame and releases the 136 bytes.
        c.RA = m.ReadU32((uint)(c.SP + 128));
        c.S5 = m.ReadU32((uint)(c.SP + 124));
        c.S4 = m.ReadU32((uint)(c.SP + 120));
        c.S3 = m.ReadU32((uint)(c.SP + 116));
        c.S2 = m.ReadU32((uint)(c.SP + 112));
        c.S1 = m.ReadU32((uint)(c.SP + 108));
        c.S0 = m.ReadU32((uint)(c.SP + 104));
        c.SP = c.SP + 136;
    }
}
