/*
 * Builds and updates 64-byte entries in a table at 0x800AF2E8. Each entry sits at base + index*64,
 * where the index comes from func_80043984 and is also stored at 0x800AB1A8. func_8010A3DC turns
 * an owner number into that owner's 1620-byte record at 0x800AD330 + 1620*(owner+1) and passes
 * both to func_80109D3C. func_80109D3C fills one entry from that record and a kind value, then
 * links a second entry from func_80109BD8 and a third index from func_8005E630. ptr_8010A0E8 and
 * ptr_8010A260 add the +0x20/+0x22 halfwords to an entry's +0x08/+0x0A, copy its position into the
 * linked entries, and after 30 calls pass all three to func_80043B50.
 */
namespace Recompiled;

using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;

public static partial class XMenMutantAcademy2
{
    /// <summary>
    /// Takes an owner number in A0 and three halfword values in A1–A3. It claims an index from
    /// func_80043984 and fills entry 0x800AF2E8 + index*64. It returns the index in V0, or 0 when
    /// func_80043984 yields 0xFFFFFFFF. S0–S5 and RA are kept in a 0x30-byte frame and restored on
    /// both paths.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80109BD8(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80109BD8u);
        c.SP -= 0x30u;
        m.WriteU32(c.SP + 0x00000018u, c.S2);
        // The arguments move into S2–S5 because they are still needed after func_80043984 and the
        // later calls, which receive new values in A0–A3.
        c.S2 = c.A0;
        m.WriteU32(c.SP + 0x0000001Cu, c.S3);
        c.S3 = c.A1;
        m.WriteU32(c.SP + 0x00000020u, c.S4);
        c.S4 = c.A2;
        m.WriteU32(c.SP + 0x00000024u, c.S5);
        c.S5 = c.A3;
        m.WriteU32(c.SP + 0x00000028u, c.RA);
        m.WriteU32(c.SP + 0x00000014u, c.S1);
        m.WriteU32(c.SP + 0x00000010u, c.S0);
        c.RA = 0x80109C0Cu;
        func_80043984(c, m);
        c.V1 = 0x800B0000u;
        c.S1 = c.V0;
        c.V0 = 0xFFFFFFFFu;
        // 0xFFFFFFFF means no index. The global at 0x800AB1A8 is written on both paths, so it
        // always holds the result of the latest call, including the failure value.
        if (c.S1 == c.V0)
        {
            m.WriteU32(c.V1 + 0xFFFFB1A8u, c.S1);
            c.V0 = 0u;
        }
        else
        {
            m.WriteU32(c.V1 + 0xFFFFB1A8u, c.S1);
            c.A0 = c.S2 + 1u;
            c.A1 = 1u;
            c.V0 = 0x800B0000u;
            c.V0 = c.V0 + 0xFFFFF2E8u;
            // The entry address is index*64 plus 0x800AF2E8; for example, index 3 gives 0x800AF2E8
            // + 0xC0 = 0x800AF3A8.
            c.S0 = c.S1 << 6;
            c.S0 = c.S0 + c.V0;
            c.V0 = 0x800E0000u;
            // 0x800E0000 - 0x6320 = 0x800D9CE0, which is stored as a word at +0x38; func_80109D3C
            // stores different words at this offset.
            c.V0 = c.V0 - 0x6320u;
            m.WriteU32(c.S0 + 0x00000038u, c.V0);
            c.RA = 0x80109C48u;
            // func_80010D3C is called with owner+1 and 1, and only the low 16 bits of its result
            // are kept, at +0x02.
            func_80010D3C(c, m);
            c.A0 = c.S0;
            c.A1 = 0x80u;
            c.A2 = c.A1;
            c.A3 = c.A1;
            m.WriteU16(c.S0 + 0x00000002u, (ushort)c.V0);
            c.RA = 0x80109C60u;
            func_8006D58C(c, m);
            // A0 and A1 for func_8006D400 are set before the field writes, and those writes use A0
            // as the entry base, so A0 and S0 name the same entry here.
            c.A0 = c.S0;
            c.A1 = 2u;
            c.V0 = 0x7D0u;
            m.WriteU16(c.A0 + 0x00000014u, (ushort)c.V0);
            m.WriteU16(c.A0 + 0x00000016u, (ushort)c.V0);
            // 0xFFFFFF9C is -100; only its low halfword 0xFF9C reaches +0x1E.
            c.V0 = 0xFFFFFF9Cu;
            m.WriteU16(c.A0 + 0x00000020u, 0);
            m.WriteU16(c.A0 + 0x00000022u, 0);
            m.WriteU16(c.A0 + 0x00000024u, 0);
            // The caller's A1–A3 become the halfwords at +0x08, +0x0A and +0x0C, truncated to 16
            // bits; ptr_8010A0E8 and ptr_8010A260 later overwrite them in linked entries.
            m.WriteU16(c.A0 + 0x00000008u, (ushort)c.S3);
            m.WriteU16(c.A0 + 0x0000000Au, (ushort)c.S4);
            m.WriteU16(c.A0 + 0x0000000Cu, (ushort)c.S5);
            m.WriteU16(c.A0 + 0x00000018u, 0);
            m.WriteU8(c.A0 + 0x00000004u, 0);
            m.WriteU16(c.A0 + 0x0000000Eu, 0);
            m.WriteU16(c.A0 + 0x00000010u, 0);
            m.WriteU16(c.A0 + 0x00000012u, 0);
            m.WriteU16(c.A0 + 0x0000001Eu, (ushort)c.V0);
            m.WriteU16(c.A0 + 0x00000034u, (ushort)c.S2);
            c.RA = 0x80109CB0u;
            func_8006D400(c, m);
            // Success returns the index itself, which func_80109D3C stores in its own entry's
            // +0x0E.
            c.V0 = c.S1;
        }
        c.RA = m.ReadU32(c.SP + 0x00000028u);
        c.S5 = m.ReadU32(c.SP + 0x00000024u);
        c.S4 = m.ReadU32(c.SP + 0x00000020u);
        c.S3 = m.ReadU32(c.SP + 0x0000001Cu);
        c.S2 = m.ReadU32(c.SP + 0x00000018u);
        c.S1 = m.ReadU32(c.SP + 0x00000014u);
        c.S0 = m.ReadU32(c.SP + 0x00000010u);
        c.SP += 0x30;
        return;
    }

    /// <summary>
    /// Takes an entry pointer in A0 and refreshes two of its halfwords: +0x02 gets
    /// func_80010D3C(owner+1, parity+1), and +0x12 gets the low 12 bits of func_8003246C's result.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_80109CE0(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80109CE0u);
        // LUI          V0, 0x800B
        c.V0 = (uint)(0x800B0000u);
        // LW           A1, -0x50CC (V0)
        c.A1 = (uint)(int)(m.ReadU32((uint)(c.V0 + 0xFFFFAF34u)));
        c.SP -= 0x18u;
        m.WriteU32(c.SP + 0x00000010u, c.S0);
        c.S0 = c.A0;
        m.WriteU32(c.SP + 0x00000014u, c.RA);
        c.A0 = (uint)(short)m.ReadU16(c.S0 + 0x00000034u);
        // SRL          V0, A1, 31
        c.V0 = (uint)(c.A1 >> 31);
        // ADDU         V0, A1, V0
        c.V0 = (uint)(c.A1 + c.V0);
        // SRA          V0, V0, 1
        c.V0 = (uint)((int)c.V0 >> 1);
        // SLL          V0, V0, 1
        c.V0 = (uint)(c.V0 << 1);
        // SUBU         A1, A1, V0
        c.A1 = (uint)(c.A1 - c.V0);
        // ADDIU        A0, A0, 0x0001
        c.A0 = (uint)(c.A0 + 0x00000001u);
        // ADDIU        A1, A1, 0x0001
        c.A1 = (uint)(c.A1 + 0x00000001u);
        // The shift sequence above is a signed remainder by 2 of the word at 0x800AAF34, so A1
        // ends as 0, 1 or 2. For 5: (5+0)>>1<<1 = 4, 5-4 = 1, giving 2. For -3: (-3+1)>>1<<1 = -2,
        // -3-(-2) = -1, giving 0.
        c.RA = 0x80109D1Cu;
        func_80010D3C(c, m);
        m.WriteU16(c.S0 + 0x00000002u, (ushort)c.V0);
        c.RA = 0x80109D24u;
        // No arguments are set up for func_8003246C, and its result is masked to 0..0xFFF before
        // it is stored at +0x12.
        func_8003246C(c, m);
        c.V0 = c.V0 & 0x00000FFFu;
        m.WriteU16(c.S0 + 0x00000012u, (ushort)c.V0);
        c.RA = m.ReadU32(c.SP + 0x00000014u);
        c.S0 = m.ReadU32(c.SP + 0x00000010u);
        c.SP += 0x18;
        return;
    }

    /// <summary>
    /// Takes a record pointer in A0, an owner number in A1 and a kind in A2. It claims an entry
    /// index and fills that entry from the kind, the record and halfwords read back from the buffer
    /// passed to func_8007FB10. It then stores an index from func_80109BD8 at +0x0E and one from
    /// func_8005E630 at +0x12. The 0x80-byte frame holds six outgoing stack words at +0x10..+0x24
    /// and that buffer from +0x28.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80109D3C(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80109D3Cu);
        c.SP -= 0x80u;
        m.WriteU32(c.SP + 0x00000068u, c.S0);
        c.S0 = c.A0;
        m.WriteU32(c.SP + 0x00000070u, c.S2);
        c.S2 = c.A1;
        m.WriteU32(c.SP + 0x00000074u, c.S3);
        c.S3 = c.A2;
        m.WriteU32(c.SP + 0x00000078u, c.RA);
        m.WriteU32(c.SP + 0x0000006Cu, c.S1);
        c.RA = 0x80109D64u;
        func_80043984(c, m);
        c.V1 = 0x800B0000u;
        c.S1 = c.V0;
        c.V0 = 0xFFFFFFFFu;
        // On failure V0 is left as 0xFFFFFFFF, and nothing but 0x800AB1A8 is written.
        if (c.S1 == c.V0)
        {
            m.WriteU32(c.V1 + 0xFFFFB1A8u, c.S1);
        }
        else
        {
            m.WriteU32(c.V1 + 0xFFFFB1A8u, c.S1);
            c.A0 = c.S0;
            c.A1 = c.S1;
            c.RA = 0x80109D84u;
            // func_80013E14 receives the record pointer and the new index before any field of the
            // entry is written here.
            func_80013E14(c, m);
            c.V0 = 0x800B0000u;
            c.V0 = c.V0 + 0xFFFFF2E8u;
            c.V1 = c.S1 << 6;
            c.V1 = c.V1 + c.V0;
            // The kind picks the value at +0x20 and the word at +0x38. Kind 3 gives 175, plus 50
            // at +0x22, and 0x800DA260. Kinds 0, 1 and 2 give 110, 130 and 150, and any other kind
            // gives 40, all with 0x800DA0E8. This method writes +0x22 only for kind 3.
            if (c.S3 == 3u)
            {
                c.V0 = 0xAFu;
                m.WriteU16(c.V1 + 0x00000020u, (ushort)c.V0);
                c.V0 = 0x32u;
                m.WriteU16(c.V1 + 0x00000022u, (ushort)c.V0);
                c.V0 = 0x800E0000u;
                c.V0 = c.V0 - 0x5DA0u;
            }
            else
            {
                if (c.S3 == 0u)
                    c.V0 = 0x6Eu;
                else if (c.S3 == 1u)
                    c.V0 = 0x82u;
                else if (c.S3 == 2u)
                    c.V0 = 0x96u;
                else
                    c.V0 = 0x28u;
                m.WriteU16(c.V1 + 0x00000020u, (ushort)c.V0);
                c.V0 = 0x800E0000u;
                c.V0 = c.V0 - 0x5F18u;
            }
            m.WriteU32(c.V1 + 0x00000038u, c.V0);
            c.S0 = c.S2 + 1u;
            c.A0 = c.S0;
            c.A1 = 0u;
            c.RA = 0x80109E60u;
            // This is the same call as in func_80109BD8, but with 0 instead of 1 as the second
            // argument.
            func_80010D3C(c, m);
            c.V1 = 0x800B0000u;
            c.V1 = c.V1 + 0xFFFFF2E8u;
            // The entry address is recomputed from S1 because V1 is not held in a saved register
            // across the call.
            c.A0 = c.S1 << 6;
            c.A0 = c.A0 + c.V1;
            m.WriteU16(c.A0 + 0x00000002u, (ushort)c.V0);
            c.A1 = 0x00000040u;
            c.A2 = c.A1;
            c.A3 = 0x00000080u;
            c.RA = 0x80109E84u;
            func_8006D58C(c, m);
            c.A0 = 0x800B0000u;
            c.A0 = c.A0 + 0xFFFFD330u;
            // This multiplies by 1620 with shifts, with n = owner+1: 7n, then 28n-n = 27n, then
            // 432n-27n = 405n, then *4 = 1620n. For owner 0 the byte read is at 0x800AD330 + 1620
            // + 6 = 0x800AD98A.
            c.V0 = c.S2 + 1u;
            c.V1 = c.V0 << 3;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 - c.V0;
            c.V0 = c.V1 << 4;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 + c.A0;
            c.V0 = (uint)m.ReadU8(c.V0 + 0x00000006u);
            // Kind 3 inverts the test: it reads the word at +0x28 when the byte is nonzero, while
            // other kinds read it when the byte is zero; otherwise the word at +0x34 is used.
            bool readLower = c.S3 == 3u ? c.V0 != 0u : c.V0 == 0u;
            c.V1 = 0x80150000u;
            c.V1 = c.V1 + 0x61F0u;
            // This is a second table at 0x801561F0 with an 80-byte stride (owner*5*16); owner 2
            // gives offset 160.
            c.V0 = c.S2 << 2;
            c.V0 = c.V0 + c.S2;
            c.V0 = c.V0 << 4;
            c.V0 = c.V0 + c.V1;
            if (readLower)
                c.A2 = (uint)(m.ReadU32(c.V0 + 0x00000028u));
            else
                c.A2 = (uint)(m.ReadU32(c.V0 + 0x00000034u));
            // The same 1620 stride is used, but with n = owner and base 0x800AD984, which is
            // 0x800AD330 + 1620. A0 therefore lands again on the record of owner+1.
            c.V0 = c.S2 << 3;
            c.V0 = c.V0 - c.S2;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.S2;
            c.A0 = c.V0 << 4;
            c.A0 = c.A0 - c.V0;
            c.A0 = c.A0 << 2;
            c.S0 = 0x800B0000u;
            c.S0 = c.S0 + 0xFFFFD984u;
            c.A0 = c.A0 + c.S0;
            c.A1 = c.SP + 0x00000028u;
            c.A3 = 0u;
            // The stack arguments for func_8007FB10 are 0 at SP+0x10 and -50 at SP+0x14; A1 points
            // at the local buffer at SP+0x28.
            c.V0 = 0xFFFFFFCEu;
            m.WriteU32(c.SP + 0x00000010u, 0u);
            m.WriteU32(c.SP + 0x00000014u, c.V0);
            c.RA = 0x80109F94u;
            func_8007FB10(c, m);
            c.V1 = c.S2 + 1u;
            c.V0 = c.V1 << 3;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.V1;
            c.V1 = c.V0 << 4;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.S0 = c.S0 + c.V1;
            // Adding 0xFFFFF9BC subtracts 0x644 (1604) from the address of record(owner+2),
            // landing on offset +0x10 of record(owner+1). Its low 12 bits are then compared with
            // 0x800.
            c.V0 = (uint)m.ReadU16(c.S0 + 0xFFFFF9BCu);
            c.V0 = c.V0 & 0x00000FFFu;
            c.V0 = c.V0 - 0x00000800u;
            // Values 0x801..0xFFF clear +0x06 and +0x10. Values 0..0x800 set +0x06 to 1 and +0x10
            // to 0x800, and negate the signed +0x20, so kind 1's 130 becomes -130.
            if ((int)c.V0 > 0)
            {
                c.V1 = 0x800B0000u;
                c.V1 = c.V1 + 0xFFFFF2E8u;
                c.V0 = c.S1 << 6;
                c.V0 = c.V0 + c.V1;
                m.WriteU8(c.V0 + 0x00000006u, 0u);
                m.WriteU16(c.V0 + 0x00000010u, 0u);
            }
            else
            {
                c.V0 = 0x800B0000u;
                c.V0 = c.V0 + 0xFFFFF2E8u;
                c.A0 = c.S1 << 6;
                c.A0 = c.A0 + c.V0;
                c.V0 = 1u;
                m.WriteU8(c.A0 + 0x00000006u, (byte)c.V0);
                c.V0 = (uint)(short)m.ReadU16(c.A0 + 0x00000020u);
                c.V1 = 0x800u;
                m.WriteU16(c.A0 + 0x00000010u, (ushort)c.V1);
                c.V0 = 0u - c.V0;
                m.WriteU16(c.A0 + 0x00000020u, (ushort)c.V0);
            }
            c.V0 = 0x800B0000u;
            c.V0 = c.V0 + 0xFFFFF2E8u;
            c.S0 = c.S1 << 6;
            c.S0 = c.S0 + c.V0;
            m.WriteU16(c.S0 + 0x00000024u, 0);
            // The three position halfwords come from the buffer at SP+0x28, at offsets 0x08, 0x0A
            // and 0x0C.
            c.V0 = (uint)m.ReadU16(c.SP + 0x00000030u);
            c.A0 = c.S0;
            m.WriteU16(c.S0 + 0x00000008u, (ushort)c.V0);
            c.V0 = (uint)m.ReadU16(c.SP + 0x00000032u);
            c.A1 = 2u;
            m.WriteU16(c.S0 + 0x0000000Au, (ushort)c.V0);
            c.V1 = (uint)m.ReadU16(c.SP + 0x00000034u);
            // These match the initial values in func_80109BD8, except that +0x14/+0x16 get 1500
            // instead of 2000, and +0x10 and +0x20 keep what the branch above set.
            c.V0 = 0x5DCu;
            m.WriteU16(c.S0 + 0x00000014u, (ushort)c.V0);
            m.WriteU16(c.S0 + 0x00000016u, (ushort)c.V0);
            c.V0 = 0xFFFFFF9Cu;
            m.WriteU16(c.S0 + 0x00000018u, 0);
            m.WriteU8(c.S0 + 0x00000004u, 0);
            m.WriteU16(c.S0 + 0x0000000Eu, 0);
            m.WriteU16(c.S0 + 0x00000012u, 0);
            m.WriteU16(c.S0 + 0x0000001Eu, (ushort)c.V0);
            m.WriteU16(c.S0 + 0x00000034u, (ushort)c.S2);
            m.WriteU16(c.S0 + 0x0000000Cu, (ushort)c.V1);
            c.RA = 0x8010A074u;
            func_8006D400(c, m);
            // func_80109BD8 gets the owner and the same three halfwords, sign-extended. Its
            // returned index (0 on failure) goes to +0x0E, which the ptr_ update methods read as
            // an entry index.
            c.A1 = (uint)(short)m.ReadU16(c.SP + 0x00000030u);
            c.A2 = (uint)(short)m.ReadU16(c.SP + 0x00000032u);
            c.A3 = (uint)(short)m.ReadU16(c.SP + 0x00000034u);
            c.A0 = c.S2;
            c.RA = 0x8010A088u;
            func_80109BD8(c, m);
            c.A0 = c.S2;
            // func_8005E630 gets the owner, the first and third buffer halfwords, and 3000 in A3.
            // Six stack words follow: 3000, 100, 100, 180, 30, 0. Its result is stored at +0x12.
            c.A3 = 0x00000BB8u;
            m.WriteU16(c.S0 + 0x0000000Eu, (ushort)c.V0);
            c.A1 = (uint)(short)m.ReadU16(c.SP + 0x00000030u);
            c.A2 = (uint)(short)m.ReadU16(c.SP + 0x00000034u);
            c.V0 = c.A3;
            m.WriteU32(c.SP + 0x00000010u, c.V0);
            c.V0 = 0x00000064u;
            m.WriteU32(c.SP + 0x00000014u, c.V0);
            m.WriteU32(c.SP + 0x00000018u, c.V0);
            c.V0 = 0x000000B4u;
            m.WriteU32(c.SP + 0x0000001Cu, c.V0);
            c.V0 = 0x0000001Eu;
            m.WriteU32(c.SP + 0x00000020u, c.V0);
            m.WriteU32(c.SP + 0x00000024u, 0);
            c.RA = 0x8010A0C8u;
            func_8005E630(c, m);
            m.WriteU16(c.S0 + 0x00000012u, (ushort)c.V0);
        }
        c.RA = m.ReadU32(c.SP + 0x00000078u);
        c.S3 = m.ReadU32(c.SP + 0x00000074u);
        c.S2 = m.ReadU32(c.SP + 0x00000070u);
        c.S1 = m.ReadU32(c.SP + 0x0000006Cu);
        c.S0 = m.ReadU32(c.SP + 0x00000068u);
        c.SP += 0x80;
        return;
    }

    /// <summary>
    /// Per-call update for the entry pointer in A0. It adds +0x20 to +0x08 and moves +0x0A by 50
    /// according to the owner record's flags. It also sets +0x14/+0x16, copies the position into
    /// the entries indexed by +0x0E and +0x12, and counts calls in +0x18.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_8010A0E8(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8010A0E8u);
        c.SP -= 0x20u;
        m.WriteU32(c.SP + 0x00000010u, c.S0);
        c.S0 = c.A0;
        m.WriteU32(c.SP + 0x0000001Cu, c.RA);
        m.WriteU32(c.SP + 0x00000018u, c.S2);
        m.WriteU32(c.SP + 0x00000014u, c.S1);
        c.V0 = (uint)m.ReadU16(c.S0 + 0x00000008u);
        c.V1 = (uint)m.ReadU16(c.S0 + 0x00000020u);
        c.A0 = 0x800B0000u;
        c.V0 = c.V0 + c.V1;
        // Only the low byte of +0x34 is used as the owner. The flags are the word at +0xD8 of
        // record(owner+1), at 0x800AD330 + 1620*(owner+1).
        c.V1 = (uint)m.ReadU8(c.S0 + 0x00000034u);
        c.A0 = c.A0 + 0xFFFFD330u;
        m.WriteU16(c.S0 + 0x00000008u, (ushort)c.V0);
        c.V1 = c.V1 + 1u;
        c.V0 = c.V1 << 3;
        c.V0 = c.V0 - c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.V1;
        c.V1 = c.V0 << 4;
        c.V1 = c.V1 - c.V0;
        c.V1 = c.V1 << 2;
        c.V1 = c.V1 + c.A0;
        c.A0 = (uint)(m.ReadU32(c.V1 + 0x000000D8u));
        c.S1 = (uint)(short)m.ReadU16(c.S0 + 0x0000000Eu);
        // The flag bits matter only when some bit in 0xF0 is set. Then 0x1000 lowers +0x0A by 50
        // and 0x4000 raises it by 50, so with both set the changes cancel. The 0x1000 test in the
        // other branch has no effect.
        c.V0 = c.A0 & 240u;
        if (c.V0 == 0u)
        {
            c.V0 = c.A0 & 4096u;
        }
        else
        {
            c.V0 = c.A0 & 4096u;
            if (c.V0 != 0u)
            {
                c.V0 = (uint)m.ReadU16(c.S0 + 0x0000000Au);
                c.V0 = c.V0 - 50u;
                m.WriteU16(c.S0 + 0x0000000Au, (ushort)c.V0);
            }
            c.V0 = (uint)(m.ReadU32(c.V1 + 0x000000D8u));
            c.V0 = c.V0 & 16384u;
            if (c.V0 != 0u)
            {
                c.V0 = (uint)m.ReadU16(c.S0 + 0x0000000Au);
                c.V0 = c.V0 + 50u;
                m.WriteU16(c.S0 + 0x0000000Au, (ushort)c.V0);
            }
        }
        c.RA = 0x8010A198u;
        func_8003246C(c, m);
        // The result is masked to 0..511 and offset by 1500, so +0x14 and +0x16 get the same value
        // in 1500..2011.
        c.V0 = c.V0 & 0x000001FFu;
        c.V0 = c.V0 + 0x000005DCu;
        m.WriteU16(c.S0 + 0x00000014u, (ushort)c.V0);
        m.WriteU16(c.S0 + 0x00000016u, (ushort)c.V0);
        c.V0 = 0x800B0000u;
        // 0x800B0000 - 0xD18 is 0x800AF2E8, the entry table base; S2 keeps it across the
        // func_80043B50 calls.
        c.S2 = c.V0 - 0xD18u;
        // S1 becomes the address of the entry indexed by +0x0E, which receives all three halfwords
        // +0x08, +0x0A and +0x0C.
        c.V0 = c.S1 << 6;
        c.V1 = (uint)m.ReadU16(c.S0 + 0x00000008u);
        c.S1 = c.V0 + c.S2;
        m.WriteU16(c.S1 + 0x00000008u, (ushort)c.V1);
        c.V0 = (uint)m.ReadU16(c.S0 + 0x0000000Au);
        m.WriteU16(c.S1 + 0x0000000Au, (ushort)c.V0);
        c.V0 = (uint)m.ReadU16(c.S0 + 0x0000000Cu);
        m.WriteU16(c.S1 + 0x0000000Cu, (ushort)c.V0);
        // The entry indexed by +0x12 gets only +0x08 and +0x0C, not +0x0A.
        c.V0 = (uint)(short)m.ReadU16(c.S0 + 0x00000012u);
        c.V1 = (uint)m.ReadU16(c.S0 + 0x00000008u);
        c.V0 = c.V0 << 6;
        c.V0 = c.V0 + c.S2;
        m.WriteU16(c.V0 + 0x00000008u, (ushort)c.V1);
        c.V0 = (uint)(short)m.ReadU16(c.S0 + 0x00000012u);
        c.V1 = (uint)m.ReadU16(c.S0 + 0x0000000Cu);
        c.V0 = c.V0 << 6;
        c.V0 = c.V0 + c.S2;
        m.WriteU16(c.V0 + 0x0000000Cu, (ushort)c.V1);
        // +0x18 counts calls and is sign-extended before the compare. Once it reaches 30 (29
        // stored, then 30 after this increment), all three entries are passed to func_80043B50.
        // Any later call that leaves it in 30..32767 does so again.
        c.V0 = (uint)m.ReadU16(c.S0 + 0x00000018u);
        c.V0 = c.V0 + 1u;
        m.WriteU16(c.S0 + 0x00000018u, (ushort)c.V0);
        c.V0 = c.V0 << 16;
        c.V0 = (uint)((int)c.V0 >> 16);
        c.V0 = (uint)((int)c.V0 < 30 ? 1 : 0);
        if (c.V0 == 0u)
        {
            // The order is this entry, then the +0x0E entry, then the +0x12 entry; the +0x12 index
            // is reread from this entry after the first two calls.
            c.A0 = c.S0;
            c.RA = 0x8010A22Cu;
            func_80043B50(c, m);
            c.A0 = c.S1;
            c.RA = 0x8010A234u;
            func_80043B50(c, m);
            c.A0 = (uint)(short)m.ReadU16(c.S0 + 0x00000012u);
            c.A0 = c.A0 << 6;
            c.A0 = c.A0 + c.S2;
            c.RA = 0x8010A248u;
            func_80043B50(c, m);
        }
        c.RA = m.ReadU32(c.SP + 0x0000001Cu);
        c.S2 = m.ReadU32(c.SP + 0x00000018u);
        c.S1 = m.ReadU32(c.SP + 0x00000014u);
        c.S0 = m.ReadU32(c.SP + 0x00000010u);
        c.SP += 0x20;
        return;
    }

    /// <summary>
    /// Performs the same update as ptr_8010A0E8, except that +0x22 is also added to +0x0A before
    /// the flag adjustments.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_8010A260(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8010A260u);
        c.SP -= 0x20u;
        m.WriteU32(c.SP + 0x00000010u, c.S0);
        c.S0 = c.A0;
        m.WriteU32(c.SP + 0x0000001Cu, c.RA);
        m.WriteU32(c.SP + 0x00000018u, c.S2);
        m.WriteU32(c.SP + 0x00000014u, c.S1);
        c.V0 = (uint)m.ReadU16(c.S0 + 0x00000008u);
        c.V1 = (uint)m.ReadU16(c.S0 + 0x00000020u);
        c.A1 = (uint)m.ReadU16(c.S0 + 0x0000000Au);
        c.A0 = (uint)m.ReadU16(c.S0 + 0x00000022u);
        c.V0 = c.V0 + c.V1;
        c.A1 = c.A1 + c.A0;
        c.A0 = 0x800B0000u;
        c.V1 = (uint)m.ReadU8(c.S0 + 0x00000034u);
        c.A0 = c.A0 + 0xFFFFD330u;
        m.WriteU16(c.S0 + 0x00000008u, (ushort)c.V0);
        m.WriteU16(c.S0 + 0x0000000Au, (ushort)c.A1);
        c.V1 = c.V1 + 1u;
        c.V0 = c.V1 << 3;
        c.V0 = c.V0 - c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.V1;
        c.V1 = c.V0 << 4;
        c.V1 = c.V1 - c.V0;
        c.V1 = c.V1 << 2;
        c.V1 = c.V1 + c.A0;
        c.A0 = (uint)(m.ReadU32(c.V1 + 0x000000D8u));
        c.S1 = (uint)(short)m.ReadU16(c.S0 + 0x0000000Eu);
        c.V0 = c.A0 & 240u;
        if (c.V0 == 0u)
        {
            c.V0 = c.A0 & 4096u;
        }
        else
        {
            c.V0 = c.A0 & 4096u;
            if (c.V0 != 0u)
            {
                // This uses the updated +0x0A still held in A1 instead of rereading memory, which
                // gives the same value. The 0x4000 test then rereads the flags word.
                c.V0 = c.A1 - 50u;
                m.WriteU16(c.S0 + 0x0000000Au, (ushort)c.V0);
            }
            else
            {
                c.V0 = c.A1 - 50u;
            }
            c.V0 = (uint)(m.ReadU32(c.V1 + 0x000000D8u));
            c.V0 = c.V0 & 16384u;
            if (c.V0 != 0u)
            {
                c.V0 = (uint)m.ReadU16(c.S0 + 0x0000000Au);
                c.V0 = c.V0 + 50u;
                m.WriteU16(c.S0 + 0x0000000Au, (ushort)c.V0);
            }
        }
        c.RA = 0x8010A314u;
        func_8003246C(c, m);
        c.V0 = c.V0 & 0x000001FFu;
        c.V0 = c.V0 + 0x000005DCu;
        m.WriteU16(c.S0 + 0x00000014u, (ushort)c.V0);
        m.WriteU16(c.S0 + 0x00000016u, (ushort)c.V0);
        c.V0 = 0x800B0000u;
        c.S2 = c.V0 - 0xD18u;
        c.V0 = c.S1 << 6;
        c.V1 = (uint)m.ReadU16(c.S0 + 0x00000008u);
        c.S1 = c.V0 + c.S2;
        m.WriteU16(c.S1 + 0x00000008u, (ushort)c.V1);
        c.V0 = (uint)m.ReadU16(c.S0 + 0x0000000Au);
        m.WriteU16(c.S1 + 0x0000000Au, (ushort)c.V0);
        c.V0 = (uint)m.ReadU16(c.S0 + 0x0000000Cu);
        m.WriteU16(c.S1 + 0x0000000Cu, (ushort)c.V0);
        c.V0 = (uint)(short)m.ReadU16(c.S0 + 0x00000012u);
        c.V1 = (uint)m.ReadU16(c.S0 + 0x00000008u);
        c.V0 = c.V0 << 6;
        c.V0 = c.V0 + c.S2;
        m.WriteU16(c.V0 + 0x00000008u, (ushort)c.V1);
        c.V0 = (uint)(short)m.ReadU16(c.S0 + 0x00000012u);
        c.V1 = (uint)m.ReadU16(c.S0 + 0x0000000Cu);
        c.V0 = c.V0 << 6;
        c.V0 = c.V0 + c.S2;
        m.WriteU16(c.V0 + 0x0000000Cu, (ushort)c.V1);
        // This shares the 30-call limit and release order of ptr_8010A0E8.
        c.V0 = (uint)m.ReadU16(c.S0 + 0x00000018u);
        c.V0 = c.V0 + 1u;
        m.WriteU16(c.S0 + 0x00000018u, (ushort)c.V0);
        c.V0 = c.V0 << 16;
        c.V0 = (uint)((int)c.V0 >> 16);
        c.V0 = (uint)((int)c.V0 < 30 ? 1 : 0);
        if (c.V0 == 0u)
        {
            c.A0 = c.S0;
            c.RA = 0x8010A3A8u;
            func_80043B50(c, m);
            c.A0 = c.S1;
            c.RA = 0x8010A3B0u;
            func_80043B50(c, m);
            c.A0 = (uint)(short)m.ReadU16(c.S0 + 0x00000012u);
            c.A0 = c.A0 << 6;
            c.A0 = c.A0 + c.S2;
            c.RA = 0x8010A3C4u;
            func_80043B50(c, m);
        }
        c.RA = m.ReadU32(c.SP + 0x0000001Cu);
        c.S2 = m.ReadU32(c.SP + 0x00000018u);
        c.S1 = m.ReadU32(c.SP + 0x00000014u);
        c.S0 = m.ReadU32(c.SP + 0x00000010u);
        c.SP += 0x20;
        return;
    }

    /// <summary>
    /// Takes an owner number in A0 and a kind in A1. It passes func_80109D3C the record address
    /// 0x800AD984 + 1620*owner (the record of owner+1), the owner and the kind; owner 1 gives
    /// 0x800ADFD8. Only RA is saved in the 0x18-byte frame.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8010A3DC(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8010A3DCu);
        c.SP -= 0x18u;
        c.A3 = c.A0;
        c.A2 = c.A1;
        c.V0 = c.A3 << 3;
        c.V0 = c.V0 - c.A3;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.A3;
        c.V1 = c.V0 << 4;
        c.V1 = c.V1 - c.V0;
        c.V1 = c.V1 << 2;
        c.A0 = 0x800B0000u;
        c.A0 = c.A0 + 0xFFFFD984u;
        c.A0 = c.A0 + c.V1;
        m.WriteU32(c.SP + 0x00000010u, c.RA);
        c.A1 = c.A3;
        c.RA = 0x8010A41Cu;
        func_80109D3C(c, m);
        c.RA = m.ReadU32(c.SP + 0x00000010u);
        c.SP += 0x18;
        return;
    }

    /// <summary>
    /// Takes an index in A0. It calls func_800675A0 with 0x6E, 0x39, 0x39, 0x0A and -1 on the
    /// stack, and stores the low 16 bits of the result in a halfword array. It then passes the
    /// value returned by func_80023D28(0x6D, 0) to func_800680D0, func_80067F80 and func_80066E3C.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8010A42C(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8010A42Cu);
        c.SP -= 0x20u;
        m.WriteU32(c.SP + 0x00000018u, c.S0);
        c.S0 = c.A0;
        c.A0 = 0x0000006Eu;
        c.A1 = 0x00000039u;
        c.A2 = c.A1;
        c.V0 = 0xFFFFFFFFu;
        c.A3 = 0x0000000Au;
        m.WriteU32(c.SP + 0x0000001Cu, c.RA);
        m.WriteU32(c.SP + 0x00000010u, c.V0);
        c.RA = 0x8010A458u;
        func_800675A0(c, m);
        c.A0 = 0x0000006Du;
        c.A1 = 0u;
        c.V1 = 0x800B0000u;
        c.V1 = c.V1 + 0xFFFFABB0u;
        // The halfword array starts at 0x800AABB0 with a stride of 2, so index 4 writes
        // 0x800AABB8.
        c.S0 = c.S0 << 1;
        c.S0 = c.S0 + c.V1;
        m.WriteU16(c.S0 + 0x00000000u, (ushort)c.V0);
        c.RA = 0x8010A478u;
        func_80023D28(c, m);
        c.S0 = c.V0;
        // S0 holds func_80023D28's result so that each following call gets it in A0. 0x3C is
        // passed once to func_800680D0 and twice to func_80067F80.
        c.A0 = c.S0;
        c.A1 = 0x0000003Cu;
        c.RA = 0x8010A488u;
        func_800680D0(c, m);
        c.A0 = c.S0;
        c.A1 = 0x0000003Cu;
        c.A2 = c.A1;
        c.RA = 0x8010A498u;
        func_80067F80(c, m);
        c.A0 = c.S0;
        c.RA = 0x8010A4A0u;
        func_80066E3C(c, m);
        c.RA = m.ReadU32(c.SP + 0x0000001Cu);
        c.S0 = m.ReadU32(c.SP + 0x00000018u);
        c.SP += 0x20;
        return;
    }
}
