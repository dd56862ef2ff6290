/*
 * These routines share one CpuContext register set and one IMemory: arguments arrive in A0–A3 and
 * results leave in V0. RA and any S registers a routine uses are spilled into a frame carved from
 * SP and reloaded before it returns. CdGetToc2 asks CdControlB for a pair of bounds and then for
 * one 4-byte entry per step, with the sync callback swapped out while it runs. func_80088244 fills
 * a 128-slot table of 44-byte records based at 0x801045A0 from a 0x800-byte buffer at 0x80105BA0,
 * and func_80088508 searches that table, so lookups are meaningful only after func_80088244 has
 * returned 1. Several paths pass extra values to func_8001F130 only when the word at 0x800A8A94
 * reaches a threshold, and StSetRing, CdInit and CdSearchFile just forward to library routines.
 */
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Diagnostics;
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Sdk;

namespace Recompiled
{
    public static partial class XMenMutantAcademy2
    {
        /// <summary>
        /// Forwards unchanged to LibCdStream.StSetRing with the same context and memory; no frame
        /// is built and CallRing is not entered here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void StSetRing(CpuContext c, IMemory m)
        {
            LibCdStream.StSetRing(c, m);
        }

        /// <summary>
        /// Moves the caller's A0 into A1 and sets A0 to 1 before calling CdGetToc2, so the caller's
        /// pointer becomes CdGetToc2's output buffer and CdGetToc2's V0 is returned untouched. RA
        /// is spilled to the 0x18-byte frame because the nested call overwrites it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CdGetToc(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80087B1Cu);
            c.SP = c.SP - 0x18u;
            m.WriteU32(c.SP + 0x00000010u, c.RA);
            c.A1 = c.A0;
            c.A0 = 0x00000001u;
            c.RA = 0x80087B30u;
            CdGetToc2(c, m);
            c.RA = m.ReadU32(c.SP + 0x00000010u);
            c.SP = c.SP + 0x18u;
        }

        /// <summary>
        /// Fills the buffer at A1 with 4-byte entries and returns in V0 the index of the last entry
        /// written, or 0 when any CdControlB request returns 0. The value CdSyncCallback(0) returns
        /// is kept in S6 and passed back to CdSyncCallback on both exits, so any added exit path
        /// must do the same before the register restore.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CdGetToc2(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80087B40u);
            c.SP = c.SP - 0x40u;
            m.WriteU32(c.SP + 0x00000030u, c.S4);
            c.S4 = c.A1;
            c.V0 = 0x00000001u;
            c.A0 = 0x00000000u;
            m.WriteU32(c.SP + 0x0000003Cu, c.RA);
            m.WriteU32(c.SP + 0x00000038u, c.S6);
            m.WriteU32(c.SP + 0x00000034u, c.S5);
            m.WriteU32(c.SP + 0x0000002Cu, c.S3);
            m.WriteU32(c.SP + 0x00000028u, c.S2);
            m.WriteU32(c.SP + 0x00000024u, c.S1);
            m.WriteU32(c.SP + 0x00000020u, c.S0);
            m.WriteU8(c.SP + 0x00000010u, (byte)(c.V0));
            c.RA = 0x80087B78u;
            CdSyncCallback(c, m);
            c.A0 = 0x00000013u;
            c.A1 = 0x00000000u;
            // SP+0x18 receives the results of every CdControlB request below; only the bytes at
            // +0x19 and +0x1A are read back.
            c.S1 = c.SP + 0x00000018u;
            c.A2 = c.S1;
            c.S6 = c.V0;
            c.RA = 0x80087B90u;
            CdControlB(c, m);
            if (c.V0 != 0x00000000u)
            {
                // Both result bytes are BCD and decode as high nibble times ten plus low nibble,
                // with times ten built as ((x<<2)+x)<<1; 0x12 gives 1*10+2 = 12. The first byte
                // becomes the loop start S0 and the second the inclusive end S3.
                c.A0 = (uint)(m.ReadU8(c.SP + 0x00000019u));
                c.A1 = (uint)(m.ReadU8(c.SP + 0x0000001Au));
                c.V1 = c.A0 >> 4;
                c.V0 = c.V1 << 2;
                c.V0 = c.V0 + c.V1;
                c.V0 = c.V0 << 1;
                c.A0 = c.A0 & 0x0000000Fu;
                c.S0 = c.V0 + c.A0;
                c.V0 = c.A1 >> 4;
                c.V1 = c.V0 << 2;
                c.V1 = c.V1 + c.V0;
                c.V1 = c.V1 << 1;
                c.A1 = c.A1 & 0x0000000Fu;
                c.V0 = 0x800B0000u;
                c.V0 = m.ReadU32(c.V0 + 0xFFFF8A94u);
                c.V0 = (((int)(c.V0)) < 0x00000002 ? 1u : 0u);
                // func_8001F130 receives 0x8009B000 and both decoded values only when the word at
                // 0x800A8A94 is 2 or more. Both branches compute S3 the same way, so the later
                // loop sees the same bounds either way.
                if (c.V0 != 0x00000000u)
                {
                    c.S3 = c.V1 + c.A1;
                }
                else
                {
                    c.S3 = c.V1 + c.A1;
                    c.A0 = 0x800A0000u;
                    c.A0 = c.A0 - 0x00005000u;
                    c.A1 = c.S0;
                    c.A2 = c.S3;
                    c.RA = 0x80087BF8u;
                    func_8001F130(c, m);
                }
                // The parameter byte at SP+0x10 is cleared so that this first 0x14 request is sent
                // with a zero argument; its result fills entry 0 of the output buffer.
                m.WriteU8(c.SP + 0x00000010u, (byte)(0x00000000u));
                c.A0 = 0x00000014u;
                c.A1 = c.SP + 0x00000010u;
                c.A2 = c.S1;
                c.RA = 0x80087C0Cu;
                CdControlB(c, m);
                if (c.V0 != 0x00000000u)
                {
                    c.V0 = (uint)(m.ReadU8(c.SP + 0x00000019u));
                    // Entry layout: bytes 0 and 1 copy result bytes +0x19 and +0x1A as they
                    // arrived (still BCD), byte 2 is cleared and byte 3 is left as it was.
                    m.WriteU8(c.S4 + 0x00000000u, (byte)(c.V0));
                    c.V0 = (uint)(m.ReadU8(c.SP + 0x0000001Au));
                    m.WriteU8(c.S4 + 0x00000002u, (byte)(0x00000000u));
                    m.WriteU8(c.S4 + 0x00000001u, (byte)(c.V0));
                    // S2 counts the entries written and starts at 1 for entry 0. When the end S3
                    // is below the start S0 the loop is skipped and the routine returns 0.
                    c.V0 = (((int)(c.S3)) < ((int)(c.S0))) ? 1u : 0u;
                    if (c.V0 != 0x00000000u)
                    {
                        c.S2 = 0x00000001u;
                    }
                    else
                    {
                        c.S2 = 0x00000001u;
                        // S5 = 0x66666667 acts as a reciprocal for dividing S0 by ten. The high
                        // word of the signed product, shifted right by 2 and then reduced by the
                        // sign bit, is the quotient.
                        c.S5 = 0x66660000u;
                        c.S5 = c.S5 | 0x00006667u;
                        c.S1 = c.S4 + 0x00000004u;
                        while (true)
                        {
                            // Each pass encodes S0 back to BCD for the parameter byte: quotient q
                            // and remainder r give (q<<4)+r. For S0 = 23, q = 2 and r = 23-20 = 3,
                            // so the byte is 0x23.
                            long product = ((long)((int)(c.S0))) * ((long)((int)(c.S5)));
                            c.LO = (uint)(product);
                            c.HI = (uint)(product >> 32);
                            c.A0 = 0x00000014u;
                            c.A1 = c.SP + 0x00000010u;
                            c.A2 = c.SP + 0x00000018u;
                            c.V0 = (uint)(((int)(c.S0)) >> 31);
                            c.T0 = c.HI;
                            c.V1 = (uint)(((int)(c.T0)) >> 2);
                            c.V1 = c.V1 - c.V0;
                            c.A3 = c.V1 << 4;
                            c.V0 = c.V1 << 2;
                            c.V0 = c.V0 + c.V1;
                            c.V0 = c.V0 << 1;
                            c.V0 = c.S0 - c.V0;
                            c.A3 = c.A3 + c.V0;
                            m.WriteU8(c.SP + 0x00000010u, (byte)(c.A3));
                            c.RA = 0x80087C84u;
                            CdControlB(c, m);
                            // A failed request abandons the partly filled buffer and takes the
                            // shared failure exit, which returns 0 no matter how many entries were
                            // already stored.
                            if (c.V0 == 0x00000000u)
                            {
                                c.S2 = c.S2 + 0x00000001u;
                                goto L_fail;
                            }
                            c.S2 = c.S2 + 0x00000001u;
                            c.V0 = (uint)(m.ReadU8(c.SP + 0x00000019u));
                            m.WriteU8(c.S1 + 0x00000000u, (byte)(c.V0));
                            c.V0 = (uint)(m.ReadU8(c.SP + 0x0000001Au));
                            // S0 advances only after a successful request, and the loop ends once
                            // S0 passes S3, so S3 itself is requested. With S0 = 1 and S3 = 3,
                            // three passes run, entries 1 to 3 are written and S2 ends at 4.
                            c.S0 = c.S0 + 0x00000001u;
                            m.WriteU8(c.S1 + 0x00000002u, (byte)(0x00000000u));
                            m.WriteU8(c.S1 + 0x00000001u, (byte)(c.V0));
                            c.V0 = (((int)(c.S3)) < ((int)(c.S0))) ? 1u : 0u;
                            if (c.V0 != 0x00000000u)
                            {
                                break;
                            }
                            c.S1 = c.S1 + 0x00000004u;
                        }
                        c.S1 = c.S1 + 0x00000004u;
                    }
                    // S1 = S2 - 1 becomes the return value, the index of the last entry; in the
                    // example above it is 3.
                    c.V0 = 0x800B0000u;
                    c.V0 = m.ReadU32(c.V0 + 0xFFFF8A94u);
                    c.V0 = (((int)(c.V0)) < 0x00000002 ? 1u : 0u);
                    if (c.V0 != 0x00000000u)
                    {
                        c.S1 = c.S2 - 0x00000001u;
                    }
                    else
                    {
                        c.S1 = c.S2 - 0x00000001u;
                        // S1 cannot be negative here because S2 is at least 1. So at threshold 2
                        // or more this loop always runs, passing 0x8009B010 and bytes 0 and 1 of
                        // each of the S1+1 entries to func_8001F130.
                        if ((int)(c.S1) < 0)
                        {
                            c.S2 = 0x00000000u;
                        }
                        else
                        {
                            c.S2 = 0x00000000u;
                            c.S0 = c.S4;
                            do
                            {
                                c.A0 = 0x800A0000u;
                                c.A0 = c.A0 - 0x00004FF0u;
                                c.A1 = (uint)(m.ReadU8(c.S0 + 0x00000000u));
                                c.A2 = (uint)(m.ReadU8(c.S0 + 0x00000001u));
                                c.S0 = c.S0 + 0x00000004u;
                                c.S2 = c.S2 + 0x00000001u;
                                c.RA = 0x80087CF4u;
                                func_8001F130(c, m);
                                c.V0 = (((int)(c.S1)) < ((int)(c.S2))) ? 1u : 0u;
                            } while (c.V0 == 0x00000000u);
                        }
                    }
                    // The saved callback is reinstalled before returning. The result is copied
                    // into V0 only after this call because CdSyncCallback overwrites V0.
                    c.A0 = c.S6;
                    c.RA = 0x80087D08u;
                    CdSyncCallback(c, m);
                    c.V0 = c.S1;
                    goto L_done;
                }
            }
            // Failure exit, reached when the 0x13 request or any 0x14 request returns 0. Unlike
            // the other checks, this one calls func_8001F130 with 0x8009B02C for any nonzero word
            // at 0x800A8A94, negative values included.
            L_fail:
            c.V0 = 0x800B0000u;
            c.V0 = m.ReadU32(c.V0 + 0xFFFF8A94u);
            if (c.V0 != 0x00000000u)
            {
                c.A0 = 0x800A0000u;
                c.A0 = c.A0 - 0x00004FD4u;
                c.RA = 0x80087D30u;
                func_8001F130(c, m);
            }
            c.A0 = c.S6;
            c.RA = 0x80087D38u;
            CdSyncCallback(c, m);
            c.V0 = 0x00000000u;
            // Shared epilogue: RA and every S register saved in the prologue are reloaded from the
            // 0x40-byte frame, and V0 is left as each path set it.
            L_done:
            c.RA = m.ReadU32(c.SP + 0x0000003Cu);
            c.S6 = m.ReadU32(c.SP + 0x00000038u);
            c.S5 = m.ReadU32(c.SP + 0x00000034u);
            c.S4 = m.ReadU32(c.SP + 0x00000030u);
            c.S3 = m.ReadU32(c.SP + 0x0000002Cu);
            c.S2 = m.ReadU32(c.SP + 0x00000028u);
            c.S1 = m.ReadU32(c.SP + 0x00000024u);
            c.S0 = m.ReadU32(c.SP + 0x00000020u);
            c.SP = c.SP + 0x40u;
        }

        /// <summary>
        /// Forwards unchanged to LibCd.CdInit.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CdInit(CpuContext c, IMemory m)
        {
            LibCd.CdInit(c, m);
        }

        /// <summary>
        /// Returns 1 in V0 only when CD_init returns 0 and CD_initvol then also returns 0; a
        /// nonzero CD_init result skips CD_initvol and yields 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80087DFC(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80087DFCu);
            c.SP = c.SP - 0x18u;
            m.WriteU32(c.SP + 0x00000010u, c.RA);
            c.RA = 0x80087E0Cu;
            CD_init(c, m);
            if (c.V0 == 0x00000000u)
            {
                c.RA = 0x80087E1Cu;
                CD_initvol(c, m);
                // The unsigned test V0 < 1 maps 0 to 1 and every other value to 0.
                c.V0 = (c.V0 < 0x00000001u ? 1u : 0u);
            }
            else
            {
                c.V0 = 0x00000000u;
            }
            c.RA = m.ReadU32(c.SP + 0x00000010u);
            c.SP = c.SP + 0x18u;
        }

        /// <summary>
        /// Each of the three ptr_ routines calls DeliverEvent with A0 = 0xF0000003 and differs only
        /// in A1; this one passes 0x20.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_80087E38(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80087E38u);
            c.SP = c.SP - 0x18u;
            m.WriteU32(c.SP + 0x00000010u, c.RA);
            c.A0 = 0xF0000003u;
            c.A1 = 0x00000020u;
            c.RA = 0x80087E50u;
            DeliverEvent(c, m);
            c.RA = m.ReadU32(c.SP + 0x00000010u);
            c.SP = c.SP + 0x18u;
        }

        /// <summary>
        /// Passes A1 = 0x40; ptr_80087E88 below sends the same A0 and A1 and differs only in its
        /// CallRing address and return address.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_80087E60(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80087E60u);
            c.SP = c.SP - 0x18u;
            m.WriteU32(c.SP + 0x00000010u, c.RA);
            c.A0 = 0xF0000003u;
            c.A1 = 0x00000040u;
            c.RA = 0x80087E78u;
            DeliverEvent(c, m);
            c.RA = m.ReadU32(c.SP + 0x00000010u);
            c.SP = c.SP + 0x18u;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_80087E88(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80087E88u);
            c.SP = c.SP - 0x18u;
            m.WriteU32(c.SP + 0x00000010u, c.RA);
            c.A0 = 0xF0000003u;
            c.A1 = 0x00000040u;
            c.RA = 0x80087EA0u;
            DeliverEvent(c, m);
            c.RA = m.ReadU32(c.SP + 0x00000010u);
            c.SP = c.SP + 0x18u;
        }

        /// <summary>
        /// Builds no frame and saves no registers: it loads T2 = 0xB0 and T1 = 7 and hands control
        /// to Dispatcher.Call with T2, leaving A0 and A1 exactly as the caller set them.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void DeliverEvent(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80087EBCu);
            c.T2 = 0x000000B0u;
            c.T1 = 0x00000007u;
            Dispatcher.Call(c, m, c.T2);
        }

        /// <summary>
        /// Reads three BCD bytes at A0, decodes each as high nibble times ten plus low nibble into
        /// d0, d1 and d2, and returns 75*(60*d0 + d1) + d2 - 150 in V0. The multiplies are done
        /// with shifts: 60x as ((x&lt;&lt;4)-x)&lt;&lt;2, and 75y as (((y&lt;&lt;2)+y)&lt;&lt;4)
        /// minus ((y&lt;&lt;2)+y). For bytes 0x01, 0x23, 0x45: 60+23 = 83, 83*75 = 6225, plus 45 is
        /// 6270, minus 150 is 6120. Bytes 0x00, 0x02, 0x00 give 0, and smaller inputs wrap as
        /// unsigned.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80087ECC(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80087ECCu);
            c.V1 = (uint)(m.ReadU8(c.A0 + 0x00000000u));
            c.A2 = (uint)(m.ReadU8(c.A0 + 0x00000001u));
            c.A1 = c.V1 >> 4;
            c.V0 = c.A1 << 2;
            c.V0 = c.V0 + c.A1;
            c.V0 = c.V0 << 1;
            c.V1 = c.V1 & 0x0000000Fu;
            c.V0 = c.V0 + c.V1;
            c.A1 = c.V0 << 4;
            c.A1 = c.A1 - c.V0;
            c.A1 = c.A1 << 2;
            c.V1 = c.A2 >> 4;
            c.V0 = c.V1 << 2;
            c.V0 = c.V0 + c.V1;
            c.V0 = c.V0 << 1;
            c.A2 = c.A2 & 0x0000000Fu;
            c.V0 = c.V0 + c.A2;
            c.A1 = c.A1 + c.V0;
            c.V1 = c.A1 << 2;
            c.V1 = c.V1 + c.A1;
            c.V0 = c.V1 << 4;
            c.A1 = (uint)(m.ReadU8(c.A0 + 0x00000002u));
            c.V0 = c.V0 - c.V1;
            // A0 is reused as scratch once the third byte has been read, so the input pointer is
            // lost from this point on.
            c.A0 = c.A1 >> 4;
            c.V1 = c.A0 << 2;
            c.V1 = c.V1 + c.A0;
            c.V1 = c.V1 << 1;
            c.A1 = c.A1 & 0x0000000Fu;
            c.V1 = c.V1 + c.A1;
            c.V0 = c.V0 + c.V1;
            c.V0 = c.V0 - 0x00000096u;
        }

        /// <summary>
        /// Forwards unchanged to LibCd.CdSearchFile.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CdSearchFile(CpuContext c, IMemory m)
        {
            LibCd.CdSearchFile(c, m);
        }

        /// <summary>
        /// Passes A0 and A1 to strncmp with a 12-byte limit and returns 1 when strncmp returns 0,
        /// otherwise 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80088224(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80088224u);
            c.SP = c.SP - 0x18u;
            m.WriteU32(c.SP + 0x00000010u, c.RA);
            c.A2 = 0x0000000Cu;
            c.RA = 0x80088234u;
            strncmp(c, m);
            c.RA = m.ReadU32(c.SP + 0x00000010u);
            c.V0 = (c.V0 < 0x00000001u ? 1u : 0u);
            c.SP = c.SP + 0x18u;
        }

        /// <summary>
        /// Fills the table at 0x801045A0 from the 0x800-byte buffer at 0x80105BA0 and returns 1. It
        /// returns 0 when either func_80088848 call does not return 1, or when the five bytes at
        /// buffer+1 differ from the string at 0x8009B118. The second call takes as A1 the word
        /// stored at buffer+0x8C and reuses the same buffer, so the records parsed afterwards are
        /// whatever that second call leaves there.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80088244(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80088244u);
            c.SP = c.SP - 0x40u;
            c.A0 = 0x00000001u;
            c.A1 = 0x00000010u;
            m.WriteU32(c.SP + 0x00000020u, c.S0);
            c.S0 = 0x80100000u;
            c.S0 = c.S0 + 0x00005BA0u;
            c.A2 = c.S0;
            m.WriteU32(c.SP + 0x0000003Cu, c.RA);
            m.WriteU32(c.SP + 0x00000038u, c.S6);
            m.WriteU32(c.SP + 0x00000034u, c.S5);
            m.WriteU32(c.SP + 0x00000030u, c.S4);
            m.WriteU32(c.SP + 0x0000002Cu, c.S3);
            m.WriteU32(c.SP + 0x00000028u, c.S2);
            m.WriteU32(c.SP + 0x00000024u, c.S1);
            c.RA = 0x80088280u;
            // func_80088848 gets A0 = 1, A1 = 0x10 and A2 = buffer. Its result is kept in S1, and
            // only the value 1 lets the routine continue.
            func_80088848(c, m);
            c.S1 = c.V0;
            c.V0 = 0x00000001u;
            if (c.S1 == c.V0)
            {
                c.A0 = c.S0 + 0x00000001u;
            }
            else
            {
                c.A0 = c.S0 + 0x00000001u;
                c.V0 = 0x800B0000u;
                c.V0 = m.ReadU32(c.V0 + 0xFFFF8A94u);
                // Here and on the next two failure paths, func_8001F130 is called only when the
                // word at 0x800A8A94 is above zero, a lower threshold than the 2 used for the
                // progress calls.
                if ((int)(c.V0) <= 0)
                {
                    c.V0 = 0x00000000u;
                    goto L_done;
                }
                c.V0 = 0x00000000u;
                c.A0 = 0x800A0000u;
                c.A0 = c.A0 - 0x00004F14u;
                c.RA = 0x800882B0u;
                func_8001F130(c, m);
                c.V0 = 0x00000000u;
                goto L_done;
            }
            // Both branches above leave A0 = buffer+1 as the first strncmp argument.
            c.A1 = 0x800A0000u;
            c.A1 = c.A1 - 0x00004EE8u;
            c.A2 = 0x00000005u;
            c.RA = 0x800882C8u;
            strncmp(c, m);
            if (c.V0 != 0x00000000u)
            {
                c.V0 = 0x800B0000u;
                c.V0 = m.ReadU32(c.V0 + 0xFFFF8A94u);
                if ((int)(c.V0) <= 0)
                {
                    c.V0 = 0x00000000u;
                }
                else
                {
                    c.V0 = 0x00000000u;
                    c.A0 = 0x800A0000u;
                    c.A0 = c.A0 - 0x00004EE0u;
                    c.RA = 0x800882F0u;
                    func_8001F130(c, m);
                    c.V0 = 0x00000000u;
                }
            }
            else
            {
                // The word at buffer+0x8C may be unaligned, so it is read with a left/right pair
                // covering +0x8C to +0x8F and stored the same way into SP+0x18, then reloaded as
                // an aligned word.
                c.V0 = m.ReadWordLeft(c.V0, c.S0 + 0x0000008Fu);
                c.V0 = m.ReadWordRight(c.V0, c.S0 + 0x0000008Cu);
                m.WriteWordLeft(c.SP + 0x0000001Bu, c.V0);
                m.WriteWordRight(c.SP + 0x00000018u, c.V0);
                c.A0 = 0x00000001u;
                c.A1 = m.ReadU32(c.SP + 0x00000018u);
                c.A2 = c.S0;
                c.RA = 0x8008831Cu;
                func_80088848(c, m);
                // S1 still holds 1, so only that result is accepted again. On a mismatch,
                // func_8001F130 gets 0x8009B150 and, in A1, the word taken from +0x8C.
                if (c.V0 != c.S1)
                {
                    c.V0 = 0x800B0000u;
                    c.V0 = m.ReadU32(c.V0 + 0xFFFF8A94u);
                    if ((int)(c.V0) <= 0)
                    {
                        c.V0 = 0x00000000u;
                    }
                    else
                    {
                        c.V0 = 0x00000000u;
                        c.A1 = m.ReadU32(c.SP + 0x00000018u);
                        c.A0 = 0x800A0000u;
                        c.A0 = c.A0 - 0x00004EB0u;
                        c.RA = 0x80088348u;
                        func_8001F130(c, m);
                        c.V0 = 0x00000000u;
                    }
                }
                else
                {
                    c.V0 = 0x800B0000u;
                    c.V0 = m.ReadU32(c.V0 + 0xFFFF8A94u);
                    c.V0 = (((int)(c.V0)) < 0x00000002 ? 1u : 0u);
                    if (c.V0 != 0x00000000u)
                    {
                        c.S1 = c.S0;
                    }
                    else
                    {
                        c.S1 = c.S0;
                        c.A0 = 0x800A0000u;
                        c.A0 = c.A0 - 0x00004E8Cu;
                        c.RA = 0x80088374u;
                        func_8001F130(c, m);
                    }
                    // The scan covers at most 0x800 bytes from the start of the buffer, and S5
                    // holds the end address. The unsigned start < end test fails only if adding
                    // 0x800 wraps, which skips the scan with zero slots.
                    c.V1 = c.S1 + 0x00000800u;
                    c.V0 = (c.S1 < c.V1 ? 1u : 0u);
                    if (c.V0 == 0x00000000u)
                    {
                        c.A3 = 0x00000000u;
                    }
                    else
                    {
                        c.A3 = 0x00000000u;
                        c.S4 = 0x80100000u;
                        c.S4 = c.S4 + 0x000045A8u;
                        c.S6 = c.S4 + 0x00000004u;
                        c.S5 = c.V1;
                        // Each record begins with a length byte, and a zero length stops the scan.
                        // Slots lie 44 bytes apart: 44*A3 is computed as
                        // ((((A3<<1)+A3)<<2)-A3)<<2, so slot 3 starts at offset 132.
                        do
                        {
                            c.V0 = (uint)(m.ReadU8(c.S1 + 0x00000000u));
                            if (c.V0 == 0x00000000u)
                            {
                                c.V0 = c.A3 << 1;
                                break;
                            }
                            c.V0 = c.A3 << 1;
                            c.V0 = c.V0 + c.A3;
                            c.V0 = c.V0 << 2;
                            c.V0 = c.V0 - c.A3;
                            c.S0 = c.V0 << 2;
                            c.V0 = c.S0 + c.S4;
                            // Slot fields, measured from 0x801045A0 + 44*A3: +0 holds the 1-based
                            // number A3+1, +4 the record byte at +6, and +8 the four record bytes
                            // +2 to +5 copied unaligned. +0xC holds a name of length byte[0],
                            // copied from record+8 and ended with a zero byte.
                            c.V1 = m.ReadWordLeft(c.V1, c.S1 + 0x00000005u);
                            c.V1 = m.ReadWordRight(c.V1, c.S1 + 0x00000002u);
                            m.WriteWordLeft(c.V0 + 0x00000003u, c.V1);
                            m.WriteWordRight(c.V0, c.V1);
                            c.S2 = c.S0 + c.S6;
                            c.A0 = c.S2;
                            c.V0 = (uint)(m.ReadU8(c.S1 + 0x00000006u));
                            c.S3 = c.A3 + 0x00000001u;
                            c.At = 0x80100000u;
                            c.At = c.At + c.S0;
                            m.WriteU32(c.At + 0x000045A0u, c.S3);
                            c.At = 0x80100000u;
                            c.At = c.At + c.S0;
                            m.WriteU32(c.At + 0x000045A4u, c.V0);
                            c.A2 = (uint)(m.ReadU8(c.S1 + 0x00000000u));
                            c.A1 = c.S1 + 0x00000008u;
                            c.RA = 0x80088400u;
                            memcpy(c, m);
                            c.V0 = (uint)(m.ReadU8(c.S1 + 0x00000000u));
                            c.V0 = c.S2 + c.V0;
                            m.WriteU8(c.V0 + 0x00000000u, (byte)(0x00000000u));
                            // The read position advances by 8 + length, plus 1 when the length is
                            // odd, which keeps records on even offsets: length 9 moves 18 bytes
                            // and length 4 moves 12.
                            c.V1 = (uint)(m.ReadU8(c.S1 + 0x00000000u));
                            c.V0 = c.V1 & 0x00000001u;
                            c.V0 = c.V0 + 0x00000008u;
                            c.V1 = c.V1 + c.V0;
                            c.V0 = 0x800B0000u;
                            c.V0 = m.ReadU32(c.V0 + 0xFFFF8A94u);
                            c.V0 = (((int)(c.V0)) < 0x00000002 ? 1u : 0u);
                            // At threshold 2 or more, func_8001F130 gets 0x8009B194 in A0, the
                            // slot's +8, +0 and +4 fields in A1 to A3, and the name pointer at
                            // SP+0x10.
                            if (c.V0 != 0x00000000u)
                            {
                                c.S1 = c.S1 + c.V1;
                            }
                            else
                            {
                                c.S1 = c.S1 + c.V1;
                                c.A1 = 0x80100000u;
                                c.A1 = c.A1 + c.S0;
                                c.A1 = m.ReadU32(c.A1 + 0x000045A8u);
                                c.A2 = 0x80100000u;
                                c.A2 = c.A2 + c.S0;
                                c.A2 = m.ReadU32(c.A2 + 0x000045A0u);
                                c.A3 = 0x80100000u;
                                c.A3 = c.A3 + c.S0;
                                c.A3 = m.ReadU32(c.A3 + 0x000045A4u);
                                c.A0 = 0x800A0000u;
                                c.A0 = c.A0 - 0x00004E6Cu;
                                m.WriteU32(c.SP + 0x00000010u, c.S2);
                                c.RA = 0x80088470u;
                                func_8001F130(c, m);
                            }
                            c.A3 = c.S3;
                            // After slot 127 is stored the count reaches 128, and the jump skips
                            // the terminator write below because no slot 128 exists. Otherwise
                            // scanning continues while the position is below the end.
                            c.V0 = (((int)(c.A3)) < 0x00000080 ? 1u : 0u);
                            if (c.V0 == 0x00000000u)
                            {
                                c.V0 = (c.S1 < c.S5 ? 1u : 0u);
                                goto L_tableFull;
                            }
                            c.V0 = (c.S1 < c.S5 ? 1u : 0u);
                        } while (c.V0 != 0x00000000u);
                    }
                    // When fewer than 128 slots were filled, the +4 field of slot A3 is set to 0,
                    // and func_80088508 stops its search at the first zero in that field.
                    c.V0 = (((int)(c.A3)) < 0x00000080 ? 1u : 0u);
                    if (c.V0 == 0x00000000u)
                    {
                        c.V0 = c.A3 << 1;
                    }
                    else
                    {
                        c.V0 = c.A3 << 1;
                        c.V0 = c.V0 + c.A3;
                        c.V0 = c.V0 << 2;
                        c.V0 = c.V0 - c.A3;
                        c.V0 = c.V0 << 2;
                        c.At = 0x80100000u;
                        c.At = c.At + c.V0;
                        m.WriteU32(c.At + 0x000045A4u, 0x00000000u);
                    }
                    // The full case and the terminated case both arrive here. The word at
                    // 0x800A89A4 is cleared, func_8001F130 may get 0x8009B1A8 and the slot count
                    // A3, and V0 = 1.
                    L_tableFull:
                    c.V0 = 0x800B0000u;
                    c.V0 = m.ReadU32(c.V0 + 0xFFFF8A94u);
                    c.At = 0x800B0000u;
                    m.WriteU32(c.At + 0xFFFF89A4u, 0x00000000u);
                    c.V0 = (((int)(c.V0)) < 0x00000002 ? 1u : 0u);
                    if (c.V0 != 0x00000000u)
                    {
                        c.V0 = 0x00000001u;
                    }
                    else
                    {
                        c.V0 = 0x00000001u;
                        c.A0 = 0x800A0000u;
                        c.A0 = c.A0 - 0x00004E58u;
                        c.A1 = c.A3;
                        c.RA = 0x800884DCu;
                        func_8001F130(c, m);
                        c.V0 = 0x00000001u;
                    }
                }
            }
            L_done:
            c.RA = m.ReadU32(c.SP + 0x0000003Cu);
            c.S6 = m.ReadU32(c.SP + 0x00000038u);
            c.S5 = m.ReadU32(c.SP + 0x00000034u);
            c.S4 = m.ReadU32(c.SP + 0x00000030u);
            c.S3 = m.ReadU32(c.SP + 0x0000002Cu);
            c.S2 = m.ReadU32(c.SP + 0x00000028u);
            c.S1 = m.ReadU32(c.SP + 0x00000024u);
            c.S0 = m.ReadU32(c.SP + 0x00000020u);
            c.SP = c.SP + 0x40u;
        }

        /// <summary>
        /// Searches the slots filled by func_80088244 for one whose +4 field equals A0 and whose
        /// name at +0xC is equal to A1 under strcmp. It returns that slot's 1-based number, or
        /// 0xFFFFFFFF when a zero +4 field comes first or all 128 slots fail. S1 is the slot offset
        /// used for the key read and S2 the name address, and both step by 0x2C.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80088508(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80088508u);
            c.SP = c.SP - 0x28u;
            m.WriteU32(c.SP + 0x0000001Cu, c.S3);
            c.S3 = c.A0;
            m.WriteU32(c.SP + 0x00000020u, c.S4);
            c.S4 = c.A1;
            m.WriteU32(c.SP + 0x00000010u, c.S0);
            c.S0 = 0x00000000u;
            m.WriteU32(c.SP + 0x00000018u, c.S2);
            c.S2 = 0x80100000u;
            c.S2 = c.S2 + 0x000045ACu;
            m.WriteU32(c.SP + 0x00000014u, c.S1);
            c.S1 = 0x00000000u;
            m.WriteU32(c.SP + 0x00000024u, c.RA);
            while (true)
            {
                c.V0 = 0x80100000u;
                c.V0 = c.V0 + c.S1;
                c.V0 = m.ReadU32(c.V0 + 0x000045A4u);
                // A zero key marks the end of the table, as written by func_80088244 after its
                // last slot.
                if (c.V0 == 0x00000000u)
                {
                    goto L_notFound;
                }
                if (c.V0 != c.S3)
                {
                    c.A0 = c.S4;
                }
                else
                {
                    c.A0 = c.S4;
                    c.A1 = c.S2;
                    c.RA = 0x80088564u;
                    // strcmp runs only for slots whose key already matches, so names in other
                    // slots are never compared.
                    strcmp(c, m);
                    if (c.V0 != 0x00000000u)
                    {
                        c.S2 = c.S2 + 0x0000002Cu;
                        goto L_next;
                    }
                    c.S2 = c.S2 + 0x0000002Cu;
                    // Returns S0+1, the same number func_80088244 stored in the slot's +0 field; a
                    // match in slot 2 returns 3.
                    c.V0 = c.S0 + 0x00000001u;
                    goto L_done;
                }
                c.S2 = c.S2 + 0x0000002Cu;
                L_next:
                c.S0 = c.S0 + 0x00000001u;
                // The loop ends after slot 127, and S0 reaching 128 falls through to the
                // 0xFFFFFFFF result.
                c.V0 = (((int)(c.S0)) < 0x00000080 ? 1u : 0u);
                if (c.V0 == 0x00000000u)
                {
                    break;
                }
                c.S1 = c.S1 + 0x0000002Cu;
            }
            c.S1 = c.S1 + 0x0000002Cu;
            L_notFound:
            c.V0 = 0xFFFFFFFFu;
            L_done:
            c.RA = m.ReadU32(c.SP + 0x00000024u);
            c.S4 = m.ReadU32(c.SP + 0x00000020u);
            c.S3 = m.ReadU32(c.SP + 0x0000001Cu);
            c.S2 = m.ReadU32(c.SP + 0x00000018u);
            c.S1 = m.ReadU32(c.SP + 0x00000014u);
            c.S0 = m.ReadU32(c.SP + 0x00000010u);
            c.SP = c.SP + 0x28u;
        }
    }
}
