/*
 * Each routine works on the emulated MIPS registers in c and memory m, keeps its frame on c.SP,
 * and takes arguments in A0–A3 plus stack slot 16. func_800334EC updates one 1620-byte record in
 * an array at 0x800AD984, picked by its first argument, and picks a handler from the record's
 * state halfword at +0x41C and the flag bits of its fifth argument. func_80033874 calls the empty
 * func_800338B4 only when the word at 0x8009E6F8 is nonzero and the word at 0x8009E6B0 is zero.
 * func_800338BC sets that second word to 1, so after it runs the call stops. func_800338BC also
 * samples a 16-bit value, steps a per-index counter clamped by two tables, and passes it down a
 * fixed chain of calls.
 */
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Context;
using static RecompOne.Runtime.RecompilerIntrinsics;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    /// <summary>
    /// <para>ROM Address: 0x800334EC</para>
    /// <para>VRAM Address: 0x800334EC</para>
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.NoInlining )]
    public static void func_800334EC( CpuContext c, IMemory m )
    {
        RecompOne.Runtime.Diagnostics.CallRing.Enter( 0x800334ECu );
        // Reserves a 56-byte frame. RA and S0–S7 are stored in it and reloaded at label_0002,
        // which every path reaches. The fifth argument is read from SP+72, the caller's slot 16.
        c.SP = c.SP - 56u;
        m.WriteU32( c.SP + 36u, c.S5 );
        c.S5 = c.A0;
        m.WriteU32( c.SP + 16u, c.S0 );
        c.S0 = c.A1;
        m.WriteU32( c.SP + 44u, c.S7 );
        c.S7 = c.A2;
        // Computes 1620*S5 with shifts: 8x−x=7x, ·4=28x, −x=27x, then 16·27x−27x=405x, ·4=1620x.
        // For S5=2 that gives 3240, so S3 = 0x800AD984 + 3240.
        c.V0 = c.S5 << 3;
        c.V0 = c.V0 - c.S5;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.S5;
        c.V1 = c.V0 << 4;
        c.V1 = c.V1 - c.V0;
        c.V1 = c.V1 << 2;
        c.V0 = 0x800B0000u; // Hi
        c.A0 = c.V0 - 0x267Cu; // -9852
        m.WriteU32( c.SP + 28u, c.S3 );
        c.S3 = c.V1 + c.A0; // Lo
        c.V1 = 0x800C0000u; // Hi
        c.V1 = c.V1 + 0x62C0u; // 25280
        // S0 indexes a table of 4-byte pointers at 0x800C62C0. The halfword at +0x4A of the
        // pointed-to data is compared with 2 below.
        c.V0 = c.S0 << 2;
        m.WriteU32( c.SP + 20u, c.S1 );
        c.S1 = m.ReadU32( c.SP + 72u );
        c.V0 = c.V0 + c.V1; // Lo
        m.WriteU32( c.SP + 48u, c.RA );
        m.WriteU32( c.SP + 40u, c.S6 );
        m.WriteU32( c.SP + 32u, c.S4 );
        m.WriteU32( c.SP + 24u, c.S2 );
        // These three fields of the record are cleared on every call, before any early exit.
        m.WriteU16( c.S3 + 0x432u, (ushort)0 ); // 1074
        m.WriteU16( c.S3 + 0x55Cu, (ushort)0 ); // 1372
        m.WriteU8( c.S3 + 0x5D4u, (byte)0 ); // 1492
        c.V0 = m.ReadU32( c.V0 );
        c.V1 = (uint)(short)m.ReadU16( c.V0 + 0x4A );
        c.V0 = 0x2u;
        if( c.V1 != c.V0 )
        {
            c.S2 = c.A3;
        }
        else
        {
            c.S2 = c.A3;
            // A1 is one record before the array (0x800AD330), so A1 + 1620*(S5+1) gives the same
            // address as S3. The same pattern with S4+1 below addresses record S4.
            c.A1 = c.A0 - 0x654u; // -1620
            c.V1 = c.S5 + 0x1u;
            c.V0 = c.V1 << 3;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.V1;
            c.V1 = c.V0 << 4;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.A0 = c.V1 + c.A1; // Lo
            c.S4 = (uint)(short)m.ReadU16( c.A0 + 0x40C );
            c.V0 = 0xFFFFFFFFu;
            // A halfword of −1 at +0x40C skips the copy. Any other value names a record S4, which
            // receives this record's byte at +6.
            if( c.S4 == c.V0 )
            {
                c.V1 = c.S4 + 0x1u;
            }
            else
            {
                c.V1 = c.S4 + 0x1u;
                c.V0 = c.V1 << 3;
                c.V0 = c.V0 - c.V1;
                c.V0 = c.V0 << 2;
                c.V0 = c.V0 - c.V1;
                c.V1 = c.V0 << 4;
                c.V1 = c.V1 - c.V0;
                c.V1 = c.V1 << 2;
                c.V0 = m.ReadU8( c.A0 + 0x6 );
                c.V1 = c.V1 + c.A1; // Lo
                m.WriteU8( c.V1 + 0x6, (byte)c.V0 );
            }
        }
        // Bit 0x10 of the flags in S1 gates the rest. With it set, the call does nothing beyond
        // the clears above unless state +0x41C is 8 and the word at +0x34 differs from the
        // matching table entry.
        c.A1 = c.S1 & 0x10;
        if( c.A1 == 0u )
        {
            c.V0 = 0x8u;
        }
        else
        {
            c.V0 = 0x8u;
            c.V1 = (uint)(short)m.ReadU16( c.S3 + 0x41C );
            if( c.V1 != c.V0 )
            {
                goto label_0002;
            }
            c.A0 = 0x800D0000u;
            c.V1 = (uint)(short)m.ReadU16( c.S3 );
            c.A0 = c.A0 + 0x6B48u; // 27464
            c.V1 = c.V1 - 0x1u;
            // Offset = 244*(h−1), where h is the record's first halfword: 16x−x=15x, ·4=60x,
            // +x=61x, ·4=244x. With h=1 the first 244-byte entry of the table at 0x800D6B48 is
            // used.
            c.V0 = c.V1 << 4;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 + c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 + c.A0; // Lo
            c.V1 = m.ReadU32( c.S3 + 0x34 );
            c.V0 = m.ReadU32( c.V0 + 0xA4 );
            if( c.V1 == c.V0 )
            {
                goto label_0002;
            }
        }
        c.V0 = 0x800C0000u; // Hi
        c.V0 = c.V0 + 0x62C0u; // 25280
        c.V1 = c.S0 << 2;
        c.S6 = c.V1 + c.V0; // Lo
        // S6 keeps the address of the pointer slot so it can be re-read after the first call to
        // func_8001DC5C.
        c.V1 = m.ReadU32( c.S6 );
        c.V0 = (uint)(short)m.ReadU16( c.V1 + 0x26 );
        // This branch needs the pointed-to halfword +0x26 nonzero and +0x4A zero. Any other
        // combination goes to the state-6 path.
        if( c.V0 != 0u )
        {
            c.V0 = (uint)(short)m.ReadU16( c.V1 + 0x4A );
            if( c.V0 == 0u )
            {
                // A nonzero byte at +0x55B ends the call with no further change.
                c.V0 = m.ReadU8( c.S3 + 0x55B );
                if( c.V0 != 0u )
                {
                    goto label_0002;
                }
                if( c.A1 == 0u )
                {
                    c.A0 = c.S5;
                }
                else
                {
                    c.A0 = c.S5;
                    // A1 keeps the original second argument. S0 is then reused for the address of
                    // record S4, whose index is read from +0x424.
                    c.A1 = c.S0;
                    c.S2 = 0x1u;
                    c.S1 = 0x800B0000u; // Hi
                    c.S4 = (uint)(short)m.ReadU16( c.S3 + 0x424 );
                    c.S1 = c.S1 - 0x2CD0u; // -11472
                    m.WriteU16( c.S3 + 0x470, (ushort)c.S2 );
                    c.V1 = c.S4 + 0x1u;
                    c.V0 = c.V1 << 3;
                    c.V0 = c.V0 - c.V1;
                    c.V0 = c.V0 << 2;
                    c.V0 = c.V0 - c.V1;
                    c.S0 = c.V0 << 4;
                    c.S0 = c.S0 - c.V0;
                    c.S0 = c.S0 << 2;
                    c.S0 = c.S0 + c.S1; // Lo
                    // Both records have +0x470 set to 1 only across the two calls to
                    // func_8001DC5C, and it is cleared right after them.
                    m.WriteU16( c.S0 + 0x470, (ushort)c.S2 );
                    c.RA = 0x800336CCu;
                    func_8001DC5C( c, m );
                    // The slot is re-read through S6 because the callee may overwrite V0 and A1.
                    // The second call passes S4 and the pointed-to halfword +0x26.
                    c.V0 = m.ReadU32( c.S6 );
                    c.A1 = (uint)(short)m.ReadU16( c.V0 + 0x26 );
                    c.A0 = c.S4;
                    c.RA = 0x800336E0u;
                    func_8001DC5C( c, m );
                    c.V0 = c.S5 + 0x1u;
                    c.V1 = c.V0 << 3;
                    c.V1 = c.V1 - c.V0;
                    c.V1 = c.V1 << 2;
                    c.V1 = c.V1 - c.V0;
                    c.V0 = c.V1 << 4;
                    c.V0 = c.V0 - c.V1;
                    c.V0 = c.V0 << 2;
                    c.V0 = c.V0 + c.S1; // Lo
                    m.WriteU16( c.S3 + 0x470, (ushort)0 );
                    m.WriteU16( c.S0 + 0x470, (ushort)0 );
                    // Record S4 gets S5 in +0x422 and its word +0x70 zeroed, and both records get
                    // byte +0x587 = 1.
                    m.WriteU16( c.S0 + 0x422, (ushort)c.S5 ); // 1058
                    m.WriteU32( c.S0 + 0x70, (uint)0 );
                    m.WriteU16( c.S3 + 0x424, (ushort)c.S4 );
                    m.WriteU8( c.S0 + 0x587, (byte)c.S2 ); // 1415
                    m.WriteU8( c.V0 + 0x587, (byte)c.S2 ); // 1415
                    goto label_0001;
                }
                // With bit 0x10 clear, func_8001DD84(S5, 0x29) runs. Then the state becomes 8, S0
                // is stored at +0x194 and +0x42C is set to −1.
                c.A1 = 0x29u;
                c.RA = 0x8003372Cu;
                func_8001DD84( c, m );
                c.V0 = 0x8u;
                m.WriteU16( c.S3 + 0x41C, (ushort)c.V0 );
                c.V0 = 0xFFFFFFFFu;
                m.WriteU16( c.S3 + 0x194, (ushort)c.S0 );
                m.WriteU16( c.S3 + 0x42C, (ushort)c.V0 );
                goto label_0001;
            }
        }
        // Saves the previous state in +0x478 and sets state 6. With a zero fourth argument (S2),
        // only func_8001DCB4(S5, S0, S7) runs before the common tail.
        c.V1 = (uint)m.ReadU16( c.S3 + 0x41C );
        c.V0 = 0x6u;
        m.WriteU16( c.S3 + 0x41C, (ushort)c.V0 );
        if( c.S2 != 0u )
        {
            m.WriteU16( c.S3 + 0x478, (ushort)c.V1 ); // 1144
        }
        else
        {
            m.WriteU16( c.S3 + 0x478, (ushort)c.V1 ); // 1144
            c.A0 = c.S5;
            c.A1 = c.S0;
            c.A2 = c.S7;
            c.RA = 0x80033768u;
            func_8001DCB4( c, m );
            goto label_0001;
        }
        // If either flag bit 0x2 or 0x4 is set, the state becomes 5 when bit 0 of word +0x90 is
        // set, and 0 otherwise. In that case, when byte +0x443 is zero, the flags' low byte is
        // latched into +0x442 and +0x443 is set to 8.
        c.V0 = c.S1 & 0x6;
        if( c.V0 != 0u )
        {
            c.V0 = m.ReadU32( c.S3 + 0x90 );
            c.V0 = c.V0 & 0x1u;
            if( c.V0 == 0u )
            {
                c.V0 = 0x5u;
            }
            else
            {
                c.V0 = 0x5u;
                m.WriteU16( c.S3 + 0x41C, (ushort)c.V0 );
                goto label_0000;
            }
            m.WriteU16( c.S3 + 0x41C, (ushort)0 );
        label_0000:
            c.V0 = m.ReadU8( c.S3 + 0x443 );
            if( c.V0 != 0u )
            {
                c.V0 = 0x8u;
            }
            else
            {
                c.V0 = 0x8u;
                m.WriteU8( c.S3 + 0x442, (byte)c.S1 );
                m.WriteU8( c.S3 + 0x443, (byte)c.V0 );
            }
        }
        // When word +0x44 is nonzero, func_8007A45C(S3) runs only if word +0x50 is zero, and +0x64
        // gets 5 either way. V0 is reloaded with 5 after the call because the callee may overwrite
        // it.
        c.V0 = m.ReadU32( c.S3 + 0x44 );
        if( c.V0 == 0u )
        {
            c.V0 = c.S1 & 0x1u;
        }
        else
        {
            c.V0 = c.S1 & 0x1u;
            c.V0 = m.ReadU32( c.S3 + 0x50 );
            if( c.V0 != 0u )
            {
                c.V0 = 0x5u;
            }
            else
            {
                c.V0 = 0x5u;
                c.A0 = c.S3;
                c.RA = 0x800337DCu;
                func_8007A45C( c, m );
                c.V0 = 0x5u;
            }
            m.WriteU32( c.S3 + 0x64, c.V0 );
            c.V0 = c.S1 & 0x1u;
        }
        // Bit 0 of the flags picks func_80036C9C, otherwise func_80036B08 runs. Both receive S5,
        // S0, S7 and S2.
        if( c.V0 == 0u )
        {
            c.A0 = c.S5;
        }
        else
        {
            c.A0 = c.S5;
            c.A1 = c.S0;
            c.A2 = c.S7;
            c.A3 = c.S2;
            c.RA = 0x80033800u;
            func_80036C9C( c, m );
            goto label_0001;
        }
        c.A1 = c.S0;
        c.A2 = c.S7;
        c.A3 = c.S2;
        c.RA = 0x80033818u;
        func_80036B08( c, m );
    // Common tail for every handled path. If bit 2 of word +0x90 is set, the whole word is
    // replaced by 2, which clears its other bits too, and func_80036D6C(S3) runs.
    label_0001:
        c.V0 = m.ReadU32( c.S3 + 0x90 );
        c.V0 = c.V0 & 0x4u;
        if( c.V0 == 0u )
        {
            c.V0 = 0x2u;
        }
        else
        {
            c.V0 = 0x2u;
            m.WriteU32( c.S3 + 0x90, c.V0 );
            c.A0 = c.S3;
            c.RA = 0x80033838u;
            func_80036D6C( c, m );
        }
    // Early exits jump here and skip the +0x90 check.
    label_0002:
        c.RA = m.ReadU32( c.SP + 48u );
        c.S7 = m.ReadU32( c.SP + 44u );
        c.S6 = m.ReadU32( c.SP + 40u );
        c.S5 = m.ReadU32( c.SP + 36u );
        c.S4 = m.ReadU32( c.SP + 32u );
        c.S3 = m.ReadU32( c.SP + 28u );
        c.S2 = m.ReadU32( c.SP + 24u );
        c.S1 = m.ReadU32( c.SP + 20u );
        c.S0 = m.ReadU32( c.SP + 16u );
        c.SP = c.SP + 56u;
    }

    /// <summary>
    /// <para>ROM Address: 0x80033864</para>
    /// <para>VRAM Address: 0x80033864</para>
    /// <para>Empty function</para>
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.NoInlining )]
    public static void func_80033864( CpuContext c, IMemory m )
    {
        RecompOne.Runtime.Diagnostics.CallRing.Enter( 0x80033864u );
        // empty
    }

    /// <summary>
    /// <para>ROM Address: 0x8003386C</para>
    /// <para>VRAM Address: 0x8003386C</para>
    /// <para>Empty function</para>
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.NoInlining )]
    public static void func_8003386C( CpuContext c, IMemory m )
    {
        RecompOne.Runtime.Diagnostics.CallRing.Enter( 0x8003386Cu );
        // empty
    }

    /// <summary>
    /// <para>ROM Address: 0x80033874</para>
    /// <para>VRAM Address: 0x80033874</para>
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.NoInlining )]
    public static void func_80033874( CpuContext c, IMemory m )
    {
        RecompOne.Runtime.Diagnostics.CallRing.Enter( 0x80033874u );
        // Reads the word at 0x8009E6F8. Only when it is nonzero and the word at 0x8009E6B0 is zero
        // is func_800338B4 called. RA is saved on both branches so the reload at the end holds
        // either way.
        c.V0 = 0x800A0000u;
        c.V0 = m.ReadU32( c.V0 - 0x1908 ); // -6408
        c.SP = c.SP - 24u;
        if( c.V0 == 0u )
        {
            m.WriteU32( c.SP + 16u, c.RA );
        }
        else
        {
            m.WriteU32( c.SP + 16u, c.RA );
            c.V0 = 0x800A0000u;
            c.V0 = m.ReadU32( c.V0 - 0x1950 ); // -6480
            if( c.V0 == 0u )
            {
                c.RA = 0x800338A4u;
                func_800338B4( c, m );
            }
        }
        c.RA = m.ReadU32( c.SP + 16u );
        c.SP = c.SP + 24u;
    }

    /// <summary>
    /// <para>ROM Address: 0x800338B4</para>
    /// <para>VRAM Address: 0x800338B4</para>
    /// <para>Empty function</para>
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.NoInlining )]
    public static void func_800338B4( CpuContext c, IMemory m )
    {
        RecompOne.Runtime.Diagnostics.CallRing.Enter( 0x800338B4u );
        // empty
    }

    /// <summary>
    /// <para>ROM Address: 0x800338BC</para>
    /// <para>VRAM Address: 0x800338BC</para>
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.NoInlining )]
    public static void func_800338BC( CpuContext c, IMemory m )
    {
        RecompOne.Runtime.Diagnostics.CallRing.Enter( 0x800338BCu );
        c.SP = c.SP - 32u;
        c.A0 = 0x8u;
        c.V1 = 0x800A0000u;
        c.V0 = 0x1u;
        m.WriteU32( c.SP + 28u, c.RA );
        m.WriteU32( c.SP + 24u, c.S0 );
        // Sets the word at 0x8009E6B0 to 1, the same word func_80033874 tests, which stops its
        // call to func_800338B4.
        m.WriteU32( c.V1 - 0x1950, c.V0 ); // -6480
        c.RA = 0x800338DCu;
        // Calls func_8006A2F0(8) and then func_8006A6CC(0, 8). The low 16 bits of the result are
        // kept at GP+0xD5C.
        func_8006A2F0( c, m );
        c.A0 = 0x0u;
        c.A1 = 0x8u;
        c.RA = 0x800338E8u;
        func_8006A6CC( c, m );
        c.V0 = c.V0 & 0xFFFFu;
        m.WriteU32( c.GP + 0xD5Cu, c.V0 );
        // If bit 0x2000 or 0x8000 is set, both calls repeat until a reading differs from the saved
        // one. That new reading is discarded, so GP+0xD5C keeps the first value.
        c.V0 = c.V0 & 0xA000u;
        if( c.V0 == 0u )
        {
            c.V0 = 0x800B0000u; // Hi
        }
        else
        {
            c.V0 = 0x800B0000u; // Hi
            while( true )
            {
                c.A0 = 0x8u;
                c.RA = 0x80033904u;
                func_8006A2F0( c, m );
                c.A0 = 0x0u;
                c.A1 = 0x8u;
                c.RA = 0x80033910u;
                func_8006A6CC( c, m );
                c.V1 = m.ReadU32( c.GP + 0xD5Cu );
                c.V0 = c.V0 & 0xFFFFu;
                if( c.V1 != c.V0 )
                {
                    break;
                }
                c.V0 = 0x800B0000u; // Hi
            }
            c.V0 = 0x800B0000u; // Hi
        }
        c.S0 = c.V0 - 0x2CD0u; // -11472
        // The halfword at 0x800AD330+0xA5A indexes two word tables. When it differs from the
        // cached index at GP+0xD64, the cache is updated and GP+0xD60 restarts at the first
        // table's entry (0x8009C0F4).
        c.A0 = (uint)(short)m.ReadU16( c.S0 + 0xA5A );
        c.V0 = m.ReadU32( c.GP + 0xD64u );
        if( c.A0 == c.V0 )
        {
            c.V0 = 0x800A0000u; // Hi
        }
        else
        {
            c.V0 = 0x800A0000u; // Hi
            c.V0 = c.V0 - 0x3F0C; // 16140
            c.V1 = c.A0 << 2;
            c.V1 = c.V1 + c.V0;
            c.V0 = m.ReadU32( c.V1 );
            m.WriteU32( c.GP + 0xD64u, c.A0 );
            m.WriteU32( c.GP + 0xD60u, c.V0 );
        }
        c.V0 = 0x1u;
        m.WriteU8( c.S0 + 0xCAC, (byte)c.V0 ); // 3244
        c.V1 = m.ReadU32( c.GP + 0xD5Cu );
        c.V0 = 0xFFFFFC00u;
        m.WriteU16( c.S0 + 0x65C, (ushort)0 );
        m.WriteU16( c.S0 + 0x65E, (ushort)0 );
        m.WriteU16( c.S0 + 0x660, (ushort)0 );
        // 0xFC00 as a signed halfword is −1024.
        m.WriteU16( c.S0 + 0x664, (ushort)c.V0 );
        // Bit 0x2000 adds 1 and bit 0x8000 subtracts 1 from GP+0xD60, so with both set they
        // cancel.
        c.V0 = c.V1 & 0x2000u;
        if( c.V0 == 0u )
        {
            c.V0 = c.V1 & 0x8000u;
        }
        else
        {
            c.V0 = c.V1 & 0x8000u;
            c.V0 = m.ReadU32( c.GP + 0xD60u );
            c.V0 = c.V0 + 0x1u;
            m.WriteU32( c.GP + 0xD60u, c.V0 );
            c.V0 = c.V1 & 0x8000u;
        }
        if( c.V0 == 0u )
        {
            c.V1 = 0x800A0000u; // Hi
        }
        else
        {
            c.V1 = 0x800A0000u; // Hi
            c.V0 = m.ReadU32( c.GP + 0xD60u );
            c.V0 = c.V0 - 0x1u;
            m.WriteU32( c.GP + 0xD60u, c.V0 );
        }
        c.V1 = c.V1 - 0x3F0C; // 16140
        // Clamps GP+0xD60, as signed words, to [low, high−1]. Low comes from 0x8009C0F4 and high
        // from 0x8009C1B0 at the same index. Example: with low 2 and high 10, a value of 11
        // becomes 9 and a value of 1 becomes 2.
        c.A0 = c.A0 << 2;
        c.V1 = c.A0 + c.V1;
        c.V0 = m.ReadU32( c.GP + 0xD60u );
        c.V1 = m.ReadU32( c.V1 );
        c.V0 = (uint)((int)c.V0 < (int)c.V1 ? 1 : 0);
        if( c.V0 == 0u )
        {
            c.V0 = 0x800A0000u; // Hi
        }
        else
        {
            c.V0 = 0x800A0000u; // Hi
            m.WriteU32( c.GP + 0xD60u, c.V1 );
        }
        c.V0 = c.V0 - 0x3E50; // 15952
        c.V0 = c.A0 + c.V0;
        c.V1 = m.ReadU32( c.V0 );
        c.V0 = m.ReadU32( c.GP + 0xD60u );
        c.V1 = c.V1 - 0x1u;
        c.V0 = (uint)((int)c.V1 < (int)c.V0 ? 1 : 0);
        if( c.V0 == 0u )
        {
            c.V0 = 0x800D0000u; // Hi
        }
        else
        {
            c.V0 = 0x800D0000u; // Hi
            m.WriteU32( c.GP + 0xD60u, c.V1 );
        }
        c.A1 = c.V0 + 0x6E98u; // 28312
        c.V0 = (uint)(short)m.ReadU16( c.A1 + 0xC );
        c.V1 = 0xFFFFFE0Cu;
        m.WriteU16( c.A1 + 0x8, (ushort)0 );
        // A halfword at +0xC of −1500 or less is left alone, and anything larger is set to −1500
        // (0xFA24), so it ends at most −1500. The halfword at +0xA is set to −500 on both
        // branches.
        c.V0 = (uint)((int)c.V0 < -1499 ? 1 : 0);
        if( c.V0 != 0u )
        {
            m.WriteU16( c.A1 + 0xA, (ushort)c.V1 );
        }
        else
        {
            m.WriteU16( c.A1 + 0xA, (ushort)c.V1 );
            c.V0 = 0xFFFFFA24u;
            m.WriteU16( c.A1 + 0xC, (ushort)c.V0 );
        }
        c.A0 = m.ReadU32( c.GP + 0xD60u );
        c.V1 = m.ReadU32( c.S0 + 0x684 );
        c.V0 = 0xFFFFFFF9u;
        m.WriteU16( c.A1 + 0xE, (ushort)c.V0 );
        m.WriteU16( c.A1 + 0x10, (ushort)0 );
        m.WriteU16( c.A1 + 0x12, (ushort)0 );
        // The counter at +0x684 grows by one each call. func_8006D644(GP+0xD60) returns its limit,
        // and once the counter reaches that limit (signed), the counter and byte +0x65A are
        // zeroed.
        c.V1 = c.V1 + 0x1u;
        m.WriteU32( c.S0 + 0x684, c.V1 );
        c.RA = 0x80033A3Cu;
        func_8006D644( c, m );
        c.V1 = m.ReadU32( c.S0 + 0x684 );
        c.V1 = (uint)((int)c.V1 < (int)c.V0 ? 1 : 0);
        if( c.V1 == 0u )
        {
            m.WriteU32( c.S0 + 0x684, 0x0u );
            m.WriteU8( c.S0 + 0x65A, (byte)0 );
        }
        c.A1 = m.ReadU32( c.GP + 0xD60u );
        c.A0 = 0x0u;
        c.RA = 0x80033A64u;
        func_8001DC5C( c, m );
        // 0x800AD330+0x654 is 0x800AD984, the first 1620-byte record used by func_800334EC.
        c.A0 = c.S0 + 0x654u; // 1620
        c.A1 = 0x0u;
        c.A2 = c.A1;
        c.RA = 0x80033A74u;
        func_8006F00C( c, m );
        c.A0 = m.ReadU32( c.GP + 0xD60u );
        c.RA = 0x80033A80u;
        // The result of func_8006D600(GP+0xD60) goes in stack slot SP+16 as the fifth argument of
        // the first func_8006BFF0 call. The next three calls pass fixed addresses there. A1 is 70,
        // 80, 90 and −100 across the four calls, A2 is always 100, and A3 is 1 only for the last.
        func_8006D600( c, m );
        c.A0 = 0x0u;
        c.A1 = 0x46u;
        c.A2 = 0x64u;
        c.A3 = c.A0;
        m.WriteU32( c.SP + 16u, c.V0 );
        c.RA = 0x80033A98u;
        func_8006BFF0( c, m );
        c.A0 = 0x0u;
        c.A1 = 0x50u;
        c.A2 = 0x64u;
        c.A3 = c.A0;
        c.V0 = 0x800A0000u; // Hi
        c.V0 = c.V0 - 0x7CA8u; // -31912
        m.WriteU32( c.SP + 16u, c.V0 );
        c.RA = 0x80033AB8u;
        func_8006BFF0( c, m );
        c.A0 = 0x0u;
        c.A1 = 0x5Au;
        c.A2 = 0x64u;
        c.A3 = c.A0;
        c.V0 = 0x800A0000u; // Hi
        c.V0 = c.V0 - 0x7C90u; // -31888
        m.WriteU32( c.SP + 16u, c.V0 );
        c.RA = 0x80033AD8u;
        func_8006BFF0( c, m );
        c.A0 = 0x0u;
        c.A1 = 0xFFFFFF9Cu;
        c.A2 = 0x64u;
        c.A3 = 0x1u;
        c.V0 = 0x800A0000u; // Hi
        c.V0 = c.V0 - 0x7C74u; // -31860
        m.WriteU32( c.SP + 16u, c.V0 );
        c.RA = 0x80033AF8u;
        func_8006BFF0( c, m );
        c.V0 = m.ReadU32( c.GP + 0xD5Cu );
        // The kept 16-bit reading is copied to +0xD80 before func_8002D028. Then only bits 0x5000
        // are kept in GP+0xD5C before func_80033B2C.
        m.WriteU32( c.S0 + 0xD80u, c.V0 );
        c.RA = 0x80033B04u;
        func_8002D028( c, m );
        c.A0 = m.ReadU32( c.GP + 0xD5Cu );
        c.A0 = c.A0 & 0x5000u;
        m.WriteU32( c.GP + 0xD5Cu, c.A0 );
        c.RA = 0x80033B1Cu;
        func_80033B2C( c, m );
        c.RA = m.ReadU32( c.SP + 28u );
        c.S0 = m.ReadU32( c.SP + 24u );
        c.SP = c.SP + 32u;
    }
}
