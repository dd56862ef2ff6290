/*
 * Sets up and updates records in a table of 1620-byte entries based at 0x800AD330, where record k
 * sits at 0x800AD330 + 1620*(k+1). Each routine takes its arguments from the CpuContext registers
 * and works on the IMemory image. ptr_80107EF0 writes a nine-word table of routine addresses, most
 * of them entries in this class. ptr_80108394 initialises one record and a 160-byte word block,
 * and ptr_80108214 fills a 244-byte block with constants. ptr_80107F50 compares a record's +8
 * value with another record's to set a flag and a ±1024 halfword, and it may call func_8001DC5C;
 * ptr_801085D0 runs func_80108608 (13 calls to func_80058018) and then func_801084F0, which writes
 * three halfwords per record.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Memory;

namespace Recompiled;

/// <summary>
/// X-Men Mutant Academy 2 - generated functions
/// </summary>
public static partial class XMenMutantAcademy2
{
    /// <summary>
    /// Stores nine words at A0 and returns nothing: 0x80107F50, 0x80108164, 0x8010818C, 0x80108214,
    /// 0x80108394 and 0x801085D0 (routines in this class), 0x8010EC58 at offset 24, and zero at
    /// offsets 8 and 32.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_80107EF0_STO_rel1(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80107EF0);
        // Each address is an upper half plus or minus a small constant. For example, 0x80110000 -
        // 0x7E9C gives 0x80108164, the entry of ptr_80108164, which is stored at A0+4.
        c.V0 = 0x80100000;
        c.V0 = c.V0 + 0x7F50;
        m.WriteU32((c.A0 + 0), c.V0);
        c.V0 = 0x80110000;
        c.V0 = c.V0 - 0x7E9C;
        m.WriteU32((c.A0 + 4), c.V0);
        c.V0 = 0x80110000;
        c.V0 = c.V0 - 0x7E74;
        m.WriteU32((c.A0 + 12), c.V0);
        c.V0 = 0x80110000;
        c.V0 = c.V0 - 0x13A8;
        m.WriteU32((c.A0 + 24), c.V0);
        c.V0 = 0x80110000;
        c.V0 = c.V0 - 0x7A30;
        m.WriteU32((c.A0 + 28), c.V0);
        c.V0 = 0x80110000;
        c.V0 = c.V0 - 0x7DEC;
        m.WriteU32((c.A0 + 16), c.V0);
        c.V0 = 0x80110000;
        c.V0 = c.V0 - 0x7C6C;
        // V0 already holds 0x80108394 here, so the two zero stores can come before the store to
        // A0+20 without disturbing it.
        m.WriteU32((c.A0 + 8), 0);
        m.WriteU32((c.A0 + 32), 0);
        m.WriteU32((c.A0 + 20), c.V0);
    }

    /// <summary>
    /// Takes a record pointer in A0 and a value in A1 that is only forwarded as func_8001DC5C's
    /// first argument. All the work depends on the halfword at +1032 being 2 or 3.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_80107F50_STO_rel1(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80107F50);
        // Opens a 24-byte frame to keep RA across the possible call to func_8001DC5C; every path
        // falls through to the restore at the end.
        c.SP = unchecked((uint)((int)c.SP - 24));
        c.A2 = c.A0;
        m.WriteU32((c.SP + 16), c.RA);
        c.V0 = m.ReadU16((c.A2 + 1032));
        // Subtracting 2 and comparing unsigned folds the range test into one compare. The values 2
        // and 3 give 0 and 1 and pass, while 0 and 1 wrap to about 4 billion and fail, as do 4 and
        // above.
        c.V0 = unchecked((uint)((int)c.V0 - 2));
        c.V0 = (c.V0 < 2) ? 1u : 0u;
        if (c.V0 != 0)
        {
            // When the signed halfword at +16 is already nonzero, this first block leaves +6 and
            // +16 alone; it only sets them when +16 is zero.
            c.V0 = (uint)(short)m.ReadU16((c.A2 + 16));
            if (c.V0 != 0)
            {
                c.A0 = 0x800B0000;
            }
            else
            {
                c.A0 = 0x800B0000;
                // The halfword n at +1036 selects another record. The shift-and-subtract chain
                // multiplies n+1 by 1620 (7, 28, 27, 432, 405, then 1620), so n = 0 addresses
                // 0x800AD330 + 1620 = 0x800AD984.
                c.V1 = (uint)(short)m.ReadU16((c.A2 + 1036));
                c.A0 = unchecked((uint)((int)c.A0 - (int)unchecked((short)0x2CD0)));
                c.V1 = unchecked((uint)((int)c.V1 + 1));
                c.V0 = c.V1 << 3;
                c.V0 = unchecked((uint)((int)c.V0 - (int)c.V1));
                c.V0 = c.V0 << 2;
                c.V0 = unchecked((uint)((int)c.V0 - (int)c.V1));
                c.V1 = c.V0 << 4;
                c.V1 = unchecked((uint)((int)c.V1 - (int)c.V0));
                c.V1 = c.V1 << 2;
                c.V1 = unchecked((uint)((int)c.V1 + (int)c.A0));
                // Both +8 halfwords are sign-extended, so the comparison is signed; when this
                // record's value is below the other's, the else branch runs.
                c.V0 = (uint)(short)m.ReadU16((c.A2 + 8));
                c.V1 = (uint)(short)m.ReadU16((c.V1 + 8));
                c.V0 = ((int)c.V0 < (int)c.V1) ? 1u : 0u;
                if (c.V0 == 0)
                {
                    // The 0xFFFFFC00 load is overwritten at once. When this record's +8 is not
                    // below the other's, the flag at +6 becomes 1 and +16 gets 1024.
                    c.V0 = 0xFFFFFC00;
                    c.V0 = 1;
                    m.WriteU8((c.A2 + 6), (byte)(c.V0 & 0xFF));
                    c.V0 = 1024;
                }
                else
                {
                    // Otherwise +6 is cleared and +16 gets 0xFC00, which reads back as -1024
                    // through the signed load used on +16.
                    c.V0 = 0xFFFFFC00;
                    m.WriteU8((c.A2 + 6), 0);
                }
                m.WriteU16((c.A2 + 16), (ushort)(c.V0 & 0xFFFF));
            }
            // The signed halfword at +1052 decides whether checkOwner is set. The values 0 and 5
            // set it directly; any other value sets it only when bit 0x20000 of the word at +144
            // is set and the two +8 values differ by at least 129.
            c.V1 = (uint)(short)m.ReadU16((c.A2 + 1052));
            bool checkOwner;
            if (c.V1 == 0)
            {
                c.V0 = 5;
                checkOwner = true;
            }
            else
            {
                c.V0 = 5;
                if (c.V1 == c.V0)
                {
                    c.V1 = 0x20000;
                    checkOwner = true;
                }
                else
                {
                    c.V1 = 0x20000;
                    c.V0 = m.ReadU32((c.A2 + 144));
                    c.V0 = c.V0 & c.V1;
                    c.A0 = 0x800B0000;
                    checkOwner = false;
                    if (c.V0 != 0)
                    {
                        c.V1 = (uint)(short)m.ReadU16((c.A2 + 1036));
                        c.A0 = unchecked((uint)((int)c.A0 - (int)unchecked((short)0x2CD0)));
                        c.V1 = unchecked((uint)((int)c.V1 + 1));
                        c.V0 = c.V1 << 3;
                        c.V0 = unchecked((uint)((int)c.V0 - (int)c.V1));
                        c.V0 = c.V0 << 2;
                        c.V0 = unchecked((uint)((int)c.V0 - (int)c.V1));
                        c.V1 = c.V0 << 4;
                        c.V1 = unchecked((uint)((int)c.V1 - (int)c.V0));
                        c.V1 = c.V1 << 2;
                        c.V1 = unchecked((uint)((int)c.V1 + (int)c.A0));
                        c.V0 = (uint)(short)m.ReadU16((c.A2 + 8));
                        c.V1 = (uint)(short)m.ReadU16((c.V1 + 8));
                        // Worked case: values 300 and 100 differ by 200, which is not below 129,
                        // so checkOwner becomes true; values 150 and 100 differ by 50 and leave it
                        // false.
                        c.V0 = unchecked((uint)((int)c.V0 - (int)c.V1));
                        if ((int)c.V0 < 0)
                        {
                            c.V0 = unchecked((uint)-(int)c.V0);
                        }
                        c.V0 = ((int)c.V0 < 129) ? 1u : 0u;
                        checkOwner = c.V0 == 0;
                    }
                }
            }
            if (checkOwner)
            {
                // Nothing more happens when the word at +52 equals the word at 0x800D7128.
                // Otherwise +16 is recomputed from the same +8 comparison as above.
                c.V0 = 0x800D0000;
                c.V1 = m.ReadU32((c.A2 + 52));
                c.V0 = m.ReadU32((c.V0 + 0x7128));
                if (c.V1 == c.V0)
                {
                    c.A0 = 0x800B0000;
                }
                else
                {
                    c.A0 = 0x800B0000;
                    c.V1 = (uint)(short)m.ReadU16((c.A2 + 1036));
                    c.A0 = unchecked((uint)((int)c.A0 - (int)unchecked((short)0x2CD0)));
                    c.V1 = unchecked((uint)((int)c.V1 + 1));
                    c.V0 = c.V1 << 3;
                    c.V0 = unchecked((uint)((int)c.V0 - (int)c.V1));
                    c.V0 = c.V0 << 2;
                    c.V0 = unchecked((uint)((int)c.V0 - (int)c.V1));
                    c.V1 = c.V0 << 4;
                    c.V1 = unchecked((uint)((int)c.V1 - (int)c.V0));
                    c.V1 = c.V1 << 2;
                    c.V1 = unchecked((uint)((int)c.V1 + (int)c.A0));
                    c.V0 = (uint)(short)m.ReadU16((c.A2 + 8));
                    c.V1 = (uint)(short)m.ReadU16((c.V1 + 8));
                    c.V0 = ((int)c.V0 < (int)c.V1) ? 1u : 0u;
                    // turned is set only when the comparison disagrees with the flag already
                    // stored at +6, so the call below happens only when that flag flips.
                    bool turned;
                    if (c.V0 != 0)
                    {
                        c.V0 = 0xFFFFFC00;
                        c.V1 = m.ReadU8((c.A2 + 6));
                        m.WriteU16((c.A2 + 16), (ushort)(c.V0 & 0xFFFF));
                        c.V0 = 1;
                        // +16 is written even when the flag already matched, so the ±1024 value is
                        // refreshed on every pass through this branch.
                        turned = c.V1 == c.V0;
                        if (turned)
                        {
                            // A0 carries the +1052 value into the selection below, where it
                            // decides the second argument of func_8001DC5C.
                            c.A0 = (uint)(short)m.ReadU16((c.A2 + 1052));
                            m.WriteU8((c.A2 + 6), 0);
                        }
                    }
                    else
                    {
                        c.V0 = 0xFFFFFC00;
                        c.V1 = m.ReadU8((c.A2 + 6));
                        c.V0 = 1024;
                        m.WriteU16((c.A2 + 16), (ushort)(c.V0 & 0xFFFF));
                        turned = c.V1 == 0;
                        if (turned)
                        {
                            c.A0 = (uint)(short)m.ReadU16((c.A2 + 1052));
                            c.V0 = 1;
                            m.WriteU8((c.A2 + 6), (byte)(c.V0 & 0xFF));
                        }
                    }
                    if (turned)
                    {
                        // If +1052 is 0, the value is 0x179; a nonzero value with bit 0x20000 of
                        // +144 set also keeps 0x179. With that bit clear, 5 gives 0x17B and any
                        // other value gives 0, which skips the call.
                        uint sound = 0x179;
                        if (c.A0 != 0)
                        {
                            c.V0 = m.ReadU32((c.A2 + 144));
                            c.V1 = 0x20000;
                            c.V0 = c.V0 & c.V1;
                            if (c.V0 == 0)
                            {
                                sound = (c.A0 == 5) ? 0x17Bu : 0u;
                            }
                            c.V0 = 5;
                        }
                        // The caller's A1 has not changed since entry, so it becomes
                        // func_8001DC5C's first argument, with the selected value as its second.
                        c.A0 = c.A1;
                        if (sound != 0)
                        {
                            c.A1 = sound;
                            c.RA = 0x80108154;
                            func_8001DC5C(c, m);
                        }
                    }
                }
            }
        }
        // Restores RA and releases the frame on every path, including the one where +1032 is
        // outside 2..3.
        c.RA = m.ReadU32((c.SP + 16));
        c.SP = unchecked((uint)((int)c.SP + 24));
        return;
    }

    /// <summary>
    /// Swaps the two incoming arguments before calling func_8001FFA8: its first argument is this
    /// routine's A1 and its second is this routine's A0, with V0 as the scratch for the swap.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_80108164(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80108164);
        // The 24-byte frame exists only to hold RA across the call.
        c.SP = unchecked((uint)((int)c.SP - 24));
        c.V0 = c.A0;
        c.A0 = c.A1;
        m.WriteU32((c.SP + 16), c.RA);
        c.A1 = c.V0;
        c.RA = 0x8010817C;
        func_8001FFA8(c, m);
        c.RA = m.ReadU32((c.SP + 16));
        c.SP = unchecked((uint)((int)c.SP + 24));
        return;
    }

    /// <summary>
    /// Takes a record in A0 and a value in A1 and calls func_8004B498 with them plus 0x18 and 0x19;
    /// the follow-up call depends on whether +1032 is 2 or 3.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_8010818C(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8010818C);
        // S0 and S1 are saved because they keep the record and A1 across the calls and must be
        // handed back to the caller unchanged.
        c.SP = unchecked((uint)((int)c.SP - 32));
        m.WriteU32((c.SP + 16), c.S0);
        c.S0 = c.A0;
        m.WriteU32((c.SP + 24), c.RA);
        m.WriteU32((c.SP + 20), c.S1);
        c.V0 = m.ReadU16((c.S0 + 1032));
        c.V0 = unchecked((uint)((int)c.V0 - 2));
        // This is the same unsigned range test as in ptr_80107F50; it is nonzero only for +1032
        // values 2 and 3.
        c.V0 = (c.V0 < 2) ? 1u : 0u;
        if (c.V0 == 0)
        {
            // Outside 2..3, the follow-up is func_80047960 with the record and 0x1B.
            c.S1 = c.A1;
            c.A0 = c.S0;
            c.A1 = c.S1;
            c.A2 = 0x18;
            c.A3 = 0x19;
            c.RA = 0x801081F4;
            func_8004B498(c, m);
            c.A0 = c.S0;
            c.A1 = 0x1B;
            c.RA = 0x80108200;
            func_80047960(c, m);
        }
        else
        {
            // For 2 or 3, A0 and A1 still hold the inputs for the first call. They are reloaded
            // from S0 and S1 afterwards because argument registers are not kept across a call;
            // then func_8004BACC gets 0xB and 0x1B.
            c.S1 = c.A1;
            c.A2 = 0x18;
            c.A3 = 0x19;
            c.RA = 0x801081C4;
            func_8004B498(c, m);
            c.A0 = c.S0;
            c.A1 = c.S1;
            c.A2 = 0xB;
            c.A3 = 0x1B;
            c.RA = 0x801081D8;
            func_8004BACC(c, m);
        }
        c.RA = m.ReadU32((c.SP + 24));
        c.S1 = m.ReadU32((c.SP + 20));
        c.S0 = m.ReadU32((c.SP + 16));
        c.SP = unchecked((uint)((int)c.SP + 32));
        return;
    }

    /// <summary>
    /// Fills one 244-byte block at 0x800D6B48 + 244*A0 with fixed words and returns nothing;
    /// offsets such as 4, 12, 24, 32 and 36 are not written.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_80108214(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80108214);
        c.V1 = 0x800D0000;
        c.V1 = c.V1 + 0x6B48;
        // The index becomes an offset in steps: A0*16 - A0 = 15*A0, times 4 = 60*A0, plus A0 =
        // 61*A0, times 4 = 244*A0. Index 2 gives 488, so that block starts at 0x800D6D30.
        c.V0 = c.A0 << 4;
        c.V0 = unchecked((uint)((int)c.V0 - (int)c.A0));
        c.V0 = c.V0 << 2;
        c.V0 = unchecked((uint)((int)c.V0 + (int)c.A0));
        c.V0 = c.V0 << 2;
        c.V0 = unchecked((uint)((int)c.V0 + (int)c.V1));
        c.V1 = 0x17A;
        c.A2 = 0x168;
        m.WriteU32((c.V0 + 224), c.V1);
        c.V1 = 0x169;
        m.WriteU32((c.V0 + 20), c.V1);
        c.V1 = 3;
        m.WriteU32((c.V0 + 28), c.V1);
        c.V1 = 0x16F;
        c.A0 = 0x170;
        c.A1 = 0x171;
        m.WriteU32((c.V0 + 160), c.V1);
        c.V1 = 0x172;
        m.WriteU32((c.V0 + 200), c.V1);
        c.V1 = 0x174;
        m.WriteU32((c.V0 + 208), c.V1);
        c.V1 = 0x175;
        m.WriteU32((c.V0 + 212), c.V1);
        c.V1 = 0x177;
        m.WriteU32((c.V0 + 220), c.V1);
        c.V1 = 0x178;
        m.WriteU32((c.V0 + 40), c.V1);
        c.V1 = 0x16E;
        m.WriteU32((c.V0 + 8), c.V1);
        c.V1 = 0x194;
        m.WriteU32((c.V0 + 52), c.V1);
        c.V1 = 0x195;
        m.WriteU32((c.V0 + 56), c.V1);
        c.V1 = 0x19A;
        m.WriteU32((c.V0 + 60), c.V1);
        c.V1 = 0x19B;
        m.WriteU32((c.V0 + 64), c.V1);
        c.V1 = 0x198;
        m.WriteU32((c.V0 + 68), c.V1);
        c.V1 = 0x199;
        m.WriteU32((c.V0 + 72), c.V1);
        c.V1 = 0x196;
        m.WriteU32((c.V0 + 76), c.V1);
        c.V1 = 0x197;
        m.WriteU32((c.V0 + 80), c.V1);
        c.V1 = 0x190;
        m.WriteU32((c.V0 + 84), c.V1);
        c.V1 = 0x191;
        m.WriteU32((c.V0 + 88), c.V1);
        c.V1 = 0x192;
        m.WriteU32((c.V0 + 92), c.V1);
        c.V1 = 0x193;
        m.WriteU32((c.V0 + 96), c.V1);
        c.V1 = 0x18E;
        m.WriteU32((c.V0 + 100), c.V1);
        c.V1 = 0x18F;
        m.WriteU32((c.V0 + 104), c.V1);
        // From here A0, A1 and A2 hold repeated values (0x170, 0x171 and 0x168, later 0x15A and
        // 0x158). Each store must stay after the load it depends on and before that register is
        // reloaded.
        c.V1 = 0x156;
        m.WriteU32((c.V0 + 16), c.A0);
        m.WriteU32((c.V0 + 204), c.A0);
        m.WriteU32((c.V0 + 216), c.A0);
        // A0 switches from 0x170 to 0x15A only after the stores to +16, +204 and +216, so those
        // three offsets get 0x170.
        c.A0 = 0x15A;
        m.WriteU32((c.V0 + 108), c.V1);
        c.V1 = 0x157;
        m.WriteU32((c.V0 + 196), c.A1);
        m.WriteU32((c.V0 + 192), c.A1);
        c.A1 = 0x158;
        m.WriteU32((c.V0 + 128), c.V1);
        c.V1 = 0x15B;
        m.WriteU32((c.V0 + 0), c.A2);
        m.WriteU32((c.V0 + 176), c.A0);
        m.WriteU32((c.V0 + 124), c.A1);
        m.WriteU32((c.V0 + 140), c.V1);
        c.V1 = 0x1BA;
        m.WriteU32((c.V0 + 156), c.V1);
        c.V1 = 0x1B0;
        m.WriteU32((c.V0 + 164), c.V1);
        c.V1 = 0x163;
        m.WriteU32((c.V0 + 228), c.V1);
        c.V1 = 0x164;
        m.WriteU32((c.V0 + 232), c.V1);
        c.V1 = 0x165;
        m.WriteU32((c.V0 + 236), c.V1);
        c.V1 = 0x1AE;
        m.WriteU32((c.V0 + 136), c.A0);
        m.WriteU32((c.V0 + 132), c.A0);
        m.WriteU32((c.V0 + 112), c.A1);
        m.WriteU32((c.V0 + 116), c.A0);
        m.WriteU32((c.V0 + 168), c.A2);
        m.WriteU32((c.V0 + 172), c.A2);
        // Offset 180 is the only word in the block set to zero.
        m.WriteU32((c.V0 + 180), 0);
        m.WriteU32((c.V0 + 188), c.A2);
        m.WriteU32((c.V0 + 240), c.V1);
    }

    /// <summary>
    /// Initialises record A0 of the 1620-byte table and a 160-byte word block at 0x800D57A0 +
    /// 160*A0, and returns nothing.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_80108394(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80108394);
        c.SP = unchecked((uint)((int)c.SP - 32));
        c.A2 = c.A0;
        c.A3 = 0x800B0000;
        c.A3 = unchecked((uint)((int)c.A3 - (int)unchecked((short)0x2CD0)));
        // S1 = 1620*A0 + 0x800AD330 + 0x654, and 0x654 is 1620. So S1 equals the S0 computed
        // below: both point to 0x800AD330 + 1620*(A0+1).
        c.V0 = c.A2 << 3;
        c.V0 = unchecked((uint)((int)c.V0 - (int)c.A2));
        c.V0 = c.V0 << 2;
        c.V0 = unchecked((uint)((int)c.V0 - (int)c.A2));
        m.WriteU32((c.SP + 20), c.S1);
        c.S1 = c.V0 << 4;
        c.S1 = unchecked((uint)((int)c.S1 - (int)c.V0));
        c.S1 = c.S1 << 2;
        c.V0 = unchecked((uint)((int)c.A3 + 0x654));
        c.S1 = unchecked((uint)((int)c.S1 + (int)c.V0));
        c.A0 = c.S1;
        c.A1 = 0x15;
        c.V1 = unchecked((uint)((int)c.A2 + 1));
        c.V0 = c.V1 << 3;
        c.V0 = unchecked((uint)((int)c.V0 - (int)c.V1));
        c.V0 = c.V0 << 2;
        c.V0 = unchecked((uint)((int)c.V0 - (int)c.V1));
        m.WriteU32((c.SP + 16), c.S0);
        c.S0 = c.V0 << 4;
        c.S0 = unchecked((uint)((int)c.S0 - (int)c.V0));
        c.S0 = c.S0 << 2;
        c.S0 = unchecked((uint)((int)c.S0 + (int)c.A3));
        m.WriteU32((c.SP + 28), c.RA);
        m.WriteU32((c.SP + 24), c.S2);
        // The record's first halfword is set to A0+1.
        m.WriteU16((c.S0 + 0), (ushort)(c.V1 & 0xFFFF));
        // The block offset is A0*4 + A0 = 5*A0, times 32 = 160*A0; index 1 gives 0x800D5840.
        c.V1 = c.A2 << 2;
        c.V1 = unchecked((uint)((int)c.V1 + (int)c.A2));
        c.V1 = c.V1 << 5;
        c.V0 = 0x800D0000;
        c.V0 = unchecked((uint)((int)c.V0 + (int)unchecked((short)0x57A0)));
        c.S2 = unchecked((uint)((int)c.V1 + (int)c.V0));
        c.RA = 0x80108424;
        // func_80047960 is called twice on the record, first with 0x15 and then with 0xF; S1 keeps
        // the record pointer across the first call.
        func_80047960(c, m);
        c.A0 = c.S1;
        c.A1 = 0xF;
        c.RA = 0x80108430;
        func_80047960(c, m);
        c.A0 = 0;
        c.A1 = 0xFFFFFFFF;
        c.V1 = c.S2;
        c.V0 = 0x1E;
        // The loop count is re-read from +0x440 on each pass. It was just set to 30, so 30 words
        // (120 bytes of the 160-byte block) become 0xFFFFFFFF; because the test follows the store,
        // at least one word is always written.
        m.WriteU16((c.S0 + 0x440), (ushort)(c.V0 & 0xFFFF));
        while (true)
        {
            m.WriteU32(c.V1, c.A1);
            c.V0 = (uint)(short)m.ReadU16((c.S0 + 0x440));
            c.A0 = unchecked((uint)((int)c.A0 + 1));
            c.V0 = ((int)c.A0 < (int)c.V0) ? 1u : 0u;
            if (c.V0 == 0)
            {
                break;
            }
            c.V1 = unchecked((uint)((int)c.V1 + 4));
        }
        c.V1 = unchecked((uint)((int)c.V1 + 4));
        // Chosen slots are then overwritten. Offsets 4, 8 and 12 get 1 to 3 and offset 0 gets 0,
        // and values 4 to 14 follow at higher offsets. 0xA goes to both 56 and 60 and 0xD to both
        // 80 and 84, while gaps such as offsets 16 and 20 keep 0xFFFFFFFF.
        c.V0 = 1;
        m.WriteU32((c.S2 + 4), c.V0);
        c.V0 = 2;
        m.WriteU32((c.S2 + 8), c.V0);
        c.V0 = 3;
        m.WriteU32((c.S2 + 12), c.V0);
        c.V0 = 4;
        m.WriteU32((c.S2 + 24), c.V0);
        c.V0 = 5;
        m.WriteU32((c.S2 + 28), c.V0);
        c.V0 = 6;
        m.WriteU32((c.S2 + 32), c.V0);
        c.V0 = 7;
        m.WriteU32((c.S2 + 44), c.V0);
        c.V0 = 8;
        m.WriteU32((c.S2 + 48), c.V0);
        c.V0 = 9;
        c.A0 = 0xA;
        m.WriteU32((c.S2 + 52), c.V0);
        c.V0 = 0xB;
        m.WriteU32((c.S2 + 72), c.V0);
        c.V0 = 0xC;
        c.V1 = 0xD;
        m.WriteU32((c.S2 + 76), c.V0);
        c.V0 = 0xE;
        m.WriteU32((c.S2 + 0), 0);
        m.WriteU32((c.S2 + 60), c.A0);
        m.WriteU32((c.S2 + 84), c.V1);
        m.WriteU32((c.S2 + 96), c.V0);
        m.WriteU32((c.S2 + 80), c.V1);
        m.WriteU32((c.S2 + 56), c.A0);
        c.RA = m.ReadU32((c.SP + 28));
        c.S2 = m.ReadU32((c.SP + 24));
        c.S1 = m.ReadU32((c.SP + 20));
        c.S0 = m.ReadU32((c.SP + 16));
        c.SP = unchecked((uint)((int)c.SP + 32));
        return;
    }

    /// <summary>
    /// Walks records 0 and 1 (at 0x800AD984 and 0x800ADFD8) and, depending on each record's state,
    /// writes three halfwords into a 6-byte slot in a list starting at 0x800DF168.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_801084F0(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x801084F0);
        c.A3 = 0;
        c.V0 = 0x800B0000;
        // 11472 is 0x2CD0, so T4 is the same 0x800AD330 base used elsewhere. A2 starts at 1620 and
        // steps by 1620, so it reaches record k at base + 1620*(k+1).
        c.T4 = c.V0 - 11472;
        c.V0 = 0x80110000;
        c.T3 = c.V0 + 452;
        // T0, T2 and T1 hold 100, 57 and 118, values shared by several of the cases below.
        c.T0 = 100;
        c.T2 = 57;
        c.T1 = 118;
        c.V0 = 0x800E0000;
        c.A0 = c.V0 - 3736;
        c.A2 = 1620;
        while (true)
        {
            c.A1 = unchecked((uint)((int)c.A2 + (int)c.T4));
            c.V1 = (uint)(short)m.ReadU16((c.A1 + 1030));
            c.V0 = 6;
            // Only records whose signed halfword at +1030 equals 6 are handled; others leave their
            // slot unchanged, but A0 still advances.
            if (c.V1 == c.V0)
            {
                c.V1 = (uint)(short)m.ReadU16((c.A1 + 1032));
                // The unsigned test sends negative halfwords (sign-extended to large values) and
                // any value of 6 or more around the table lookup, so the table is read only for
                // +1032 in 0..5.
                c.V0 = (c.V1 < c.V0) ? 1u : 0u;
                if (c.V0 == 0)
                {
                    c.V0 = c.V1 << 2;
                }
                else
                {
                    c.V0 = c.V1 << 2;
                    c.V0 = unchecked((uint)((int)c.V0 + (int)c.T3));
                    // The word at 0x801101C4 + 4*state is loaded and matched against known
                    // addresses, and each known case writes a fixed triple. For example,
                    // 0x80108568 gives 57, 0x4A and 0x29 at slot offsets 0, 2 and 4.
                    c.V0 = m.ReadU32(c.V0);
                    switch (c.V0)
                    {
                        case 0x80108558:
                            m.WriteU16(c.A0, (ushort)(c.T0 & 0xFFFF));
                            m.WriteU16((c.A0 + 2), (ushort)(c.T0 & 0xFFFF));
                            m.WriteU16((c.A0 + 4), (ushort)(c.T0 & 0xFFFF));
                            break;
                        case 0x80108568:
                            c.V0 = 0x4A;
                            m.WriteU16((c.A0 + 2), (ushort)(c.V0 & 0xFFFF));
                            c.V0 = 0x29;
                            m.WriteU16(c.A0, (ushort)(c.T2 & 0xFFFF));
                            m.WriteU16((c.A0 + 4), (ushort)(c.V0 & 0xFFFF));
                            break;
                        case 0x8010857C:
                            c.V0 = 0x52;
                            m.WriteU16((c.A0 + 2), (ushort)(c.V0 & 0xFFFF));
                            c.V0 = 0x73;
                            m.WriteU16(c.A0, (ushort)(c.T2 & 0xFFFF));
                            m.WriteU16((c.A0 + 4), (ushort)(c.V0 & 0xFFFF));
                            break;
                        case 0x80108590:
                            c.V0 = 0x32;
                            m.WriteU16(c.A0, (ushort)(c.V0 & 0xFFFF));
                            c.V0 = 0x80;
                            m.WriteU16((c.A0 + 2), (ushort)(c.T1 & 0xFFFF));
                            m.WriteU16((c.A0 + 4), (ushort)(c.V0 & 0xFFFF));
                            break;
                        case 0x801085A0:
                            c.V0 = 0x9A;
                            m.WriteU16(c.A0, (ushort)(c.V0 & 0xFFFF));
                            c.V0 = 0x3C;
                            m.WriteU16((c.A0 + 2), (ushort)(c.T1 & 0xFFFF));
                            m.WriteU16((c.A0 + 4), (ushort)(c.V0 & 0xFFFF));
                            break;
                        // This case leaves the slot unchanged.
                        case 0x801085B4:
                            break;
                        // Any other loaded address is run through call_8010E7xx or
                        // Dispatcher.Call, and then this routine returns at once, so later records
                        // are not processed.
                        case 0x8010E7A8:
                            call_8010E7A8(c, m);
                            return;
                        case 0x8010E7B0:
                            call_8010E7B0(c, m);
                            return;
                        case 0x8010E7B8:
                            call_8010E7B8(c, m);
                            return;
                        case 0x8010E7C0:
                            call_8010E7C0(c, m);
                            return;
                        case 0x8010E7C8:
                            call_8010E7C8(c, m);
                            return;
                        default:
                            Dispatcher.Call(c, m, c.V0);
                            return;
                    }
                }
            }
            // Each record owns 6 bytes of output, so record 1's triple starts at 0x800DF16E.
            c.A0 = unchecked((uint)((int)c.A0 + 6));
            c.A3 = unchecked((uint)((int)c.A3 + 1));
            // A3 counts 0 and 1, so the loop runs twice unless a dispatched case returns early.
            c.V0 = ((int)c.A3 < 2) ? 1u : 0u;
            if (c.V0 == 0)
            {
                break;
            }
            c.A2 = unchecked((uint)((int)c.A2 + 1620));
        }
        c.A2 = unchecked((uint)((int)c.A2 + 1620));
    }

    /// <summary>
    /// Calls func_80108608 with the counter pointer already in A0, sets the words at 0x800AAB88 and
    /// 0x800AAB8C to 0xFFFFFFFF, and then runs func_801084F0.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_801085D0(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x801085D0);
        c.SP = unchecked((uint)((int)c.SP - 24));
        m.WriteU32((c.SP + 16), c.RA);
        c.RA = 0x801085E0;
        func_80108608(c, m);
        c.V0 = 0x800B0000;
        // V1 holds 0xFFFFFFFF for both stores. 0x800B0000 - 21624 is 0x800AAB88, and the second
        // store goes to the next word.
        c.V1 = 0xFFFFFFFF;
        m.WriteU32((c.V0 - 21624), c.V1);
        c.V0 = 0x800B0000;
        m.WriteU32((c.V0 - 21620), c.V1);
        c.RA = 0x801085F8;
        func_801084F0(c, m);
        c.RA = m.ReadU32((c.SP + 16));
        c.SP = unchecked((uint)((int)c.SP + 24));
        return;
    }

    /// <summary>
    /// A0 points to a counter word. Thirteen times, it calls func_80058018 with the next word of
    /// the table at 0x801101F4, the fixed pointer 0x800AB2A0 and a 44-byte slot chosen by the
    /// counter, then records the counter and increments it.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80108608(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80108608);
        // S0 to S5 are saved in the 48-byte frame because they carry the loop state across each
        // call and must be restored for the caller.
        c.SP = unchecked((uint)((int)c.SP - 48));
        m.WriteU32((c.SP + 28), c.S3);
        c.S3 = c.A0;
        m.WriteU32((c.SP + 24), c.S2);
        c.S2 = 0;
        c.V0 = 0x800B0000;
        m.WriteU32((c.SP + 36), c.S5);
        // S5 is 0x800B2BA8, the base of the 44-byte slots; S4 is 0x800DD988, the base of the word
        // list that S1 indexes from 0xA4 onward.
        c.S5 = c.V0 + 0x2BA8;
        c.V0 = 0x800E0000;
        m.WriteU32((c.SP + 32), c.S4);
        c.S4 = c.V0 - 0x2678;
        m.WriteU32((c.SP + 20), c.S1);
        // S1 starts at offset 0xA4 and steps by 4, so the 13 recorded counter values land at
        // 0x800DD988 + 0xA4 through + 0xD4.
        c.S1 = 0xA4;
        c.V0 = 0x80110000;
        m.WriteU32((c.SP + 16), c.S0);
        c.S0 = unchecked((uint)((int)c.V0 + 0x1F4));
        m.WriteU32((c.SP + 40), c.RA);
        while (true)
        {
            c.A0 = m.ReadU32(c.S0);
            c.S0 = unchecked((uint)((int)c.S0 + 4));
            c.S2 = unchecked((uint)((int)c.S2 + 1));
            c.A1 = 0x800B0000;
            c.V0 = m.ReadU32(c.S3);
            c.A1 = unchecked((uint)((int)c.A1 - (int)unchecked((short)0x4D60)));
            // Slot address: 2V+V = 3V, times 4 = 12V, minus V = 11V, times 4 = 44V, plus S5. A
            // counter of 3 gives 0x800B2BA8 + 132 = 0x800B2C2C.
            c.A2 = c.V0 << 1;
            c.A2 = unchecked((uint)((int)c.A2 + (int)c.V0));
            c.A2 = c.A2 << 2;
            c.A2 = unchecked((uint)((int)c.A2 - (int)c.V0));
            c.A2 = c.A2 << 2;
            c.A2 = unchecked((uint)((int)c.A2 + (int)c.S5));
            c.RA = 0x80108680;
            func_80058018(c, m);
            // The counter is read again after the call rather than reused, so whatever value
            // func_80058018 leaves there is the one recorded and incremented.
            c.V1 = m.ReadU32(c.S3);
            c.V0 = unchecked((uint)((int)c.S1 + (int)c.S4));
            m.WriteU32(c.V0, c.V1);
            c.V0 = m.ReadU32(c.S3);
            c.V0 = unchecked((uint)((int)c.V0 + 1));
            m.WriteU32(c.S3, c.V0);
            // S2 was incremented before the call, so after the 13th pass the exit test sees 13 and
            // stops; a counter that starts at k ends at k+13.
            c.V0 = ((int)c.S2 < 13) ? 1u : 0u;
            if (c.V0 == 0)
            {
                break;
            }
            c.S1 = unchecked((uint)((int)c.S1 + 4));
        }
        c.S1 = unchecked((uint)((int)c.S1 + 4));
        c.RA = m.ReadU32((c.SP + 40));
        c.S5 = m.ReadU32((c.SP + 36));
        c.S4 = m.ReadU32((c.SP + 32));
        c.S3 = m.ReadU32((c.SP + 28));
        c.S2 = m.ReadU32((c.SP + 24));
        c.S1 = m.ReadU32((c.SP + 20));
        c.S0 = m.ReadU32((c.SP + 16));
        c.SP = unchecked((uint)((int)c.SP + 48));
        return;
    }
}
