/*
 * Three routines work on a per-index record of 1620 (0x654) bytes at 0x800AD330 + 0x654*(index+1),
 * a table of 80-byte rows at 0x800D61F0, and a 64-byte entry at 0x800AF2E8 chosen by the word at
 * 0x800AB1A8, where 0xFFFFFFFF means no entry. func_8010B8C0 calls func_80109E50, then sets the
 * entry's halfwords 0x12, 0x22 and 0x24 from a mode argument, may negate two of them after a bit
 * test on the record, and adds 0x22/0x24 into 0x8/0xA. func_8010BAD0 and func_8010BE68 compare the
 * record's words at 0x34 and 0x30 with fixed values and, on a match, call func_8010A228,
 * func_8005E630, func_8004431C or func_8005E164, mostly with coordinates read from a stack buffer
 * passed to func_8007FB10. Arguments follow MIPS o32: A0–A3 in registers, further ones in stack
 * slots from SP+0x10 up, with callee-saved registers and RA kept in each frame and restored on the
 * normal exit.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Memory;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8010B8C0(CpuContext c, IMemory m)
    {
        // The 40 given here matches the 0x28 added back to SP at the exit; S0, S1 and RA are
        // stored at SP+0x18, 0x1C and 0x20, above the two outgoing stack-argument slots at 0x10
        // and 0x14.
        Prologue(c, 0x8010B8C0u, 40);
        WriteU32(m, c.SP + 0x18u, c.S0);
        // S0 keeps the index across the call and the address math below.
        c.S0 = c.A0;
        c.A0 = 0x800B0000u;
        c.A0 = c.A0 - 0x2CD0u;
        // The shift-and-subtract chain computes (index+1)*1620: 8n-n=7n, *4=28n, -n=27n, *16=432n,
        // -27n=405n, *4=1620n; for index 0 the record starts at 0x800AD330+0x654 = 0x800AD984.
        c.V0 = c.S0 + 0x1u;
        c.V1 = c.V0 << 3;
        c.V1 = c.V1 - c.V0;
        c.V1 = c.V1 << 2;
        c.V1 = c.V1 - c.V0;
        c.V0 = c.V1 << 4;
        c.V0 = c.V0 - c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 + c.A0;
        WriteU32(m, c.SP + 0x20u, c.RA);
        WriteU32(m, c.SP + 0x1Cu, c.S1);
        // A nonzero byte at record offset 6 picks the row word at 0xC as the third argument to
        // func_80109E50; zero picks the word at 0x18.
        c.V0 = (uint)(ReadU8(m, ((uint)(c.V0 + 6u))));
        if (c.V0 == 0u)
        {
            // S1 keeps the caller's A2, the mode tested after the call; it is set on both paths
            // because A2 is overwritten next.
            c.S1 = c.A2;
        }
        else
        {
            c.S1 = c.A2;
            c.V1 = 0x800D0000u;
            c.V1 = c.V1 + 0x61F0u;
            // Row address is 0x800D61F0 + index*80, since (i*4+i)*16 = 80i; index 2 gives
            // 0x800D6290.
            c.V0 = c.S0 << 2;
            c.V0 = c.V0 + c.S0;
            c.V0 = c.V0 << 4;
            c.V0 = c.V0 + c.V1;
            c.A2 = ReadU32(m, ((uint)(c.V0 + 0xCu)));
            // 6000 (0x1770) is passed as both stack arguments 5 and 6.
            c.V0 = 0x1770u;
            goto L_0x8010B948;
        }
        c.V1 = 0x800D0000u;
        c.V1 = c.V1 + 0x61F0u;
        c.V0 = c.S0 << 2;
        c.V0 = c.V0 + c.S0;
        c.V0 = c.V0 << 4;
        c.V0 = c.V0 + c.V1;
        c.A2 = ReadU32(m, ((uint)(c.V0 + 0x18u)));
        c.V0 = 0x1770u;
        L_0x8010B948:
        c.A0 = c.S0;
        c.A3 = 0xAu;
        WriteU32(m, c.SP + 0x10u, c.V0);
        WriteU32(m, c.SP + 0x14u, c.V0);
        c.RA = 0x8010B968u;
        func_80109E50(c, m);
        c.V0 = 0x800B0000u;
        // The word at 0x800AB1A8 indexes the 64-byte entries; 0xFFFFFFFF skips everything after
        // the call.
        c.V1 = ReadU32(m, ((uint)(c.V0 - 0x4E58u)));
        c.V0 = uint.MaxValue;
        if (c.V1 == c.V0)
        {
            c.V0 = 0x800B0000u;
        }
        else
        {
            c.V0 = 0x800B0000u;
            c.V0 = c.V0 - 0xD18u;
            // Entry address is 0x800AF2E8 + index*64; index 3 gives 0x800AF3E8.
            c.V1 = c.V1 << 6;
            c.V1 = c.V1 + c.V0;
            c.V0 = 0x80110000u;
            c.V0 = c.V0 - 0x5F48u;
            // Stores the constant 0x8010A0B8 in the entry's word at 0x38.
            WriteU32(m, c.V1 + 0x38u, c.V0);
            c.V0 = 0x1u;
            // The mode picks the halfwords written: 0 gives 0x22=-100, 0x24=-50, 0x12=-420; 1
            // gives -100, -50, -550; 2 gives -100, 30, -800; negative or above 2 writes none of
            // them.
            if (c.S1 == c.V0)
            {
                c.V0 = 0xFFFFFF9Cu;
            }
            else
            {
                c.V0 = 0xFFFFFF9Cu;
                // The compare is signed, so negative modes land here too; zero branches to the
                // mode-0 writes, other values below 2 go straight to the bit test.
                c.V0 = (uint)((int)c.S1 < 0x2 ? 1 : 0);
                if (c.V0 != 0u)
                {
                    if (c.S1 == 0u)
                    {
                        c.A0 = 0x800B0000u;
                        goto L_0x8010B9DC;
                    }
                    c.A0 = 0x800B0000u;
                    c.A0 = c.A0 - 0x2CD0u;
                    goto L_0x8010B9E8;
                }
                c.V0 = 0x2u;
                if (c.S1 == c.V0)
                {
                    c.A0 = 0x800B0000u;
                    goto L_0x8010B9B4;
                }
                // Modes above 2 write nothing and go to the bit test.
                c.A0 = 0x800B0000u;
                c.A0 = c.A0 - 0x2CD0u;
                goto L_0x8010B9E8;
                L_0x8010B9DC:
                c.V0 = 0xFFFFFF9Cu;
                // Halfwords are stored truncated: 0xFFFFFF9C becomes 0xFF9C, which reads back as
                // -100 when loaded signed.
                WriteU16(m, c.V1 + 0x22u, (ushort)c.V0);
                c.V0 = 0xFFFFFFCEu;
                WriteU16(m, c.V1 + 0x24u, (ushort)c.V0);
                c.V0 = 0xFFFFFE5Cu;
                goto L_0x8010B9C8;
            }
            WriteU16(m, c.V1 + 0x22u, (ushort)c.V0);
            c.V0 = 0xFFFFFFCEu;
            WriteU16(m, c.V1 + 0x24u, (ushort)c.V0);
            c.V0 = 0xFFFFFDDAu;
            goto L_0x8010B9C8;
            L_0x8010B9B4:
            c.V0 = 0xFFFFFF9Cu;
            WriteU16(m, c.V1 + 0x22u, (ushort)c.V0);
            c.V0 = 0x1Eu;
            WriteU16(m, c.V1 + 0x24u, (ushort)c.V0);
            c.V0 = 0xFFFFFCE0u;
            L_0x8010B9C8:
            WriteU16(m, c.V1 + 0x12u, (ushort)c.V0);
            c.A0 = 0x800B0000u;
            c.A0 = c.A0 - 0x2CD0u;
            L_0x8010B9E8:
            c.V0 = c.S0 + 0x1u;
            c.V1 = c.V0 << 3;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 - c.V0;
            c.V0 = c.V1 << 4;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 + c.A0;
            c.V0 = (uint)(ushort)(ReadU16(m, ((uint)(c.V0 + 0x10u))));
            // Low 12 bits of the record halfword at 0x10 minus 0x800; a negative result negates
            // the entry's 0x12 and 0x22. Example: 0x1400 masks to 0x400, gives -0x400, so both
            // flip; 0x0C00 gives +0x400 and they stay.
            c.V0 = c.V0 & 0xFFFu;
            c.V0 = c.V0 - 0x800u;
            if ((int)c.V0 >= 0)
            {
                c.V1 = 0x800B0000u;
            }
            else
            {
                c.V1 = 0x800B0000u;
                c.V0 = 0x800B0000u;
                c.V0 = ReadU32(m, ((uint)(c.V0 - 0x4E58u)));
                c.V1 = c.V1 - 0xD18u;
                c.V0 = c.V0 << 6;
                c.V0 = c.V0 + c.V1;
                // Loading sign-extended makes 0 minus the value a two's-complement negation; the
                // 16-bit store turns -800 into 800.
                c.V1 = (uint)(short)(ReadU16(m, ((uint)(c.V0 + 0x12u))));
                c.A0 = (uint)(short)(ReadU16(m, ((uint)(c.V0 + 0x22u))));
                c.V1 = 0u - c.V1;
                c.A0 = 0u - c.A0;
                WriteU16(m, c.V0 + 0x12u, (ushort)c.V1);
                WriteU16(m, c.V0 + 0x22u, (ushort)c.A0);
                c.V1 = 0x800B0000u;
            }
            c.V0 = 0x800B0000u;
            // The entry index is read again instead of kept in a register; this path was entered
            // only after it passed the 0xFFFFFFFF check.
            c.V0 = ReadU32(m, ((uint)(c.V0 - 0x4E58u)));
            c.V1 = c.V1 - 0xD18u;
            c.V0 = c.V0 << 6;
            c.V0 = c.V0 + c.V1;
            c.V1 = (uint)(ushort)(ReadU16(m, ((uint)(c.V0 + 0x8u))));
            c.A1 = (uint)(ushort)(ReadU16(m, ((uint)(c.V0 + 0x22u))));
            c.A0 = (uint)(ushort)(ReadU16(m, ((uint)(c.V0 + 0xAu))));
            c.A2 = (uint)(ushort)(ReadU16(m, ((uint)(c.V0 + 0x24u))));
            // Adds 0x22 into 0x8 and 0x24 into 0xA as 16-bit values that wrap on overflow; with
            // mode 2 and no negation, 0x8 drops by 100 and 0xA rises by 30.
            c.V1 = c.V1 + c.A1;
            c.A0 = c.A0 + c.A2;
            WriteU16(m, c.V0 + 0x8u, (ushort)c.V1);
            WriteU16(m, c.V0 + 0xAu, (ushort)c.A0);
        }
        // Restores S0, S1 and RA from the frame and releases the 0x28 bytes.
        c.RA = ReadU32(m, ((uint)(c.SP + 0x20u)));
        c.S1 = ReadU32(m, ((uint)(c.SP + 0x1Cu)));
        c.S0 = ReadU32(m, ((uint)(c.SP + 0x18u)));
        c.SP = c.SP + 0x28u;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8010BAD0(CpuContext c, IMemory m)
    {
        // The 136 matches the 0x88 released at the exit; RA and S0–S5 are saved at SP+0x68 through
        // SP+0x80.
        Prologue(c, 0x8010BAD0u, 136);
        WriteU32(m, c.SP + 0x74u, c.S3);
        // S3 holds the index until the second loop reuses the register.
        c.S3 = c.A0;
        c.A0 = 0x800B0000u;
        c.A0 = c.A0 - 0x2CD0u;
        c.V1 = c.S3 + 0x1u;
        c.V0 = c.V1 << 3;
        c.V0 = c.V0 - c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.V1;
        c.V1 = c.V0 << 4;
        c.V1 = c.V1 - c.V0;
        c.V1 = c.V1 << 2;
        c.A0 = c.A0 + c.V1;
        WriteU32(m, c.SP + 0x80u, c.RA);
        WriteU32(m, c.SP + 0x7Cu, c.S5);
        WriteU32(m, c.SP + 0x78u, c.S4);
        WriteU32(m, c.SP + 0x70u, c.S2);
        WriteU32(m, c.SP + 0x6Cu, c.S1);
        WriteU32(m, c.SP + 0x68u, c.S0);
        // Everything else runs only while the record word at 0x34 is 0x243; otherwise the method
        // goes straight to the restore.
        c.V1 = ReadU32(m, ((uint)(c.A0 + 0x34u)));
        c.V0 = 0x243u;
        if (c.V1 == c.V0)
        {
            c.V0 = ReadU32(m, ((uint)(c.A0 + 0x30u)));
            // Unsigned range check: word 0x30 minus 0x18 below 5 accepts 0x18 through 0x1C, and
            // smaller values wrap and fail (0x17 gives 0xFFFFFFFF); out-of-range values skip to
            // the second test.
            c.V1 = c.V0 - 0x18u;
            c.V0 = (uint)((c.V1 < 0x5u) ? 1 : 0);
            if (c.V0 == 0u)
            {
                c.V0 = 0x80110000u;
            }
            else
            {
                c.V0 = 0x80110000u;
                // Loads a word from the table at 0x8010D4CC, four bytes per step, and branches on
                // its value; each of the five known values selects one block below.
                c.V0 = c.V0 - 0x2B34u;
                c.V1 = c.V1 << 2;
                c.V1 = c.V1 + c.V0;
                c.V0 = ReadU32(m, ((uint)(c.V1 + 0x0u)));
                switch (c.V0)
                {
                    case 0x8010BB64u: goto L_0x8010BAF0;
                    case 0x8010BBF0u: goto L_0x8010BB70;
                    case 0x8010BC04u: goto L_0x8010BB90;
                    case 0x8010BC18u: goto L_0x8010BBB0;
                    case 0x8010BC2Cu: goto L_0x8010BBD0;
                }
                // Any other value goes to Dispatcher.Call, and the method returns right after it
                // without reaching the register restore at the end.
                RecompOne.Runtime.Dispatch.Dispatcher.Call(c, m, c.V0);
                return;
                L_0x8010BAF0:
                c.A0 = c.S3;
                c.A1 = c.S3;
                c.A2 = 0x0u;
                c.A3 = 0x34u;
                c.RA = 0x8010BB78u;
                func_8010A228(c, m);
                c.A0 = c.S3;
                c.A3 = 0x1770u;
                c.A1 = 0x800B0000u;
                c.A1 = c.A1 - 0x2CD0u;
                c.V1 = c.S3 + 0x1u;
                c.V0 = c.V1 << 3;
                c.V0 = c.V0 - c.V1;
                c.V0 = c.V0 << 2;
                c.V0 = c.V0 - c.V1;
                c.V1 = c.V0 << 4;
                c.V1 = c.V1 - c.V0;
                c.V1 = c.V1 << 2;
                c.V1 = c.V1 + c.A1;
                // Record halfwords at 0x8 and 0xC, sign-extended, become A1 and A2 for
                // func_8005E630; A3 and the six stack slots from SP+0x10 take 6000, then 6000,
                // 255, 200, 64, 0x34 and -50.
                c.A1 = (uint)(short)(ReadU16(m, ((uint)(c.V1 + 0x8u))));
                c.A2 = (uint)(short)(ReadU16(m, ((uint)(c.V1 + 0xCu))));
                c.V0 = c.A3;
                WriteU32(m, c.SP + 0x10u, c.V0);
                c.V0 = 0xFFu;
                WriteU32(m, c.SP + 0x14u, c.V0);
                c.V0 = 0xC8u;
                WriteU32(m, c.SP + 0x18u, c.V0);
                c.V0 = 0x40u;
                WriteU32(m, c.SP + 0x1Cu, c.V0);
                c.V0 = 0x34u;
                WriteU32(m, c.SP + 0x20u, c.V0);
                c.V0 = 0xFFFFFFCEu;
                WriteU32(m, c.SP + 0x24u, c.V0);
                c.RA = 0x8010BBE8u;
                func_8005E630(c, m);
                c.V0 = 0x800B0000u;
                // This block skips the shared func_8010A228 call and resumes at the second test
                // with V0 already 0x800B0000.
                goto L_0x8010BC18;
                L_0x8010BB70:
                c.A0 = c.S3;
                c.A1 = c.S3;
                c.A2 = 0x1u;
                c.A3 = 0x31u;
                goto L_0x8010BBE8;
                L_0x8010BB90:
                c.A0 = c.S3;
                c.A1 = c.S3;
                c.A2 = 0x2u;
                c.A3 = 0x30u;
                goto L_0x8010BBE8;
                L_0x8010BBB0:
                c.A0 = c.S3;
                c.A1 = c.S3;
                c.A2 = 0x3u;
                c.A3 = 0x2Fu;
                goto L_0x8010BBE8;
                L_0x8010BBD0:
                c.A0 = c.S3;
                c.A1 = c.S3;
                c.A2 = 0x4u;
                c.A3 = 0x2Eu;
                L_0x8010BBE8:
                c.RA = 0x8010BC44u;
                func_8010A228(c, m);
            }
            c.V0 = 0x800B0000u;
            L_0x8010BC18:
            c.A1 = c.V0 - 0x2CD0u;
            c.V1 = c.S3 + 0x1u;
            c.V0 = c.V1 << 3;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.V1;
            c.V1 = c.V0 << 4;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.A0 = c.V1 + c.A1;
            c.V1 = ReadU32(m, ((uint)(c.A0 + 0x34u)));
            c.V0 = 0x243u;
            // Second test: word 0x34 still 0x243 and word 0x30 exactly 0xC, both read fresh after
            // any call above.
            if (c.V1 != c.V0)
            {
                c.V0 = 0xCu;
            }
            else
            {
                c.V0 = 0xCu;
                c.V1 = ReadU32(m, ((uint)(c.A0 + 0x30u)));
                if (c.V1 != c.V0)
                {
                    c.V0 = c.S3 << 3;
                }
                else
                {
                    c.V0 = c.S3 << 3;
                    c.V0 = c.V0 - c.S3;
                    c.V0 = c.V0 << 2;
                    c.V0 = c.V0 - c.S3;
                    c.A0 = c.V0 << 4;
                    c.A0 = c.A0 - c.V0;
                    c.A0 = c.A0 << 2;
                    // s*1620 + 0x800AD330 + 0x654 addresses the same record as (s+1)*1620 +
                    // 0x800AD330.
                    c.V0 = c.A1 + 0x654u;
                    c.A0 = c.A0 + c.V0;
                    // SP+0x28 is the buffer passed to func_8007FB10 as A1; the loops read its
                    // halfwords at offsets 8 and 0xC from SP+0x30 and SP+0x34.
                    c.A1 = c.SP + 0x28u;
                    c.A3 = 0x0u;
                    c.S2 = c.A3;
                    c.V1 = 0x800D0000u;
                    c.V1 = c.V1 + 0x61F0u;
                    c.V0 = c.S3 << 2;
                    c.V0 = c.V0 + c.S3;
                    c.V0 = c.V0 << 4;
                    c.V0 = c.V0 + c.V1;
                    // A2 is the row word at 0xC here; the second pass uses the word at 0x18.
                    c.A2 = ReadU32(m, ((uint)(c.V0 + 0xCu)));
                    // S4 holds 100, written on each pass to the entry's halfwords at 0x26, 0x28
                    // and 0x2A.
                    c.S4 = 0x64u;
                    WriteU32(m, c.SP + 0x10u, 0x0u);
                    WriteU32(m, c.SP + 0x14u, 0x0u);
                    c.RA = 0x8010BCE8u;
                    func_8007FB10(c, m);
                    c.V0 = 0x800B0000u;
                    // S5 keeps the entry table base so each pass only adds index*64.
                    c.S5 = c.V0 - 0xD18u;
                    // Runs exactly five times: S2 starts at 0 and the break fires once it reaches
                    // 5.
                    while (true)
                    {
                        c.RA = 0x8010BCF8u;
                        func_8003246C(c, m);
                        // Three func_8003246C results are reduced: (v&0x7F)-0x40 gives -64..63 for
                        // A3 and the last stack argument, and -(v&7) gives 0..-7 for the first
                        // stack argument.
                        c.S1 = c.V0 & 0x7Fu;
                        c.S1 = c.S1 - 0x40u;
                        c.RA = 0x8010BD04u;
                        func_8003246C(c, m);
                        c.S0 = c.V0 & 0x7u;
                        c.S0 = 0u - c.S0;
                        c.RA = 0x8010BD10u;
                        func_8003246C(c, m);
                        c.A1 = 0x0u;
                        c.A3 = c.S1;
                        c.V0 = c.V0 & 0x7Fu;
                        // A0 and A2 are the buffer halfwords, sign-extended; A1 is 0.
                        c.A0 = (uint)(short)(ReadU16(m, ((uint)(c.SP + 0x30u))));
                        c.A2 = (uint)(short)(ReadU16(m, ((uint)(c.SP + 0x34u))));
                        c.V0 = c.V0 - 0x40u;
                        WriteU32(m, c.SP + 0x10u, c.S0);
                        WriteU32(m, c.SP + 0x14u, c.V0);
                        c.RA = 0x8010BD34u;
                        func_8004431C(c, m);
                        c.V0 = 0x800B0000u;
                        // The entry index is read on every pass; 0xFFFFFFFF skips the three
                        // writes.
                        c.V1 = ReadU32(m, ((uint)(c.V0 - 0x4E58u)));
                        c.V0 = uint.MaxValue;
                        if (c.V1 == c.V0)
                        {
                            c.V0 = c.V1 << 6;
                        }
                        else
                        {
                            c.V0 = c.V1 << 6;
                            c.V0 = c.V0 + c.S5;
                            WriteU16(m, c.V0 + 0x26u, (ushort)c.S4);
                            WriteU16(m, c.V0 + 0x28u, (ushort)c.S4);
                            WriteU16(m, c.V0 + 0x2Au, (ushort)c.S4);
                        }
                        c.S2 = c.S2 + 0x1u;
                        c.V0 = (uint)(((int)c.S2 < 0x5) ? 1 : 0);
                        if (c.V0 == 0u)
                        {
                            break;
                        }
                        c.V0 = c.S3 << 3;
                    }
                    // The second five-pass run matches the first, but uses row word 0x18 and forms
                    // the record address from 0x800AD984 + s*1620.
                    c.V0 = c.S3 << 3;
                    c.V0 = c.V0 - c.S3;
                    c.V0 = c.V0 << 2;
                    c.V0 = c.V0 - c.S3;
                    c.V1 = c.V0 << 4;
                    c.V1 = c.V1 - c.V0;
                    c.V1 = c.V1 << 2;
                    c.A0 = 0x800B0000u;
                    c.A0 = c.A0 - 0x267Cu;
                    c.A0 = c.V1 + c.A0;
                    c.A1 = c.SP + 0x28u;
                    c.A3 = 0x0u;
                    c.S2 = c.A3;
                    c.V1 = 0x800D0000u;
                    c.V1 = c.V1 + 0x61F0u;
                    c.V0 = c.S3 << 2;
                    c.V0 = c.V0 + c.S3;
                    c.V0 = c.V0 << 4;
                    c.V0 = c.V0 + c.V1;
                    c.A2 = ReadU32(m, ((uint)(c.V0 + 0x18u)));
                    // S3 can be overwritten with 100 since the index is no longer needed; the
                    // caller's S3 comes back from SP+0x74 at the exit.
                    c.S3 = 0x64u;
                    WriteU32(m, c.SP + 0x10u, 0x0u);
                    WriteU32(m, c.SP + 0x14u, 0x0u);
                    c.RA = 0x8010BDC4u;
                    func_8007FB10(c, m);
                    c.V0 = 0x800B0000u;
                    c.S4 = c.V0 - 0xD18u;
                    // The do-while runs the body five times, with S2 going from 0 to 4.
                    do
                    {
                        c.RA = 0x8010BDD4u;
                        func_8003246C(c, m);
                        c.S1 = c.V0 & 0x7Fu;
                        c.S1 = c.S1 - 0x40u;
                        c.RA = 0x8010BDE0u;
                        func_8003246C(c, m);
                        c.S0 = c.V0 & 0x7u;
                        c.S0 = 0u - c.S0;
                        c.RA = 0x8010BDECu;
                        func_8003246C(c, m);
                        c.A1 = 0x0u;
                        c.A3 = c.S1;
                        c.V0 = c.V0 & 0x7Fu;
                        c.A0 = (uint)(short)(ReadU16(m, ((uint)(c.SP + 0x30u))));
                        c.A2 = (uint)(short)(ReadU16(m, ((uint)(c.SP + 0x34u))));
                        c.V0 = c.V0 - 0x40u;
                        WriteU32(m, c.SP + 0x10u, c.S0);
                        WriteU32(m, c.SP + 0x14u, c.V0);
                        c.RA = 0x8010BE10u;
                        func_8004431C(c, m);
                        c.V0 = 0x800B0000u;
                        c.V1 = ReadU32(m, ((uint)(c.V0 - 0x4E58u)));
                        c.V0 = uint.MaxValue;
                        if (c.V1 == c.V0)
                        {
                            c.V0 = c.V1 << 6;
                        }
                        else
                        {
                            c.V0 = c.V1 << 6;
                            c.V0 = c.V0 + c.S4;
                            WriteU16(m, c.V0 + 0x26u, (ushort)c.S3);
                            WriteU16(m, c.V0 + 0x28u, (ushort)c.S3);
                            WriteU16(m, c.V0 + 0x2Au, (ushort)c.S3);
                        }
                        c.S2 = c.S2 + 0x1u;
                        c.V0 = (uint)(((int)c.S2 < 0x5) ? 1 : 0);
                    } while (c.V0 != 0u);
                }
            }
        }
        // Restores RA and S0–S5 and releases the 0x88-byte frame.
        c.RA = ReadU32(m, ((uint)(c.SP + 0x80u)));
        c.S5 = ReadU32(m, ((uint)(c.SP + 0x7Cu)));
        c.S4 = ReadU32(m, ((uint)(c.SP + 0x78u)));
        c.S3 = ReadU32(m, ((uint)(c.SP + 0x74u)));
        c.S2 = ReadU32(m, ((uint)(c.SP + 0x70u)));
        c.S1 = ReadU32(m, ((uint)(c.SP + 0x6Cu)));
        c.S0 = ReadU32(m, ((uint)(c.SP + 0x68u)));
        c.SP = c.SP + 0x88u;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8010BE68(CpuContext c, IMemory m)
    {
        // The 112 matches the 0x70 released at the exit; RA and S0–S3 are saved at SP+0x58 through
        // SP+0x68.
        Prologue(c, 0x8010BE68u, 112);
        WriteU32(m, c.SP + 0x5Cu, c.S1);
        c.S1 = c.A0;
        c.A0 = 0x800B0000u;
        c.A0 = c.A0 - 0x2CD0u;
        c.V0 = c.S1 + 0x1u;
        c.V1 = c.V0 << 3;
        c.V1 = c.V1 - c.V0;
        c.V1 = c.V1 << 2;
        c.V1 = c.V1 - c.V0;
        c.V0 = c.V1 << 4;
        c.V0 = c.V0 - c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 + c.A0;
        WriteU32(m, c.SP + 0x68u, c.RA);
        WriteU32(m, c.SP + 0x64u, c.S3);
        WriteU32(m, c.SP + 0x60u, c.S2);
        WriteU32(m, c.SP + 0x58u, c.S0);
        // The bit test from func_8010B8C0, low 12 bits of record halfword 0x10 minus 0x800, sets
        // the offset S3 and sign S2: above 0x800 gives 50 and 1, below gives -50 and -1.
        c.V0 = (uint)(ushort)(ReadU16(m, ((uint)(c.V0 + 0x10u))));
        c.V0 = c.V0 & 0xFFFu;
        c.V0 = c.V0 - 0x800u;
        if ((int)c.V0 > 0)
        {
            c.S3 = 0x32u;
            c.S2 = 0x1u;
        }
        else
        {
            if ((int)c.V0 >= 0)
            {
                c.V0 = c.S1 << 3;
                goto L_0x8010BED4;
            }
            c.V0 = c.S1 << 3;
            c.S3 = 0xFFFFFFCEu;
            c.S2 = 0xFFFFFFFFu;
        }
        c.V0 = c.S1 << 3;
        L_0x8010BED4:
        c.V0 = c.V0 - c.S1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.S1;
        c.A0 = c.V0 << 4;
        c.A0 = c.A0 - c.V0;
        c.A0 = c.A0 << 2;
        // S0 = 0x800AD984, so s*1620 + S0 is the record for index s; S0 survives the call because
        // o32 callees preserve S0–S7.
        c.S0 = 0x800B0000u;
        c.S0 = c.S0 - 0x267Cu;
        c.A0 = c.A0 + c.S0;
        // Buffer at SP+0x18; its halfwords at offsets 8 and 0xC are read later from SP+0x20 and
        // SP+0x24.
        c.A1 = c.SP + 0x18u;
        c.V1 = 0x800D0000u;
        c.V1 = c.V1 + 0x61F0u;
        c.V0 = c.S1 << 2;
        c.V0 = c.V0 + c.S1;
        c.V0 = c.V0 << 4;
        c.V0 = c.V0 + c.V1;
        WriteU32(m, c.SP + 0x10u, 0x0u);
        WriteU32(m, c.SP + 0x14u, 0x0u);
        // The third argument is the row word at 0x1C; A3 and both stack arguments are 0.
        c.A2 = ReadU32(m, ((uint)(c.V0 + 0x1Cu)));
        c.A3 = 0x0u;
        c.RA = 0x8010BF3Cu;
        func_8007FB10(c, m);
        // Moves S0 back by 0x654 to 0x800AD330 so that (s+1)*1620 lands on the same record.
        c.S0 = c.S0 - 0x654u;
        c.V1 = c.S1 + 0x1u;
        c.V0 = c.V1 << 3;
        c.V0 = c.V0 - c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.V1;
        c.V1 = c.V0 << 4;
        c.V1 = c.V1 - c.V0;
        c.V1 = c.V1 << 2;
        c.A0 = c.V1 + c.S0;
        c.V1 = ReadU32(m, ((uint)(c.A0 + 0x34u)));
        c.V0 = 0x227u;
        // First condition: word 0x34 is 0x227 and word 0x30 is 3 through 10, checked as (x-3) < 8
        // unsigned.
        if (c.V1 == c.V0)
        {
            c.V0 = ReadU32(m, ((uint)(c.A0 + 0x30u)));
            c.V0 = c.V0 - 0x3u;
            c.V0 = (uint)((c.V0 < 0x8u) ? 1 : 0);
            if (c.V0 == 0u)
            {
                // Out-of-range values jump past the call with A0 already 0x800B0000 for the next
                // address.
                c.A0 = 0x800B0000u;
                goto L_0x8010BF64;
            }
            c.A0 = 0x800B0000u;
            c.RA = 0x8010BF94u;
            func_8003246C(c, m);
            c.A1 = 0xFFFFFFCEu;
            c.A3 = c.S2;
            // func_8005E164 gets A0 = buffer halfword at 8 plus S3, A1 = -50, A2 = buffer halfword
            // at 0xC plus (v&0x3F)-0x20, a spread of -32..31, and A3 = S2; a halfword of 100 with
            // v&0x3F = 10 gives A2 = 78.
            c.V0 = c.V0 & 0x3Fu;
            c.A0 = (uint)(short)(ReadU16(m, ((uint)(c.SP + 0x20u))));
            c.A2 = (uint)(short)(ReadU16(m, ((uint)(c.SP + 0x24u))));
            c.A0 = c.A0 + c.S3;
            c.A2 = c.A2 + c.V0;
            c.A2 = c.A2 - 0x20u;
            c.RA = 0x8010BFB8u;
            func_8005E164(c, m);
        }
        c.A0 = 0x800B0000u;
        L_0x8010BF64:
        c.A0 = c.A0 - 0x2CD0u;
        c.V1 = c.S1 + 0x1u;
        c.V0 = c.V1 << 3;
        c.V0 = c.V0 - c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.V1;
        c.V1 = c.V0 << 4;
        c.V1 = c.V1 - c.V0;
        c.V1 = c.V1 << 2;
        c.A0 = c.V1 + c.A0;
        // Second condition, tested whatever the first did: word 0x34 is 0x27C and word 0x30 is
        // 0x1E through 0x2A, checked as (x-0x1E) < 0xD unsigned.
        c.V1 = ReadU32(m, ((uint)(c.A0 + 0x34u)));
        c.V0 = 0x27Cu;
        if (c.V1 == c.V0)
        {
            c.V0 = ReadU32(m, ((uint)(c.A0 + 0x30u)));
            c.V0 = c.V0 - 0x1Eu;
            c.V0 = (uint)((c.V0 < 0xDu) ? 1 : 0);
            if (c.V0 != 0u)
            {
                // Same call as under the first condition, with a new func_8003246C result.
                c.RA = 0x8010C014u;
                func_8003246C(c, m);
                c.A1 = 0xFFFFFFCEu;
                c.A3 = c.S2;
                c.V0 = c.V0 & 0x3Fu;
                c.A0 = (uint)(short)(ReadU16(m, ((uint)(c.SP + 0x20u))));
                c.A2 = (uint)(short)(ReadU16(m, ((uint)(c.SP + 0x24u))));
                c.A0 = c.A0 + c.S3;
                c.A2 = c.A2 + c.V0;
                c.A2 = c.A2 - 0x20u;
                c.RA = 0x8010C038u;
                func_8005E164(c, m);
            }
        }
        // Restores RA and S0–S3 and releases the 0x70-byte frame.
        c.RA = ReadU32(m, ((uint)(c.SP + 0x68u)));
        c.S3 = ReadU32(m, ((uint)(c.SP + 0x64u)));
        c.S2 = ReadU32(m, ((uint)(c.SP + 0x60u)));
        c.S1 = ReadU32(m, ((uint)(c.SP + 0x5Cu)));
        c.S0 = ReadU32(m, ((uint)(c.SP + 0x58u)));
        c.SP = c.SP + 0x70u;
    }
}
