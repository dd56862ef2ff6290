/*
 * Writes the sound processor's voice registers through a base pointer held in a fixed memory word,
 * and starts and polls sound-memory transfers. Each method takes its arguments from A0–A3 and
 * returns in V0 on the CpuContext, with stack slots in IMemory. SpuSetVoiceVolume,
 * SpuSetVoicePitch, SpuGetVoicePitch and SpuNSetVoiceAttr all address a 16-byte block per voice at
 * that base pointer. SpuNSetVoiceAttr also fills a per-voice halfword table and converts its
 * entries to pitch through _spu_note2pitch. SpuWrite and SpuIsTransferCompleted share a completion
 * flag word: SpuWrite may clear it, and SpuIsTransferCompleted sets it once TestEvent reports the
 * event.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;

namespace Recompiled
{
    public static partial class XMenMutantAcademy2
    {
        /// <summary>
        /// Hands a transfer of up to 0x7eff0 bytes to _spu_Fw, with the length in A1, and returns
        /// the length it actually used in V0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SpuWrite(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x8008dc58);
            c.SP -= 24;
            m.WriteU32((c.SP + 16), c.S0);
            // S0 holds the requested length across the call so it can be returned afterwards.
            c.S0 = c.A1;
            c.V0 = 0x7 << 16;
            c.V0 = c.V0 | 0xeff0;
            // Lengths are compared unsigned, so any length above 0x7eff0 is clamped: a request for
            // 0x80000 becomes 0x7eff0, while 0x1000 passes unchanged.
            c.V0 = (c.V0 < c.S0) ? 1u : 0u;
            if (c.V0 == 0)
            {
                m.WriteU32((c.SP + 20), c.RA);
            }
            else
            {
                m.WriteU32((c.SP + 20), c.RA);
                c.S0 = 0x7 << 16;
                c.S0 = c.S0 | 0xeff0;
            }
            c.A1 = c.S0;
            c.RA = 0x8008dc88;
            _spu_Fw(c, m);
            c.V0 = 0x800Bu << 16;
            // When this word is zero, the completion flag that SpuIsTransferCompleted checks is
            // cleared. The next poll then has to test the event again rather than report
            // completion at once.
            c.V0 = m.ReadU32((c.V0 - 24316));
            if (c.V0 != 0)
            {
                c.V0 = c.S0;
            }
            else
            {
                c.V0 = c.S0;
                c.At = 0x800Bu << 16;
                m.WriteU32((c.At - 24320), 0);
            }
            // S0 and RA are restored from the frame last, because V0 has already taken the clamped
            // length.
            c.RA = m.ReadU32((c.SP + 20));
            c.S0 = m.ReadU32((c.SP + 16));
            c.SP += 24;
            return;
        }

        /// <summary>
        /// Validates a sound-memory address in A0 and passes it to _spu_FsetRXXa. It returns that
        /// routine's halfword result shifted left by a stored amount, or 0 when the address is out
        /// of range.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SpuSetTransferStartAddr(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x8008dcb8);
            c.SP -= 24;
            c.A1 = c.A0;
            c.V0 = 0x7 << 16;
            c.V0 = c.V0 | 0xefe8;
            // Subtracting 0x1010 before an unsigned compare checks both ends at once. Addresses
            // from 0x1010 through 0x7fff8 pass; anything below 0x1010 wraps to a huge value and is
            // rejected along with anything above.
            c.V1 = (uint)(c.A1 - 4112);
            c.V0 = (c.V0 < c.V1) ? 1u : 0u;
            if (c.V0 != 0)
            {
                m.WriteU32((c.SP + 16), c.RA);
            }
            else
            {
                m.WriteU32((c.SP + 16), c.RA);
                // With A0 set to all ones, _spu_FsetRXXa receives the address in A1 rather than a
                // voice register index.
                c.A0 = 0xffffffff;
                c.RA = 0x8008dce0;
                _spu_FsetRXXa(c, m);
                c.At = 0x800Bu << 16;
                // The result is stored as a halfword and read back, so only its low 16 bits are
                // shifted. The shift count is the low 5 bits of the word read next.
                m.WriteU16((c.At - 24348), (ushort)c.V0);
                c.V1 = 0x800Bu << 16;
                c.V1 = (uint)m.ReadU16((c.V1 - 24348));
                c.V0 = 0x800Bu << 16;
                c.V0 = m.ReadU32((c.V0 - 24332));
                c.V0 = c.V1 << ((int)(c.V0 & 31));
                goto L_80023064;
            }
            // This path is taken only for rejected addresses, so a caller sees 0 and nothing is
            // stored.
            c.V0 = 0;

        L_80023064:
            c.RA = m.ReadU32((c.SP + 16));
            c.SP += 24;
            return;
        }

        /// <summary>
        /// Reports in V0 whether the pending transfer has finished; A0 chooses waiting when it
        /// equals 1 and a single poll otherwise.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SpuIsTransferCompleted(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x8008dd18);
            c.V0 = 0x800Bu << 16;
            // If either this word or the completion flag already equals 1, the method returns 1
            // without testing the event.
            c.V0 = m.ReadU32((c.V0 - 24484));
            c.SP -= 32;
            m.WriteU32((c.SP + 20), c.S1);
            c.S1 = c.A0;
            m.WriteU32((c.SP + 16), c.S0);
            c.S0 = 1;
            if (c.V0 == c.S0)
            {
                m.WriteU32((c.SP + 24), c.RA);
            }
            else
            {
                m.WriteU32((c.SP + 24), c.RA);
                c.V0 = 0x800Bu << 16;
                c.V0 = m.ReadU32((c.V0 - 24320));
                if (c.V0 != c.S0)
                {
                    goto L_80023148;
                }
            }
            c.V0 = 1;
            goto L_800232b4;

        // The event handle to test comes from a fixed word, and TestEvent's answer arrives in V0.
        L_80023148:
            c.A0 = 0x800Bu << 16;
            c.A0 = m.ReadU32((c.A0 - 24492));
            c.RA = 0x8008dd68;
            TestEvent(c, m);
            // S0 still holds 1 here, so this compares the mode in S1 against 1.
            if (c.S1 == c.S0)
            {
                if (c.V0 != 0)
                {
                    c.V0 = 1;
                }
                else
                {
                    // In waiting mode, TestEvent is called repeatedly until it returns nonzero.
                    // The loop does not end if the event never fires.
                    c.V0 = 1;
                    while (true)
                    {
                        c.A0 = 0x800Bu << 16;
                        c.A0 = m.ReadU32((c.A0 - 24492));
                        c.RA = 0x8008dd88;
                        TestEvent(c, m);
                        if (c.V0 != 0)
                        {
                            break;
                        }
                        c.V0 = 1;
                    }
                    c.V0 = 1;
                }
            }
            else if (c.V0 != c.S0)
            {
                goto L_800232b4;
            }
            // Reached with V0 equal to 1, either after waiting or when a single poll returned
            // exactly 1, so the flag records completion. A single poll that returns anything other
            // than 1 returns that value without setting the flag.
            c.At = 0x800Bu << 16;
            m.WriteU32((c.At - 24320), c.V0);

        L_800232b4:
            c.RA = m.ReadU32((c.SP + 24));
            c.S1 = m.ReadU32((c.SP + 20));
            c.S0 = m.ReadU32((c.SP + 16));
            c.SP += 32;
            return;
        }

        /// <summary>
        /// Passes 0xb in T1 and calls the dispatcher at address 0xb0; the result comes back in the
        /// registers that dispatcher sets.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void TestEvent(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x8008ddc8);
            c.T2 = 0xb0;
            c.T1 = 0xb;
            Dispatcher.Call(c, m, c.T2);
            return;
        }

        /// <summary>
        /// Writes a voice's two volume halfwords, with A0 as the voice and A1 and A2 as the values,
        /// into that voice's 16-byte block.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SpuSetVoiceVolume(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x8008ddd8);
            c.SP -= 8;
            // Bit 15 of each volume is cleared, so 0x8123 is written as 0x0123.
            c.A1 = c.A1 & 0x7fff;
            c.A0 = c.A0 << 4;
            c.V0 = 0x800Bu << 16;
            c.V0 = m.ReadU32((c.V0 - 24372));
            c.A2 = c.A2 & 0x7fff;
            // The voice block is base pointer plus voice*16; voice 3 with base B gives B+0x30, and
            // the values go to offsets 0 and 2.
            c.A0 = c.A0 + c.V0;
            c.V0 = 1;
            m.WriteU16(c.A0, (ushort)c.A1);
            m.WriteU16((c.A0 + 2), (ushort)c.A2);
            // The stack word at SP+4 starts at 1 and the counter at SP starts at 0 for the loop
            // below.
            m.WriteU32((c.SP + 4), c.V0);
            m.WriteU32((c.SP), 0);
            goto L_800233a4;

        // Each pass multiplies the stack value by 13, as (v*2+v)*4+v. Over two passes the value
        // goes 1, 13, 169.
        L_80023390:
            c.V1 = m.ReadU32((c.SP + 4));
            c.V0 = c.V1 << 1;
            c.V0 = c.V0 + c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 + c.V1;
            m.WriteU32((c.SP + 4), c.V0);
            c.V0 = m.ReadU32((c.SP));
            c.V0 = c.V0 + 1;
            m.WriteU32((c.SP), c.V0);
        L_800233a4:
            c.V0 = m.ReadU32((c.SP));
            // The loop ends when the counter reaches 2, leaving V0 at 0 from this compare.
            c.V0 = ((int)c.V0 < (int)2u) ? 1u : 0u;
            if (c.V0 != 0)
            {
                goto L_80023390;
            }
            c.SP += 8;
            return;
        }

        /// <summary>
        /// Stores the low 16 bits of A1 as the pitch halfword at offset 4 of voice A0's block.
        /// SpuGetVoicePitch reads the same slot, and the same two-pass ×13 stack loop follows.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SpuSetVoicePitch(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x8008de58);
            c.SP -= 8;
            c.V0 = 0x800Bu << 16;
            c.V0 = m.ReadU32((c.V0 - 24372));
            c.A0 = c.A0 << 4;
            c.A0 = c.A0 + c.V0;
            c.V0 = 1;
            m.WriteU16((c.A0 + 4), (ushort)c.A1);
            m.WriteU32((c.SP + 4), c.V0);
            m.WriteU32((c.SP), 0);
            goto L_800234f8;

        L_800234e4:
            c.V1 = m.ReadU32((c.SP + 4));
            c.V0 = c.V1 << 1;
            c.V0 = c.V0 + c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 + c.V1;
            m.WriteU32((c.SP + 4), c.V0);
            c.V0 = m.ReadU32((c.SP));
            c.V0 = c.V0 + 1;
            m.WriteU32((c.SP), c.V0);
        L_800234f8:
            c.V0 = m.ReadU32((c.SP));
            c.V0 = ((int)c.V0 < (int)2u) ? 1u : 0u;
            if (c.V0 != 0)
            {
                goto L_800234e4;
            }
            c.SP += 8;
            return;
        }

        /// <summary>
        /// Applies the fields of an attribute record at A1 to voice A0. The mask word at record
        /// offset 4 selects which fields are applied, and a mask of 0 applies all of them,
        /// including the optional mode fields. Sections run in a fixed order, and later ones
        /// overwrite parts of registers written earlier.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SpuNSetVoiceAttr(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x8008dec8);
            c.SP -= 48;
            c.A2 = c.A0;
            m.WriteU32((c.SP + 24), c.S0);
            c.S0 = c.A1;
            m.WriteU32((c.SP + 40), c.RA);
            m.WriteU32((c.SP + 36), c.S3);
            m.WriteU32((c.SP + 32), c.S2);
            m.WriteU32((c.SP + 28), c.S1);
            c.S1 = m.ReadU32((c.S0 + 4));
            // S2 is 1 only when the mask is 0. Every section tests S2 first, so a zero mask
            // bypasses all the individual bit tests.
            c.S2 = (c.S1 < 1) ? 1u : 0u;
            if (c.S2 != 0)
            {
                // S3 is voice*8, and S3<<1 is the voice's 16-byte block offset. S3 itself, OR'd
                // with 3 or 7, forms the register indices given to _spu_FsetRXXa.
                c.S3 = c.A2 << 3;
            }
            else
            {
                c.S3 = c.A2 << 3;
                c.V0 = c.S1 & 16;
                if (c.V0 == 0)
                {
                    goto L_8002353c;
                }
            }
            // Mask bit 0x10 copies the halfword at record offset 20 straight into the pitch slot
            // at block offset 4.
            c.V0 = c.A2 << 4;
            c.V1 = 0x800Bu << 16;
            c.V1 = m.ReadU32((c.V1 - 24372));
            c.A0 = (uint)m.ReadU16(c.S0 + 20);
            c.V0 = c.V0 + c.V1;
            m.WriteU16(c.V0 + 4, (ushort)c.A0);

        L_8002353c:
            if (c.S2 != 0)
            {
                c.V0 = c.S1 & 64;
            }
            else
            {
                c.V0 = c.S1 & 64;
                if (c.V0 == 0)
                {
                    goto L_80023578;
                }
            }
            // Mask bit 0x40 stores the halfword at record offset 24 into a per-voice halfword
            // table indexed by voice*2. This runs before the 0x20 section so that section reads
            // the new entry.
            c.V1 = (uint)m.ReadU16(c.S0 + 24);
            c.V0 = c.A2 << 1;
            c.At = 0x800Bu << 16;
            c.At = c.At + c.V0;
            m.WriteU16((c.At - 24440), (ushort)c.V1);

        L_80023578:
            if (c.S2 != 0)
            {
                c.V0 = c.A2 << 1;
            }
            else
            {
                c.V0 = c.A2 << 1;
                c.V0 = c.S1 & 32;
                if (c.V0 == 0)
                {
                    c.V0 = c.A2 << 1;
                    goto L_800235b0;
                }
                c.V0 = c.A2 << 1;
            }
            // Mask bit 0x20 rebuilds pitch from the table entry and the halfword at record offset
            // 22. Its result overwrites any pitch written by the 0x10 section.
            c.A1 = 0x800Bu << 16;
            c.A1 = c.A1 + c.V0;
            c.A1 = (uint)m.ReadU16(c.A1 - 24440);
            c.A3 = (uint)m.ReadU16(c.S0 + 22);
            // Each halfword is split into a high byte and a low byte, the four arguments
            // _spu_note2pitch combines: A0 and A1 from the table entry, A2 and A3 from the record.
            c.A0 = c.A1 >> 8;
            c.A1 = c.A1 & 255;
            c.A2 = c.A3 >> 8;
            c.A3 = c.A3 & 255;
            c.RA = 0x8008df7c;
            _spu_note2pitch(c, m);
            c.A0 = 0x800Bu << 16;
            c.A0 = m.ReadU32((c.A0 - 24372));
            c.V1 = c.S3 << 1;
            c.V1 = c.V1 + c.A0;
            m.WriteU16(c.V1 + 4, (ushort)c.V0);

        L_800235b0:
            if (c.S2 != 0)
            {
                c.V0 = c.S1 & 1;
            }
            else
            {
                c.V0 = c.S1 & 1;
                if (c.V0 == 0)
                {
                    goto L_80023730;
                }
            }
            // Mask bit 1 sets the first volume halfword from record offset 8, keeping 15 bits; A0
            // holds the mode bits and stays 0 unless a mode is selected.
            c.V0 = (uint)m.ReadU16(c.S0 + 8);
            c.A0 = 0;
            if (c.S2 != 0)
            {
                c.A1 = c.V0 & 32767;
            }
            else
            {
                c.A1 = c.V0 & 32767;
                c.V0 = c.S1 & 4;
                if (c.V0 == 0)
                {
                    goto L_volumeLeftMode;
                }
            }
            // The mode at record offset 12, minus 1 and sign-extended, indexes a 7-entry table.
            // Mode 0 becomes -1, fails the unsigned compare and leaves A0 at 0.
            c.V0 = (uint)m.ReadU16(c.S0 + 12);
            c.V0 = c.V0 - 1;
            c.V0 = c.V0 << 16;
            c.V1 = (uint)((int)c.V0 >> 16);
            c.V0 = (c.V1 < 7) ? 1u : 0u;
            if (c.V0 == 0)
            {
                c.V0 = c.V1 << 2;
            }
            else
            {
                c.V0 = c.V1 << 2;
                c.At = 0x800Au << 16;
                c.At = c.At + c.V0;
                c.V0 = m.ReadU32((c.At - 18896));
                // The table entry picks the mode bits: mode 1 gives 0x8000, mode 3 gives 0xa000,
                // up to mode 7 giving 0xe000. Any other entry is passed to the dispatcher and the
                // method returns at once without restoring its frame.
                switch (c.V0)
                {
                    case 0x8008dff4:
                        c.A0 = 0x8000;
                        break;
                    case 0x8008dffc:
                        c.A0 = 0x9000;
                        break;
                    case 0x8008e004:
                        c.A0 = 0xa000;
                        break;
                    case 0x8008e00c:
                        c.A0 = 0xb000;
                        break;
                    case 0x8008e014:
                        c.A0 = 0xc000;
                        break;
                    case 0x8008e01c:
                        c.A0 = 0xd000;
                        break;
                    case 0x8008e024:
                        c.A0 = 0xe000;
                        break;
                    default:
                        Dispatcher.Call(c, m, c.V0);
                        return;
                }
            }

        L_volumeLeftMode:
            if (c.A0 != 0)
            {
                c.V1 = (uint)(short)m.ReadU16(c.S0 + 8);
                c.V0 = ((int)c.V1 < 128) ? 1u : 0u;
                if (c.V0 == 0)
                {
                    c.A1 = 127;
                }
                else if ((int)c.V1 < 0)
                {
                    c.A1 = 0;
                }
            }
            c.V0 = 0x800Bu << 16;
            c.V0 = m.ReadU32((c.V0 - 24372));
            c.V1 = c.S3 << 1;
            c.V1 = c.V1 + c.V0;
            c.V0 = c.A1 | c.A0;
            m.WriteU16(c.V1, (ushort)c.V0);

        L_80023730:
            if (c.S2 != 0)
            {
                c.V0 = c.S1 & 2;
            }
            else
            {
                c.V0 = c.S1 & 2;
                if (c.V0 == 0)
                {
                    goto L_8002385c;
                }
            }
            // Mask bit 2 handles the second volume halfword in the same way. It takes the value
            // from record offset 8+2, the mode from offset 14 under mask bit 8, and uses its own
            // table, writing to block offset 2.
            c.V0 = (uint)m.ReadU16(c.S0 + 10);
            c.A0 = 0;
            if (c.S2 != 0)
            {
                c.A1 = c.V0 & 32767;
            }
            else
            {
                c.A1 = c.V0 & 32767;
                c.V0 = c.S1 & 8;
                if (c.V0 == 0)
                {
                    goto L_volumeRightMode;
                }
            }
            c.V0 = (uint)m.ReadU16(c.S0 + 14);
            c.V0 = c.V0 - 1;
            c.V0 = c.V0 << 16;
            c.V1 = (uint)((int)c.V0 >> 16);
            c.V0 = (c.V1 < 7) ? 1u : 0u;
            if (c.V0 == 0)
            {
                c.V0 = c.V1 << 2;
            }
            else
            {
                c.V0 = c.V1 << 2;
                c.At = 0x800Au << 16;
                c.At = c.At + c.V0;
                c.V0 = m.ReadU32((c.At - 18864));
                switch (c.V0)
                {
                    case 0x8008e0d4:
                        c.A0 = 0x8000;
                        break;
                    case 0x8008e0dc:
                        c.A0 = 0x9000;
                        break;
                    case 0x8008e0e4:
                        c.A0 = 0xa000;
                        break;
                    case 0x8008e0ec:
                        c.A0 = 0xb000;
                        break;
                    case 0x8008e0f4:
                        c.A0 = 0xc000;
                        break;
                    case 0x8008e0fc:
                        c.A0 = 0xd000;
                        break;
                    case 0x8008e104:
                        c.A0 = 0xe000;
                        break;
                    default:
                        Dispatcher.Call(c, m, c.V0);
                        return;
                }
            }

        L_volumeRightMode:
            if (c.A0 != 0)
            {
                c.V1 = (uint)(short)m.ReadU16(c.S0 + 10);
                c.V0 = ((int)c.V1 < 128) ? 1u : 0u;
                if (c.V0 == 0)
                {
                    c.A1 = 127;
                }
                else if ((int)c.V1 < 0)
                {
                    c.A1 = 0;
                }
            }
            c.V0 = 0x800Bu << 16;
            c.V0 = m.ReadU32((c.V0 - 24372));
            c.V1 = c.S3 << 1;
            c.V1 = c.V1 + c.V0;
            c.V0 = c.A1 | c.A0;
            m.WriteU16(c.V1 + 2, (ushort)c.V0);

        L_8002385c:
            if (c.S2 != 0)
            {
                c.V0 = c.S1 & 128;
            }
            else
            {
                c.V0 = c.S1 & 128;
                if (c.V0 == 0)
                {
                    goto L_afterStartAddr;
                }
            }
            // Mask bit 0x80 passes the word at record offset 28 to _spu_FsetRXXa with register
            // index voice*8|3.
            c.A1 = m.ReadU32((c.S0 + 28));
            c.A0 = c.S3 | 3;
            c.RA = 0x8008e16c;
            _spu_FsetRXXa(c, m);

        L_afterStartAddr:
            if (c.S2 != 0)
            {
                c.V0 = 0x1u << 16;
            }
            else
            {
                c.V0 = 0x1u << 16;
                c.V0 = c.S1 & c.V0;
                if (c.V0 == 0)
                {
                    goto L_afterLoopAddr;
                }
            }
            // Mask bit 0x10000 passes the word at record offset 32 in the same way, with index
            // voice*8|7.
            c.A1 = m.ReadU32((c.S0 + 32));
            c.A0 = c.S3 | 7;
            c.RA = 0x8008e18c;
            _spu_FsetRXXa(c, m);

        L_afterLoopAddr:
            if (c.S2 != 0)
            {
                c.V0 = c.S3 << 1;
            }
            else
            {
                c.V0 = c.S3 << 1;
                c.V0 = 0x2u << 16;
                c.V0 = c.S1 & c.V0;
                if (c.V0 == 0)
                {
                    c.V0 = c.S3 << 1;
                    goto L_afterAdsr1;
                }
                c.V0 = c.S3 << 1;
            }
            c.V1 = 0x800Bu << 16;
            c.V1 = m.ReadU32((c.V1 - 24372));
            // Mask bits 0x20000 and 0x40000 copy whole halfwords from record offsets 58 and 60
            // into block offsets 8 and 10. The field sections after them then overwrite parts of
            // those halfwords.
            c.A0 = (uint)m.ReadU16(c.S0 + 58);
            c.V0 = c.V0 + c.V1;
            m.WriteU16(c.V0 + 8, (ushort)c.A0);

        L_afterAdsr1:
            if (c.S2 != 0)
            {
                c.V0 = c.S3 << 1;
            }
            else
            {
                c.V0 = c.S3 << 1;
                c.V0 = 0x4u << 16;
                c.V0 = c.S1 & c.V0;
                if (c.V0 == 0)
                {
                    c.V0 = c.S3 << 1;
                    goto L_afterAdsr2;
                }
                c.V0 = c.S3 << 1;
            }
            c.V1 = 0x800Bu << 16;
            c.V1 = m.ReadU32((c.V1 - 24372));
            c.A0 = (uint)m.ReadU16(c.S0 + 60);
            c.V0 = c.V0 + c.V1;
            m.WriteU16(c.V0 + 10, (ushort)c.A0);

        L_afterAdsr2:
            if (c.S2 != 0)
            {
                c.V0 = c.S1 & 2048;
            }
            else
            {
                c.V0 = c.S1 & 2048;
                if (c.V0 == 0)
                {
                    goto L_afterAttack;
                }
            }
            // Mask bit 0x800 places the value at record offset 48, clamped to 127, in the high
            // byte of block offset 8. Under mask bit 0x100, a mode of 5 at offset 36 adds bit 7 of
            // that byte.
            c.A1 = (uint)m.ReadU16(c.S0 + 48);
            c.V0 = (c.A1 < 128) ? 1u : 0u;
            if (c.V0 == 0)
            {
                c.A1 = 127;
            }
            if (c.S2 != 0)
            {
                c.A2 = 0;
            }
            else
            {
                c.A2 = 0;
                c.V0 = c.S1 & 256;
                if (c.V0 == 0)
                {
                    goto L_attackWrite;
                }
            }
            c.V1 = m.ReadU32((c.S0 + 36));
            c.V0 = 5;
            if (c.V1 == c.V0)
            {
                c.A2 = 128;
            }

        L_attackWrite:
            c.V0 = 0x800Bu << 16;
            c.V0 = m.ReadU32((c.V0 - 24372));
            c.A0 = c.S3 << 1;
            c.A0 = c.A0 + c.V0;
            c.V0 = (uint)m.ReadU16(c.A0 + 8);
            // The low byte is kept, so rate 200 with mode 5 yields high byte (127|128) = 0xff.
            c.V1 = c.V0 & 255;
            c.V0 = c.A1 | c.A2;
            c.V0 = c.V0 << 8;
            c.V1 = c.V1 | c.V0;
            m.WriteU16(c.A0 + 8, (ushort)c.V1);

        L_afterAttack:
            if (c.S2 != 0)
            {
                c.V0 = c.S1 & 4096;
            }
            else
            {
                c.V0 = c.S1 & 4096;
                if (c.V0 == 0)
                {
                    goto L_afterDecay;
                }
            }
            // Mask bit 0x1000 places the value at offset 50, clamped to 15, in bits 4–7 of block
            // offset 8, keeping the other bits.
            c.A1 = (uint)m.ReadU16(c.S0 + 50);
            c.V0 = (c.A1 < 16) ? 1u : 0u;
            if (c.V0 == 0)
            {
                c.A1 = 15;
            }
            c.V0 = 0x800Bu << 16;
            c.V0 = m.ReadU32((c.V0 - 24372));
            c.A0 = c.S3 << 1;
            c.A0 = c.A0 + c.V0;
            c.V0 = (uint)m.ReadU16(c.A0 + 8);
            c.V1 = c.A1 << 4;
            c.V0 = c.V0 & 0xff0f;
            c.V0 = c.V0 | c.V1;
            m.WriteU16(c.A0 + 8, (ushort)c.V0);

        L_afterDecay:
            if (c.S2 != 0)
            {
                c.V0 = c.S1 & 8192;
            }
            else
            {
                c.V0 = c.S1 & 8192;
                if (c.V0 == 0)
                {
                    goto L_afterSustain;
                }
            }
            // Mask bit 0x2000 places the value at offset 52, clamped to 127, with two mode bits
            // into bits 6–15 of block offset 10. The mode bits default to 256, meaning mode 1
            // unless mask bit 0x200 applies the mode at offset 40.
            c.A1 = (uint)m.ReadU16(c.S0 + 52);
            c.V0 = (c.A1 < 128) ? 1u : 0u;
            if (c.V0 == 0)
            {
                c.A1 = 127;
            }
            if (c.S2 != 0)
            {
                c.A2 = 256;
            }
            else
            {
                c.A2 = 256;
                c.V0 = c.S1 & 512;
                if (c.V0 == 0)
                {
                    goto L_sustainWrite;
                }
            }
            // Mode 5 gives 512, 1 gives 0, 7 gives 768; any other value keeps 256.
            c.V1 = m.ReadU32((c.S0 + 40));
            if (c.V1 == 5)
            {
                c.A2 = 512;
            }
            else if ((int)c.V1 < 6)
            {
                if (c.V1 == 1)
                {
                    c.A2 = 0;
                }
            }
            else if (c.V1 == 7)
            {
                c.A2 = 768;
            }

        L_sustainWrite:
            c.V0 = 0x800Bu << 16;
            c.V0 = m.ReadU32((c.V0 - 24372));
            c.A0 = c.S3 << 1;
            c.A0 = c.A0 + c.V0;
            c.V0 = (uint)m.ReadU16(c.A0 + 10);
            // The low 6 bits survive; rate 127 with mode 7 gives (127|768)<<6 = 0xdfc0 over them.
            c.V1 = c.V0 & 63;
            c.V0 = c.A1 | c.A2;
            c.V0 = c.V0 << 6;
            c.V1 = c.V1 | c.V0;
            m.WriteU16(c.A0 + 10, (ushort)c.V1);

        L_afterSustain:
            if (c.S2 != 0)
            {
                c.V0 = c.S1 & 16384;
            }
            else
            {
                c.V0 = c.S1 & 16384;
                if (c.V0 == 0)
                {
                    goto L_afterRelease;
                }
            }
            // Mask bit 0x4000 places the value at offset 54, clamped to 31, in the low 6 bits of
            // block offset 10. Under mask bit 0x400, a mode of 7 at offset 44 adds bit 5.
            c.A1 = (uint)m.ReadU16(c.S0 + 54);
            c.V0 = (c.A1 < 32) ? 1u : 0u;
            if (c.V0 == 0)
            {
                c.A1 = 31;
            }
            if (c.S2 != 0)
            {
                c.A2 = 0;
            }
            else
            {
                c.A2 = 0;
                c.V0 = c.S1 & 1024;
                if (c.V0 == 0)
                {
                    goto L_releaseWrite;
                }
            }
            c.V1 = m.ReadU32((c.S0 + 44));
            if (c.V1 == 7)
            {
                c.A2 = 32;
            }

        L_releaseWrite:
            c.V0 = 0x800Bu << 16;
            c.V0 = m.ReadU32((c.V0 - 24372));
            c.A0 = c.S3 << 1;
            c.A0 = c.A0 + c.V0;
            c.V0 = (uint)m.ReadU16(c.A0 + 10);
            c.V1 = c.A1 | c.A2;
            c.V0 = c.V0 & 0xffc0;
            c.V0 = c.V0 | c.V1;
            m.WriteU16(c.A0 + 10, (ushort)c.V0);

        L_afterRelease:
            if (c.S2 != 0)
            {
                c.V0 = c.S1 & 32768;
            }
            else
            {
                c.V0 = c.S1 & 32768;
                if (c.V0 == 0)
                {
                    c.V0 = 1;
                    goto L_delay;
                }
                c.V0 = 1;
            }
            // Mask bit 0x8000 places the value at offset 56, clamped to 15, in the low 4 bits of
            // block offset 8.
            c.A1 = (uint)m.ReadU16(c.S0 + 56);
            c.V0 = (c.A1 < 16) ? 1u : 0u;
            if (c.V0 == 0)
            {
                c.A1 = 15;
            }
            c.V0 = 0x800Bu << 16;
            c.V0 = m.ReadU32((c.V0 - 24372));
            c.V1 = c.S3 << 1;
            c.V1 = c.V1 + c.V0;
            c.V0 = (uint)m.ReadU16(c.V1 + 8);
            c.V0 = c.V0 & 0xfff0;
            c.V0 = c.V0 | c.A1;
            m.WriteU16(c.V1 + 8, (ushort)c.V0);
            c.V0 = 1;

        L_delay:
            m.WriteU32((c.SP + 20), c.V0);
            m.WriteU32((c.SP + 16), 0);
            goto L_delayCheck;

        L_delayLoop:
            c.V1 = m.ReadU32((c.SP + 20));
            c.V0 = c.V1 << 1;
            c.V0 = c.V0 + c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 + c.V1;
            m.WriteU32((c.SP + 20), c.V0);
            c.V0 = m.ReadU32((c.SP + 16));
            c.V0 = c.V0 + 1;
            m.WriteU32((c.SP + 16), c.V0);
        L_delayCheck:
            c.V0 = m.ReadU32((c.SP + 16));
            c.V0 = ((int)c.V0 < 2) ? 1u : 0u;
            if (c.V0 != 0)
            {
                goto L_delayLoop;
            }
            // The saved registers are restored in this order so the caller sees S0–S3 and RA
            // unchanged.
            c.RA = m.ReadU32((c.SP + 40));
            c.S3 = m.ReadU32((c.SP + 36));
            c.S2 = m.ReadU32((c.SP + 32));
            c.S1 = m.ReadU32((c.SP + 28));
            c.S0 = m.ReadU32((c.SP + 24));
            c.SP += 48;
            return;
        }

        /// <summary>
        /// Turns two note values, each passed as high and low bytes, into a pitch halfword in V0.
        /// A0 and A1 are the base, A2 and A3 the target.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void _spu_note2pitch(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x8008e498);
            // The low bytes are added; anything above 7 bits carries into the high-byte
            // difference, and the remaining 7 bits index the second table.
            c.A3 = c.A3 + c.A1;
            c.A1 = 0x2AAA << 16;
            c.A1 = c.A1 | 43691;
            c.V1 = c.A3 & 65535;
            c.V0 = c.V1 >> 7;
            c.A2 = c.A2 + c.V0;
            c.A2 = c.A2 - c.A0;
            c.A2 = c.A2 << 16;
            c.A0 = (uint)((int)c.A2 >> 16);
            // Multiplying by 0x2AAAAAAB, taking the high word and shifting it right by 1, with a
            // sign correction, gives the quotient by 12. The remainder follows as value minus 12
            // times quotient. For 25, the quotient is 2 and the remainder 1.
            long product = (long)(int)c.A0 * (long)(int)c.A1;
            c.LO = (uint)product;
            c.HI = (uint)(product >> 32);
            c.A3 = c.V1 & 127;
            c.A2 = (uint)((int)c.A2 >> 31);
            c.T0 = c.HI;
            c.V0 = (uint)((int)c.T0 >> 1);
            c.A1 = c.V0 - c.A2;
            c.A2 = c.A1 - 2;
            c.V0 = c.A1 << 1;
            c.V0 = c.V0 + c.A1;
            c.V0 = c.V0 << 2;
            c.A0 = c.A0 - c.V0;
            c.V0 = c.A0 << 16;
            // A negative remainder is moved up by 12, and the shift amount A2 drops by one more.
            // For -1, the quotient is 0, the remainder becomes 11 and A2 becomes -3; otherwise A2
            // is quotient minus 2.
            if ((int)c.V0 >= 0)
            {
                c.V1 = c.A0;
            }
            else
            {
                c.V1 = c.A0 + 12;
                c.A2 = c.A1 - 3;
            }

            c.V1 = c.V1 << 16;
            c.V1 = (uint)((int)c.V1 >> 15);
            c.V0 = c.A3 & 65535;
            c.V0 = c.V0 << 1;
            c.At = 0x800Bu << 16;
            c.At = c.At + c.V1;
            // The remainder and the low 7 bits each select a halfword from one of two tables.
            // Their product, shifted right by 16, is the unshifted pitch.
            c.V1 = (uint)m.ReadU16((c.At - 24260));
            c.At = 0x800Bu << 16;
            c.At = c.At + c.V0;
            c.V0 = (uint)m.ReadU16((c.At - 24236));
            long scaled = (long)(int)c.V1 * (long)(int)c.V0;
            c.LO = (uint)scaled;
            c.HI = (uint)(scaled >> 32);
            c.V0 = c.A2 << 16;
            c.V0 = (uint)((int)c.V0 >> 16);
            c.T0 = c.LO;
            c.A1 = (uint)((int)c.T0 >> 16);
            // When A2 is negative, the pitch is shifted right by -A2 with rounding by adding half
            // of the divisor first. A difference of 12 gives quotient 1 and A2 = -1, halving the
            // product with rounding.
            if ((int)c.V0 < 0)
            {
                c.A0 = 0 - c.V0;
                c.V1 = c.A0 - 1;
                c.V0 = 1;
                c.V0 = c.V0 << ((int)c.V1 & 31);
                c.A1 = c.A1 + c.V0;
                c.A1 = c.A1 >> ((int)c.A0 & 31);
            }
            else
            {
                // A zero or positive A2 returns the fixed value 0x3fff instead of the table
                // product.
                c.A1 = 0x3fff;
            }
            c.V0 = c.A1 & 0xffff;
            return;
        }

        /// <summary>
        /// Reads the pitch halfword that SpuSetVoicePitch writes at offset 4 of voice A0's block
        /// and stores it to the address in A1; V0 also keeps the value.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SpuGetVoicePitch(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x8008e568);
            c.V0 = 0x800Bu << 16;
            c.V0 = m.ReadU32((c.V0 - 24372));
            c.A0 = c.A0 << 4;
            c.A0 = c.A0 + c.V0;
            c.V0 = (uint)m.ReadU16(c.A0 + 4);

            m.WriteU16(c.A1, (ushort)c.V0);
        }
    }
}
