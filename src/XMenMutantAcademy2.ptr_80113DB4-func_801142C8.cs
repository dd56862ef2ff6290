/*
 * Sets up and updates records in three tables: 1580-byte records at 0x800B3288, 1620-byte records
 * at 0x800B0000 - 0x267C, and 80-byte entries at 0x800D0000 + 0x61F0. The CPU registers in c carry
 * the data: arguments arrive in A0..A3 and results leave in V0. Each method that calls others
 * saves its S registers and RA in a stack frame and restores them before returning.
 * func_80113F54_PHO_rel2 and func_801142C8 take a 1620-byte record index, get a record number from
 * func_80057280, zero that 1580-byte record and fill it, storing the index at +0x5F2 and an
 * address at +0x5F8. func_80113F54_PHO_rel2 also builds a 64-byte entry through func_80114054 and
 * stores the address of ptr_8011419C in it; ptr_8011419C then places that entry around the linked
 * record's position. func_80113F14 stores the address of ptr_80113DB4 at +0x5F8, and ptr_80113DB4
 * refreshes a record's position and sets several of its halfword fields.
 */
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;

namespace Recompiled
{
    public static partial class XMenMutantAcademy2
    {
        /// <summary>
        /// Takes a 1580-byte record in A0 and copies the linked 1620-byte record's position triple
        /// into it. It also sets a direction and three halfword values, and it may replace the word
        /// at +0x5F8. S0–S2 and RA live in a 0x68-byte frame.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void ptr_80113DB4(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80113DB4);
            c.SP = (uint)((uint)(c.SP - 0x68));
            m.WriteU32((uint)(c.SP + 0x60), c.S2);
            c.S2 = c.A0;
            c.V0 = unchecked(uint.MaxValue);
            m.WriteU32((uint)(c.SP + 0x64), c.RA);
            m.WriteU32((uint)(c.SP + 0x5C), c.S1);
            m.WriteU32((uint)(c.SP + 0x58), c.S0);
            // Sets the record's first halfword to 0xFFFF and, a few lines below, its byte at
            // +0x5ED to 1 before the other work.
            m.WriteU16((uint)(c.S2 + 0x0), (ushort)(c.V0));
            c.V0 = 0x1;
            c.S1 = 2148204544u;
            c.S1 = (uint)(c.S1 - 0x267C);
            c.V1 = 2148335616u;
            c.V1 = (uint)(c.V1 + 0x61F0);
            // SP+0x18 is the buffer that func_8007FB10 fills. The two zero words at SP+0x10 and
            // SP+0x14 are its fifth and sixth arguments.
            c.A1 = (uint)(c.SP + 0x18);
            // S0 is the signed index written at +0x5F2 by the two setup methods. It selects both
            // the 1620-byte record and the 80-byte entry.
            c.S0 = (uint)(short)(m.ReadU16((uint)(c.S2 + 0x5F2)));
            c.A3 = 0x0;
            m.WriteU8((uint)(c.S2 + 0x5ED), (byte)(c.V0));
            m.WriteU32((uint)(c.SP + 0x10), 0x0);
            m.WriteU32((uint)(c.SP + 0x14), 0x0);
            // The shift-and-subtract chain computes index*1620: 7i, then 28i, then 27i, then
            // 27i*16 - 27i = 405i, and finally times 4. For i = 2 the offset is 3240.
            c.V0 = (uint)((int)c.S0 << (int)(0x3));
            c.V0 = (uint)(c.V0 - c.S0);
            c.V0 = (uint)((int)c.V0 << (int)(0x2));
            c.V0 = (uint)(c.V0 - c.S0);
            c.A0 = (uint)((int)c.V0 << (int)(0x4));
            c.A0 = (uint)(c.A0 - c.V0);
            c.A0 = (uint)((int)c.A0 << (int)(0x2));
            // Computes index*80 (5i shifted left 4) into the 80-byte table. The first word of that
            // entry becomes the third argument.
            c.V0 = (uint)((int)c.S0 << (int)(0x2));
            c.V0 = (uint)(c.V0 + c.S0);
            c.V0 = (uint)((int)c.V0 << (int)(0x4));
            c.V0 = (uint)(c.V0 + c.V1);
            c.A2 = m.ReadU32((uint)(c.V0 + 0x0));
            c.A0 = (uint)(c.A0 + c.S1);
            c.RA = 0x80113E38;
            func_8007FB10(c, m);
            // The halfwords at buffer offsets 8, 10 and 12 (SP+0x20..0x24) go to +0x5D4, +0x5D6
            // and +0x5D8.
            c.V0 = (uint)m.ReadU16((uint)(c.SP + 0x20));
            m.WriteU16((uint)(c.S2 + 0x5D4), (ushort)(c.V0));
            c.V0 = (uint)m.ReadU16((uint)(c.SP + 0x22));
            m.WriteU16((uint)(c.S2 + 0x5D6), (ushort)(c.V0));
            c.V0 = (uint)m.ReadU16((uint)(c.SP + 0x24));
            // Computes 1620*(i+1) so that S1 - 0x644 lands on offset 0x10 of record i, because
            // 1620 - 1604 = 16.
            c.S0 = (uint)(c.S0 + 0x1);
            m.WriteU16((uint)(c.S2 + 0x5D8), (ushort)(c.V0));
            c.V0 = (uint)((int)c.S0 << (int)(0x3));
            c.V0 = (uint)(c.V0 - c.S0);
            c.V0 = (uint)((int)c.V0 << (int)(0x2));
            c.V0 = (uint)(c.V0 - c.S0);
            c.V1 = (uint)((int)c.V0 << (int)(0x4));
            c.V1 = (uint)(c.V1 - c.V0);
            c.V1 = (uint)((int)c.V1 << (int)(0x2));
            c.S1 = (uint)(c.S1 + c.V1);
            c.V0 = (uint)m.ReadU16((uint)(c.S1 - 0x644));
            // The low 12 bits minus 0x800 give a value from -0x800 to 0x7FF, and its sign picks
            // the value stored at +0x5DC. Example: 0x0900 gives 0x100, which is not negative, so
            // -1024 (0xFC00) is stored. 0x0300 gives -0x500, so 0x400 is stored.
            c.V0 = (uint)(c.V0 & 0xFFF);
            c.V0 = (uint)(c.V0 - 0x800);
            if ((int)c.V0 >= 0)
            {
                c.V0 = 0xFFFFFC00;
            }
            else
            {
                c.V0 = 0xFFFFFC00;
                c.V0 = 0x400;
            }
            m.WriteU16((uint)(c.S2 + 0x5DC), (ushort)(c.V0));
            // Computes A0 = 12*(signed +0x5E6 - (+0x5EE - 10)); the difference is tripled by
            // shift-and-add and then shifted left 2. Example: +0x5E6 = 80 and +0x5EE = 40 give
            // 12*(80 - 30) = 600.
            c.V0 = (uint)m.ReadU16((uint)(c.S2 + 0x5EE));
            c.V1 = (uint)(short)(m.ReadU16((uint)(c.S2 + 0x5E6)));
            c.V0 = (uint)(c.V0 - 0xA);
            c.V1 = (uint)(c.V1 - c.V0);
            c.V0 = (uint)((int)c.V1 << (int)(0x1));
            c.V0 = (uint)(c.V0 + c.V1);
            c.A0 = (uint)((int)c.V0 << (int)(0x2));
            c.V0 = (uint)(short)(m.ReadU16((uint)(c.S2 + 0x5E6)));
            c.V1 = (uint)m.ReadU16((uint)(c.S2 + 0x5EE));
            m.WriteU16((uint)(c.S2 + 0x5DA), (ushort)0x0);
            m.WriteU16((uint)(c.S2 + 0x5DE), (ushort)0x0);
            m.WriteU16((uint)(c.S2 + 0x4E2), (ushort)(c.A0));
            m.WriteU16((uint)(c.S2 + 0x4E4), (ushort)(c.A0));
            c.V0 = (uint)(c.V0 + 0xA);
            // This is a signed test of (+0x5E6 + 10) < +0x5EE, with +0x5EE zero-extended. Right
            // after func_80113F14 has copied +0x5EE into +0x5E6 the test is false, and A0 is 12*10
            // = 120.
            c.V0 = (uint)((int)c.V0 < (int)c.V1 ? 1 : 0);
            if (c.V0 == 0)
            {
                m.WriteU16((uint)(c.S2 + 0x4E6), (ushort)(c.A0));
            }
            else
            {
                m.WriteU16((uint)(c.S2 + 0x4E6), (ushort)(c.A0));
                // When the test holds, the three halfwords get 0x80 instead and +0x5F8 becomes
                // 0x80110000 + 0x3C88.
                c.A0 = 0x80;
                c.V0 = 2148597760u;
                c.V0 = (uint)(c.V0 + 0x3C88);
                m.WriteU32((uint)(c.S2 + 0x5F8), c.V0);
            }
            // These stores run on both paths and set the final values of +0x4E2, +0x4E4 and
            // +0x4E6.
            m.WriteU16((uint)(c.S2 + 0x4E2), (ushort)(c.A0));
            m.WriteU16((uint)(c.S2 + 0x4E4), (ushort)(c.A0));
            m.WriteU16((uint)(c.S2 + 0x4E6), (ushort)(c.A0));
            c.RA = m.ReadU32((uint)(c.SP + 0x64));
            c.S2 = m.ReadU32((uint)(c.SP + 0x60));
            c.S1 = m.ReadU32((uint)(c.SP + 0x5C));
            c.S0 = m.ReadU32((uint)(c.SP + 0x58));
            c.SP = (uint)(c.SP + 0x68);
            return;
        }

        /// <summary>
        /// Takes an index in A0 and locates that 1580-byte record. It copies the record's halfword
        /// at +0x5EE into +0x5E6 and stores 0x80113DB4 at +0x5F8, the same address ptr_80113DB4
        /// passes to CallRing.Enter. It calls nothing, so it uses no stack frame.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_80113F14(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80113F14);
            c.A1 = 2148204544u;
            c.A1 = (uint)(c.A1 + 0x3288);
            // Computes index*1580: 3i, then 96i, then 99i, then times 4 = 396i, minus i = 395i,
            // then times 4. Index 2 lands 3160 bytes past 0x800B3288.
            c.V0 = (uint)((int)c.A0 << (int)(0x1));
            c.V0 = (uint)(c.V0 + c.A0);
            c.V1 = (uint)((int)c.V0 << (int)(0x5));
            c.V0 = (uint)(c.V0 + c.V1);
            c.V0 = (uint)((int)c.V0 << (int)(0x2));
            c.V0 = (uint)(c.V0 - c.A0);
            c.V0 = (uint)((int)c.V0 << (int)(0x2));
            c.V0 = (uint)(c.V0 + c.A1);
            c.V1 = 2148597760u;
            c.A0 = (uint)m.ReadU16((uint)(c.V0 + 0x5EE));
            c.V1 = (uint)(c.V1 + 0x3DB4);
            m.WriteU32((uint)(c.V0 + 0x5F8), c.V1);
            m.WriteU16((uint)(c.V0 + 0x5E6), (ushort)(c.A0));
            return;
        }

        /// <summary>
        /// Sets up a 1580-byte record tied to the 1620-byte record index in A0, passing A1 on as
        /// the third argument of func_8007FB10. It returns the sign-extended record number in V0
        /// and keeps S0–S4 and RA in a 0x70-byte frame.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_80113F54_PHO_rel2(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80113F54);
            c.SP = (uint)((uint)(c.SP - 0x70));
            m.WriteU32((uint)(c.SP + 0x60), c.S2);
            c.S2 = c.A0;
            m.WriteU32((uint)(c.SP + 0x68), c.S4);
            c.S4 = c.A1;
            m.WriteU32((uint)(c.SP + 0x6C), c.RA);
            m.WriteU32((uint)(c.SP + 0x64), c.S3);
            m.WriteU32((uint)(c.SP + 0x5C), c.S1);
            m.WriteU32((uint)(c.SP + 0x58), c.S0);
            c.RA = 0x80113F7C;
            func_80057280(c, m);
            // Only the low 16 bits of func_80057280's result, sign-extended, choose the record.
            // Example: 0x00010003 selects record 3. The full value stays in S3, and its low half
            // is stored at +0x5F0.
            c.S3 = c.V0;
            c.S1 = (uint)((uint) c.S3 << 16);
            c.S1 = (uint)((int)c.S1 >> 16);
            // The record address is number*1580 from 0x800B3288, computed with the same chain as
            // func_80113F14.
            c.S0 = (uint)((int)c.S1 << (int)(0x1));
            c.S0 = (uint)(c.S0 + c.S1);
            c.V0 = (uint)((int)c.S0 << (int)(0x5));
            c.S0 = (uint)(c.S0 + c.V0);
            c.S0 = (uint)((int)c.S0 << (int)(0x2));
            c.S0 = (uint)(c.S0 - c.S1);
            c.S0 = (uint)((int)c.S0 << (int)(0x2));
            c.V0 = 2148204544u;
            c.V0 = (uint)(c.V0 + 0x3288);
            c.S0 = (uint)(c.S0 + c.V0);
            c.A0 = c.S0;
            c.A1 = 0x0;
            c.A2 = 0x62C;
            c.RA = 0x80113FC0;
            // Clears all 0x62C (1580) bytes of the record first, so every field not written
            // afterwards starts at zero.
            memset(c, m);
            c.A0 = c.S1;
            c.RA = 0x80113FC8;
            // func_80113A78 receives the record number, not its address.
            func_80113A78(c, m);
            // The index in S2 is scaled by 1620 to locate the record that func_8007FB10 reads.
            c.V0 = (uint)((int)c.S2 << (int)(0x3));
            c.V0 = (uint)(c.V0 - c.S2);
            c.V0 = (uint)((int)c.V0 << (int)(0x2));
            c.V0 = (uint)(c.V0 - c.S2);
            c.V1 = (uint)((int)c.V0 << (int)(0x4));
            c.V1 = (uint)(c.V1 - c.V0);
            c.V1 = (uint)((int)c.V1 << (int)(0x2));
            c.A0 = 2148204544u;
            c.A0 = (uint)(c.A0 - 0x267C);
            c.A0 = (uint)(c.V1 + c.A0);
            c.A1 = (uint)(c.SP + 0x18);
            c.A2 = c.S4;
            c.A3 = 0x0;
            m.WriteU32((uint)(c.SP + 0x10), 0x0);
            m.WriteU32((uint)(c.SP + 0x14), 0x0);
            c.RA = 0x80114008;
            func_8007FB10(c, m);
            // The halfwords at buffer offsets 8, 10 and 12 are sign-extended and passed with the
            // record address to func_800584D4.
            c.A1 = (uint)(short)(m.ReadU16((uint)(c.SP + 0x20)));
            c.A2 = (uint)(short)(m.ReadU16((uint)(c.SP + 0x22)));
            c.A3 = (uint)(short)(m.ReadU16((uint)(c.SP + 0x24)));
            c.A0 = c.S0;
            c.RA = 0x8011401C;
            func_800584D4(c, m);
            c.A0 = c.S2;
            // Stores at +0x5F2 the 1620-byte record index that ptr_80113DB4 reads back. A0 still
            // holds that index for func_80114054.
            m.WriteU16((uint)(c.S0 + 0x5F2), (ushort)(c.A0));
            m.WriteU16((uint)(c.S0 + 0x5F0), (ushort)(c.S3));
            c.RA = 0x8011402C;
            func_80114054(c, m);
            // Keeps the 64-byte entry number at +0x5E8, which is 0xFFFF when func_80114054
            // returned -1.
            m.WriteU16((uint)(c.S0 + 0x5E8), (ushort)(c.V0));
            c.V0 = c.S1;
            c.RA = m.ReadU32((uint)(c.SP + 0x6C));
            c.S4 = m.ReadU32((uint)(c.SP + 0x68));
            c.S3 = m.ReadU32((uint)(c.SP + 0x64));
            c.S2 = m.ReadU32((uint)(c.SP + 0x60));
            c.S1 = m.ReadU32((uint)(c.SP + 0x5C));
            c.S0 = m.ReadU32((uint)(c.SP + 0x58));
            c.SP = (uint)(c.SP + 0x70);
            return;
        }

        /// <summary>
        /// Takes a 1620-byte record index in A0 and gets an entry number n from func_80043984. It
        /// stores n at 0x800B0000 - 0x4E58 on both paths. When n is not -1 it fills the 64-byte
        /// entry at 0x800B0000 - 0xD18 + 64n. V0 returns -1 or n.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_80114054(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80114054);
            c.SP = (uint)((uint)(c.SP - 0x68));
            m.WriteU32((uint)(c.SP + 0x5C), c.S1);
            c.S1 = c.A0;
            m.WriteU32((uint)(c.SP + 0x64), c.RA);
            m.WriteU32((uint)(c.SP + 0x60), c.S2);
            m.WriteU32((uint)(c.SP + 0x58), c.S0);
            c.RA = 0x80114070;
            func_80043984(c, m);
            c.V1 = 2148204544u;
            c.S2 = c.V0;
            c.V0 = unchecked(uint.MaxValue);
            if (c.S2 == c.V0)
            {
                // On -1 no entry is written, and V0 still holds uint.MaxValue as the result.
                m.WriteU32((uint)(c.V1 - 0x4E58), c.S2);
            }
            else
            {
                m.WriteU32((uint)(c.V1 - 0x4E58), c.S2);
                c.A0 = (uint)(c.S1 + 0x1);
                c.A1 = 0xB;
                c.V0 = 2148204544u;
                c.V0 = (uint)(c.V0 - 0xD18);
                // The entry address is base + n*64, so entry 3 sits 192 bytes past the base.
                c.S0 = (uint)((int)c.S2 << (int)(0x6));
                c.S0 = (uint)(c.S0 + c.V0);
                c.V0 = 2148597760u;
                c.V0 = (uint)(c.V0 + 0x419C);
                // +0x38 gets 0x8011419C, the address ptr_8011419C passes to CallRing.Enter.
                // ptr_8011419C reads +0x34 of this same entry.
                m.WriteU32((uint)(c.S0 + 0x38), c.V0);
                c.RA = 0x801140AC;
                // func_80010D3C receives index+1 and 0xB, and its result is stored at +2.
                func_80010D3C(c, m);
                c.A0 = c.S0;
                // Passes the entry address followed by three equal 0x80 arguments.
                c.A1 = 0x80;
                c.A2 = c.A1;
                c.A3 = c.A1;
                m.WriteU16((uint)(c.S0 + 0x2), (ushort)(c.V0));
                c.RA = 0x801140C4;
                func_8006D58C(c, m);
                // Locates record index (1620 stride) and the 80-byte entry (80 stride) for
                // func_8007FB10, as in ptr_80113DB4.
                c.V0 = (uint)((int)c.S1 << (int)(0x3));
                c.V0 = (uint)(c.V0 - c.S1);
                c.V0 = (uint)((int)c.V0 << (int)(0x2));
                c.V0 = (uint)(c.V0 - c.S1);
                c.V1 = (uint)((int)c.V0 << (int)(0x4));
                c.V1 = (uint)(c.V1 - c.V0);
                c.V1 = (uint)((int)c.V1 << (int)(0x2));
                c.A0 = 2148204544u;
                c.A0 = (uint)(c.A0 - 0x267C);
                c.A0 = (uint)(c.V1 + c.A0);
                c.A1 = (uint)(c.SP + 0x18);
                c.V1 = 2148335616u;
                c.V1 = (uint)(c.V1 + 0x61F0);
                c.V0 = (uint)((int)c.S1 << (int)(0x2));
                c.V0 = (uint)(c.V0 + c.S1);
                c.V0 = (uint)((int)c.V0 << (int)(0x4));
                c.V0 = (uint)(c.V0 + c.V1);
                m.WriteU16((uint)(c.S0 + 0x1E), (ushort)0x0);
                m.WriteU8((uint)(c.S0 + 0x4), (byte)0x0);
                m.WriteU32((uint)(c.SP + 0x10), 0x0);
                m.WriteU32((uint)(c.SP + 0x14), 0x0);
                c.A2 = m.ReadU32((uint)(c.V0 + 0x0));
                c.A3 = 0x0;
                c.RA = 0x80114124;
                func_8007FB10(c, m);
                c.V0 = (uint)m.ReadU16((uint)(c.SP + 0x20));
                // The position is offset from the returned triple: +8 = first + 200, +0xA = second
                // - 400, +0xC = third.
                c.V0 = (uint)(c.V0 + 0xC8);
                m.WriteU16((uint)(c.S0 + 0x8), (ushort)(c.V0));
                c.V0 = (uint)m.ReadU16((uint)(c.SP + 0x22));
                c.A0 = 0x2;
                c.V0 = (uint)(c.V0 - 0x190);
                m.WriteU16((uint)(c.S0 + 0xA), (ushort)(c.V0));
                c.V1 = (uint)m.ReadU16((uint)(c.SP + 0x24));
                // +0x14 and +0x16 get 0x1000, and +0x12 gets 0xFEED (-275 as a signed halfword).
                // The other fields written nearby are zeroed.
                c.V0 = 0x1000;
                m.WriteU16((uint)(c.S0 + 0x14), (ushort)(c.V0));
                m.WriteU16((uint)(c.S0 + 0x16), (ushort)(c.V0));
                c.V0 = 0xFFFFFEED;
                m.WriteU16((uint)(c.S0 + 0x20), (ushort)0x0);
                m.WriteU16((uint)(c.S0 + 0x22), (ushort)0x0);
                m.WriteU16((uint)(c.S0 + 0x24), (ushort)0x0);
                m.WriteU16((uint)(c.S0 + 0x18), (ushort)0x0);
                m.WriteU16((uint)(c.S0 + 0xE), (ushort)0x0);
                m.WriteU16((uint)(c.S0 + 0x10), (ushort)0x0);
                m.WriteU16((uint)(c.S0 + 0x12), (ushort)(c.V0));
                // +0x34 keeps the record index, which is how ptr_8011419C finds the record again.
                m.WriteU16((uint)(c.S0 + 0x34), (ushort)(c.S1));
                m.WriteU16((uint)(c.S0 + 0xC), (ushort)(c.V1));
                c.RA = 0x80114180;
                // A0 was set to 2 earlier, among the buffer reads.
                func_800437DC(c, m);
                c.V0 = c.S2;
            }
            c.RA = m.ReadU32((uint)(c.SP + 0x64));
            c.S2 = m.ReadU32((uint)(c.SP + 0x60));
            c.S1 = m.ReadU32((uint)(c.SP + 0x5C));
            c.S0 = m.ReadU32((uint)(c.SP + 0x58));
            c.SP = (uint)(c.SP + 0x68);
            return;
        }

        /// <summary>
        /// Repositions a 64-byte entry given in A0 around the triple that func_8007FB10 returns for
        /// the record index at +0x34. It then passes a value from func_8003246C to func_8006D58C.
        /// S0 and RA are saved in a 0x60-byte frame.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void ptr_8011419C(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x8011419C);
            c.SP = (uint)((uint)(c.SP - 0x60));
            m.WriteU32((uint)(c.SP + 0x58), c.S0);
            c.S0 = c.A0;
            c.A1 = (uint)(c.SP + 0x18);
            c.A3 = 0x0;
            c.V1 = 2148335616u;
            m.WriteU32((uint)(c.SP + 0x5C), c.RA);
            // The signed index at +0x34 selects the 80-byte entry (index*80) and the 1620-byte
            // record (index*1620).
            c.A0 = (uint)(short)(m.ReadU16((uint)(c.S0 + 0x34)));
            c.V1 = (uint)(c.V1 + 0x61F0);
            m.WriteU32((uint)(c.SP + 0x10), 0x0);
            m.WriteU32((uint)(c.SP + 0x14), 0x0);
            c.V0 = (uint)((int)c.A0 << (int)(0x2));
            c.V0 = (uint)(c.V0 + c.A0);
            c.V0 = (uint)((int)c.V0 << (int)(0x4));
            c.V0 = (uint)(c.V0 + c.V1);
            c.A2 = m.ReadU32((uint)(c.V0 + 0x0));
            c.V0 = (uint)((int)c.A0 << (int)(0x3));
            c.V0 = (uint)(c.V0 - c.A0);
            c.V0 = (uint)((int)c.V0 << (int)(0x2));
            c.V0 = (uint)(c.V0 - c.A0);
            c.V1 = (uint)((int)c.V0 << (int)(0x4));
            c.V1 = (uint)(c.V1 - c.V0);
            c.V1 = (uint)((int)c.V1 << (int)(0x2));
            c.A0 = 2148204544u;
            c.A0 = (uint)(c.A0 - 0x267C);
            c.A0 = (uint)(c.V1 + c.A0);
            c.RA = 0x80114208;
            func_8007FB10(c, m);
            c.A0 = (uint)m.ReadU16((uint)(c.SP + 0x20));
            // Shifting left 16 and then arithmetic right 18 sign-extends the first component and
            // divides it by 4, rounding down. For example, 0xFFF8 (-8) becomes -2 and 0x0400
            // becomes 0x100. That value is the angle for both rsin and rcos.
            c.A0 = (uint)((uint) c.A0 << 16);
            c.A0 = (uint)((int)c.A0 >> 18);
            c.RA = 0x8011421C;
            rsin(c, m);
            // Multiplies the result by 450 (7r, then 224r, then 225r, then 450r) and shifts right
            // 12. A result of 4096 gives an offset of 450, and 2048 gives 225.
            c.V1 = (uint)((int)c.V0 << (int)(0x3));
            c.V1 = (uint)(c.V1 - c.V0);
            c.V1 = (uint)((int)c.V1 << (int)(0x5));
            c.V1 = (uint)(c.V1 + c.V0);
            c.V1 = (uint)((int)c.V1 << (int)(0x1));
            c.V0 = (uint)m.ReadU16((uint)(c.SP + 0x20));
            c.V1 = (uint)((int)c.V1 >> 12);
            c.V0 = (uint)(c.V0 + c.V1);
            // +8 becomes the first component plus the scaled sine. +0xA below becomes the second
            // component minus the scaled cosine.
            m.WriteU16((uint)(c.S0 + 0x8), (ushort)(c.V0));
            c.A0 = (uint)m.ReadU16((uint)(c.SP + 0x20));
            c.A0 = (uint)((uint) c.A0 << 16);
            c.A0 = (uint)((int)c.A0 >> 18);
            c.RA = 0x80114254;
            rcos(c, m);
            c.V1 = (uint)((int)c.V0 << (int)(0x3));
            c.V1 = (uint)(c.V1 - c.V0);
            c.V1 = (uint)((int)c.V1 << (int)(0x5));
            c.V1 = (uint)(c.V1 + c.V0);
            c.V1 = (uint)((int)c.V1 << (int)(0x1));
            c.V0 = (uint)m.ReadU16((uint)(c.SP + 0x22));
            c.V1 = (uint)((int)c.V1 >> 12);
            c.V0 = (uint)(c.V0 - c.V1);
            m.WriteU16((uint)(c.S0 + 0xA), (ushort)(c.V0));
            c.V0 = (uint)m.ReadU16((uint)(c.SP + 0x24));
            m.WriteU16((uint)(c.S0 + 0xC), (ushort)(c.V0));
            c.V0 = (uint)m.ReadU16((uint)(c.SP + 0x20));
            c.V0 = (uint)((uint) c.V0 << 16);
            c.V0 = (uint)((int)c.V0 >> 18);
            // +0x12 gets the angle minus 0x226 (550). For an angle of 0x100 that is -294, stored
            // as 0xFEDA.
            c.V0 = (uint)(c.V0 - 0x226);
            m.WriteU16((uint)(c.S0 + 0x12), (ushort)(c.V0));
            c.RA = 0x801142A0;
            func_8003246C(c, m);
            c.A0 = c.S0;
            // Taking the low 6 bits and adding 0x20 keeps the value in 0x20..0x5F. It is passed
            // three times, just as 0x80 is in func_80114054.
            c.A1 = (uint)(c.V0 & 0x3F);
            c.A1 = (uint)(c.A1 + 0x20);
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x801142B8;
            func_8006D58C(c, m);
            c.RA = m.ReadU32((uint)(c.SP + 0x5C));
            c.S0 = m.ReadU32((uint)(c.SP + 0x58));
            c.SP = (uint)(c.SP + 0x60);
            return;
        }

        /// <summary>
        /// Sets up a 1580-byte record for the 1620-byte record index in A0, like
        /// func_80113F54_PHO_rel2 but without a 64-byte entry. It writes fixed starting fields and
        /// two results of func_801146F4, and returns the sign-extended record number in V0. S0–S4
        /// and RA live in a 0x78-byte frame.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_801142C8(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x801142C8);
            c.SP = (uint)((uint)(c.SP - 0x78));
            m.WriteU32((uint)(c.SP + 0x64), c.S1);
            c.S1 = c.A0;
            m.WriteU32((uint)(c.SP + 0x74), c.RA);
            m.WriteU32((uint)(c.SP + 0x70), c.S4);
            m.WriteU32((uint)(c.SP + 0x6C), c.S3);
            m.WriteU32((uint)(c.SP + 0x68), c.S2);
            m.WriteU32((uint)(c.SP + 0x60), c.S0);
            c.RA = 0x801142EC;
            func_80057280(c, m);
            // S4 keeps func_80057280's full result, and its sign-extended low half picks the
            // record.
            c.S4 = c.V0;
            c.S0 = c.S4;
            c.S0 = (uint)((uint) c.S0 << 16);
            c.S0 = (uint)((int)c.S0 >> 16);
            c.A0 = (uint)((int)c.S0 << (int)(0x1));
            c.A0 = (uint)(c.A0 + c.S0);
            c.V0 = (uint)((int)c.A0 << (int)(0x5));
            c.A0 = (uint)(c.A0 + c.V0);
            c.A0 = (uint)((int)c.A0 << (int)(0x2));
            c.A0 = (uint)(c.A0 - c.S0);
            c.A0 = (uint)((int)c.A0 << (int)(0x2));
            c.V0 = 2148204544u;
            c.V0 = (uint)(c.V0 + 0x3288);
            c.A0 = (uint)(c.A0 + c.V0);
            c.A1 = 0x0;
            c.A2 = 0x62C;
            c.RA = 0x8011432C;
            memset(c, m);
            c.A0 = c.S0;
            c.RA = 0x80114334;
            func_80113A78(c, m);
            c.A0 = 2148204544u;
            c.A0 = (uint)(c.A0 - 0x2CD0);
            // The base 0x800B0000 - 0x2CD0 lies 1620 bytes below the 1620-byte table, so adding
            // (index+1)*1620 addresses record index. The byte at +6 of that record chooses which
            // word of the 80-byte entry is used.
            c.V0 = (uint)(c.S1 + 0x1);
            c.V1 = (uint)((int)c.V0 << (int)(0x3));
            c.V1 = (uint)(c.V1 - c.V0);
            c.V1 = (uint)((int)c.V1 << (int)(0x2));
            c.V1 = (uint)(c.V1 - c.V0);
            c.V0 = (uint)((int)c.V1 << (int)(0x4));
            c.V0 = (uint)(c.V0 - c.V1);
            c.V0 = (uint)((int)c.V0 << (int)(0x2));
            c.V0 = (uint)(c.V0 + c.A0);
            c.V0 = (uint)m.ReadU8((uint)(c.V0 + 0x6));
            if (c.V0 != 0)
            {
                c.V1 = 2148335616u;
                c.V1 = (uint)(c.V1 + 0x61F0);
                c.V0 = (uint)((int)c.S1 << (int)(0x2));
                c.V0 = (uint)(c.V0 + c.S1);
                c.V0 = (uint)((int)c.V0 << (int)(0x4));
                c.V0 = (uint)(c.V0 + c.V1);
                // A nonzero byte selects the word at +0x28 of the 80-byte entry, and zero selects
                // the word at +0x34.
                c.A2 = m.ReadU32((uint)(c.V0 + 0x28));
                c.V0 = (uint)((int)c.S1 << (int)(0x3));
            }
            else
            {
                c.V1 = 2148335616u;
                c.V1 = (uint)(c.V1 + 0x61F0);
                c.V0 = (uint)((int)c.S1 << (int)(0x2));
                c.V0 = (uint)(c.V0 + c.S1);
                c.V0 = (uint)((int)c.V0 << (int)(0x4));
                c.V0 = (uint)(c.V0 + c.V1);
                c.A2 = m.ReadU32((uint)(c.V0 + 0x34));
                c.V0 = (uint)((int)c.S1 << (int)(0x3));
            }
            // Both branches leave 7*index in V0, and this finishes the product index*1620.
            c.V0 = (uint)(c.V0 - c.S1);
            c.V0 = (uint)((int)c.V0 << (int)(0x2));
            c.V0 = (uint)(c.V0 - c.S1);
            c.A0 = (uint)((int)c.V0 << (int)(0x4));
            c.A0 = (uint)(c.A0 - c.V0);
            c.A0 = (uint)((int)c.A0 << (int)(0x2));
            c.S0 = 2148204544u;
            c.S0 = (uint)(c.S0 - 0x267C);
            c.A0 = (uint)(c.A0 + c.S0);
            // The output buffer starts at SP+0x20, so the triple is read from SP+0x28..0x2C.
            c.A1 = (uint)(c.SP + 0x20);
            c.A3 = 0x0;
            m.WriteU32((uint)(c.SP + 0x10), 0x0);
            m.WriteU32((uint)(c.SP + 0x14), 0x0);
            c.RA = 0x801143E4;
            func_8007FB10(c, m);
            // Rebuilds the record address (number*1580 from 0x800B3288) in S2. S2 is the base for
            // every field store that follows.
            c.V0 = (uint)((uint) c.S4 << 16);
            c.S3 = (uint)((int)c.V0 >> 16);
            c.V0 = (uint)((int)c.S3 << (int)(0x1));
            c.V0 = (uint)(c.V0 + c.S3);
            c.V1 = (uint)((int)c.V0 << (int)(0x5));
            c.V0 = (uint)(c.V0 + c.V1);
            c.V0 = (uint)((int)c.V0 << (int)(0x2));
            c.V0 = (uint)(c.V0 - c.S3);
            c.V0 = (uint)((int)c.V0 << (int)(0x2));
            c.V1 = 2148204544u;
            c.V1 = (uint)(c.V1 + 0x3288);
            c.S2 = (uint)(c.V0 + c.V1);
            c.A1 = (uint)(short)(m.ReadU16((uint)(c.SP + 0x28)));
            c.A2 = (uint)(short)(m.ReadU16((uint)(c.SP + 0x2A)));
            c.A3 = (uint)(short)(m.ReadU16((uint)(c.SP + 0x2C)));
            c.A0 = c.S2;
            c.RA = 0x80114428;
            func_800584D4(c, m);
            c.A3 = 0x1E;
            // S0 - 0x654 moves S0 1620 bytes below the table, so V1 below points at record index.
            c.S0 = (uint)(c.S0 - 0x654);
            c.V1 = (uint)(c.S1 + 0x1);
            c.V0 = (uint)((int)c.V1 << (int)(0x3));
            c.V0 = (uint)(c.V0 - c.V1);
            c.V0 = (uint)((int)c.V0 << (int)(0x2));
            c.V0 = (uint)(c.V0 - c.V1);
            c.V1 = (uint)((int)c.V0 << (int)(0x4));
            c.V1 = (uint)(c.V1 - c.V0);
            c.V1 = (uint)((int)c.V1 << (int)(0x2));
            c.V1 = (uint)(c.V1 + c.S0);
            c.V0 = 2148597760u;
            m.WriteU16((uint)(c.S2 + 0x5F2), (ushort)(c.S1));
            m.WriteU16((uint)(c.S2 + 0x5F0), (ushort)(c.S4));
            c.T0 = (uint)m.ReadU16((uint)(c.V1 + 0x34));
            c.V0 = (uint)(c.V0 + 0x4520);
            // +0x5F8 gets 0x80110000 + 0x4520 and +0x5E6 starts at 0x50 (80). The three halfwords
            // get 0xFF and the byte at +0x4E8 gets 1.
            m.WriteU32((uint)(c.S2 + 0x5F8), c.V0);
            c.V0 = 0x50;
            m.WriteU16((uint)(c.S2 + 0x5E6), (ushort)(c.V0));
            c.V0 = 0xFF;
            m.WriteU16((uint)(c.S2 + 0x4E2), (ushort)(c.V0));
            m.WriteU16((uint)(c.S2 + 0x4E4), (ushort)(c.V0));
            m.WriteU16((uint)(c.S2 + 0x4E6), (ushort)(c.V0));
            c.V0 = 0x1;
            c.A0 = (uint)(short)(m.ReadU16((uint)(c.S2 + 0x5D4)));
            c.A1 = (uint)(short)(m.ReadU16((uint)(c.S2 + 0x5D6)));
            c.A2 = (uint)(short)(m.ReadU16((uint)(c.S2 + 0x5D8)));
            c.S0 = 0x40;
            m.WriteU8((uint)(c.S2 + 0x4E8), (byte)(c.V0));
            // +0x5FC copies the halfword at +0x34 of record index.
            m.WriteU16((uint)(c.S2 + 0x5FC), (ushort)(c.T0));
            c.S1 = (uint)m.ReadU16((uint)(c.V1 + 0x10));
            c.V0 = 0x10;
            // Stack words at SP+0x10, 0x14 and 0x18 are the fifth to seventh arguments: 0x40, 0x40
            // and 0x10 here, and 0x40, 0 and 0x40 for the second call. Both calls also pass the
            // triple at +0x5D4..+0x5D8 and 0x1E.
            m.WriteU32((uint)(c.SP + 0x10), c.S0);
            m.WriteU32((uint)(c.SP + 0x14), c.S0);
            m.WriteU32((uint)(c.SP + 0x18), c.V0);
            // Uses the same low-12-bit test as ptr_80113DB4, and S1 keeps the result in
            // -0x800..0x7FF across both calls.
            c.S1 = (uint)(c.S1 & 0xFFF);
            c.S1 = (uint)(c.S1 - 0x800);
            c.RA = 0x801144C0;
            func_801146F4(c, m);
            c.A0 = (uint)(short)(m.ReadU16((uint)(c.S2 + 0x5D4)));
            c.A1 = (uint)(short)(m.ReadU16((uint)(c.S2 + 0x5D6)));
            c.A2 = (uint)(short)(m.ReadU16((uint)(c.S2 + 0x5D8)));
            c.A3 = 0x1E;
            // The first func_801146F4 result goes to +0x624, and the second goes to +0x628 below.
            m.WriteU32((uint)(c.S2 + 0x624), c.V0);
            m.WriteU32((uint)(c.SP + 0x10), c.S0);
            m.WriteU32((uint)(c.SP + 0x14), 0x0);
            m.WriteU32((uint)(c.SP + 0x18), c.S0);
            c.RA = 0x801144E4;
            func_801146F4(c, m);
            // A negative S1 flips +0x5E6 from 80 to -80 (0xFFB0), and otherwise it stays 80. In
            // that negative case ptr_80113DB4's matching test stores 0x400 at +0x5DC.
            if ((int)c.S1 >= 0)
            {
                m.WriteU32((uint)(c.S2 + 0x628), c.V0);
            }
            else
            {
                m.WriteU32((uint)(c.S2 + 0x628), c.V0);
                c.V0 = (uint)(short)(m.ReadU16((uint)(c.S2 + 0x5E6)));
                c.V0 = (uint)(0x0 - c.V0);
                m.WriteU16((uint)(c.S2 + 0x5E6), (ushort)(c.V0));
            }
            // Returns the sign-extended record number kept in S3.
            c.V0 = c.S3;
            c.RA = m.ReadU32((uint)(c.SP + 0x74));
            c.S4 = m.ReadU32((uint)(c.SP + 0x70));
            c.S3 = m.ReadU32((uint)(c.SP + 0x6C));
            c.S2 = m.ReadU32((uint)(c.SP + 0x68));
            c.S1 = m.ReadU32((uint)(c.SP + 0x64));
            c.S0 = m.ReadU32((uint)(c.SP + 0x60));
            c.SP = (uint)(c.SP + 0x78);
            return;
        }
    }
}
