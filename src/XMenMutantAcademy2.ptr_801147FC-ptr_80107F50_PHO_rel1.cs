/*
 * These methods work on a CPU register set (CpuContext) and byte-addressed memory (IMemory).
 * Arguments travel in A0–A3 and in stack words from SP+16. Two of the methods use a table based at
 * 0x800AD330 with 1620-byte entries, always taking entry (i+1) for an index i. ptr_801147FC reads
 * i from a halfword of the object passed in A0 and updates that object's fields, while
 * func_801149B4 takes i directly in A0 and picks its calls from the words at +48 and +52 of the
 * entry. ptr_80107EF0_PHO_rel1 fills a nine-word record whose first two words are the entry
 * addresses of ptr_80107F48_PHO_rel1 and ptr_80107F50_PHO_rel1.
 */
using global::RecompOne.Runtime.Context;
using global::RecompOne.Runtime.Memory;
using global::RecompOne.Runtime.Diagnostics;

namespace Recompiled
{
    public static partial class XMenMutantAcademy2
    {
        /// <summary>
        /// Updates the object whose address arrives in A0. It stamps offsets 0 and 1517 and finds
        /// its table entry from the signed index at offset 1522. It then fills words 1556–1564 from
        /// a buffer after calling func_8007FB10 and advances a counter at 1232. Last, it calls
        /// func_800573E8 unless the entry tag at +52 is 0x46F and the halfword at 1518 is below 17.
        /// Both exits restore S0–S3 and RA from the 48-byte frame.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void ptr_801147FC(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x801147FCu);
            // Frame layout: SP+16 and SP+20 are outgoing stack arguments for func_8007FB10,
            // SP+24..36 hold S0..S3 and SP+40 holds RA, all reloaded at L_Epilogue.
            c.SP = c.SP - 48u;
            m.WriteU32(c.SP + 28, c.S1);
            // S1 keeps the object pointer across every call, because A0 is reused for argument
            // setup.
            c.S1 = c.A0;
            m.WriteU32(c.SP + 40, c.RA);
            m.WriteU32(c.SP + 36, c.S3);
            m.WriteU32(c.SP + 32, c.S2);
            m.WriteU32(c.SP + 24, c.S0);
            // A nonzero halfword at 1518 skips func_800566F8; otherwise it is called with the
            // object still in A0 and A1 = 0. Either way the low 16 bits of V0, 0xFFFF, then go to
            // offset 0.
            c.V0 = (uint)m.ReadU16(c.S1 + 1518u);
            if(c.V0 != 0u)
            {
                c.V0 = 0xFFFFFFFFu;
            }
            else
            {
                c.V0 = 0xFFFFFFFFu;
                c.A1 = 0u;
                c.RA = 0x80114830u;
                func_800566F8(c, m);
                c.V0 = 0xFFFFFFFFu;
            }
            m.WriteU16(c.S1 + 0u, (ushort)c.V0);
            c.V0 = 1u;
            c.V1 = 0x800B0000u;
            // The byte at 1517 is set to 1 on every call.
            m.WriteU8(c.S1 + 1517u, (byte)c.V0);
            // The entry address is base + (i+1)*1620, built without a multiply: 7x, then 27x, then
            // 405x, then ×4 gives 1620x. For i = 2 that is 0x800AD330 + 4860. The index is
            // sign-extended, so −1 selects the entry at the base itself. S2 keeps the base for the
            // later lookups.
            c.V0 = (uint)(int)(short)m.ReadU16(c.S1 + 1522u);
            c.S2 = c.V1 - 11472;
            c.V0 = c.V0 + 1u;
            c.V1 = c.V0 << 3;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 - c.V0;
            c.V0 = c.V1 << 4;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 + c.S2;
            c.V0 = m.ReadU32(c.V0 + 52u);
            // S3 holds the tag 0x46F for the second comparison near the end.
            c.S3 = 0x46Fu;
            if(c.V0 == c.S3)
            {
                c.S0 = 0x80110000u;
            }
            else
            {
                c.S0 = 0x80110000u;
                // When the tag differs, each halfword at 1250, 1252 and 1254 is halved as a signed
                // value. Shifting left 16, then arithmetic right 17, sign-extends and divides by
                // two, rounding down. For example, 0xFFF5 (−11) becomes 0xFFFA (−6) and 100
                // becomes 50.
                c.V0 = (uint)m.ReadU16(c.S1 + 1250u);
                c.V1 = (uint)m.ReadU16(c.S1 + 1252u);
                c.V0 = c.V0 << 16;
                c.V0 = (uint)((int)(uint)c.V0 >> 17);
                c.V1 = c.V1 << 16;
                m.WriteU16(c.S1 + 1250u, (ushort)c.V0);
                c.V0 = (uint)m.ReadU16(c.S1 + 1254u);
                c.V1 = (uint)((int)c.V1 >> 17);
                m.WriteU16(c.S1 + 1252u, (ushort)c.V1);
                c.V0 = c.V0 << 16;
                c.V0 = (uint)((int)(uint)c.V0 >> 17);
                m.WriteU16(c.S1 + 1254u, (ushort)c.V0);
            }
            // A1 points at 0x80115210, and after the call the code reads signed halfwords back
            // from offsets 8, 10 and 12 of that address. The other arguments are A2 = 7 and A3 =
            // 0, plus stack words −150 (0xFFFFFF6A) and 0.
            c.S0 = c.S0 + 21008u;
            c.A1 = c.S0;
            c.V0 = 0xFFFFFF6Au;
            c.A2 = 7u;
            c.V1 = (uint)(int)(short)m.ReadU16(c.S1 + 1522u);
            c.A3 = 0u;
            m.WriteU32(c.SP + 16, c.V0);
            m.WriteU32(c.SP + 20, 0u);
            // A0 gets the same entry address as the first lookup, without the +52: i*1620 plus
            // (base + 1620) equals base + (i+1)*1620.
            c.V0 = c.V1 << 3;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.V1;
            c.A0 = c.V0 << 4;
            c.A0 = c.A0 - c.V0;
            c.A0 = c.A0 << 2;
            c.V0 = c.S2 + 1620;
            c.A0 = c.A0 + c.V0;
            c.RA = 0x801148F8u;
            func_8007FB10(c, m);
            // Each halfword is sign-extended before being stored as a word, so 0xFFFE lands at
            // 1556 as 0xFFFFFFFE.
            c.V0 = (uint)(int)(short)m.ReadU16(c.S0 + 8u);
            m.WriteU32(c.S1 + 1556u, c.V0);
            c.V0 = (uint)(int)(short)m.ReadU16(c.S0 + 10u);
            m.WriteU32(c.S1 + 1560u, c.V0);
            // The counter at 1232 grows by 100 and the sum is stored first. If its signed 16-bit
            // value is 4097 or more, it is rewritten as sum & 0x1000. For example, 4050 + 100 =
            // 4150 (0x1036) becomes 4096, while 8200 + 100 = 8300 (0x206C) becomes 0. Sums with
            // bit 15 set read as negative and stay as stored.
            c.V0 = (uint)m.ReadU16(c.S1 + 1232u);
            c.V1 = (uint)(int)(short)m.ReadU16(c.S0 + 12u);
            c.A0 = c.V0 + 100u;
            c.V0 = c.A0 << 16;
            c.V0 = (uint)((int)(uint)c.V0 >> 16);
            c.V0 = ((int)c.V0 < 4097) ? 1u : 0u;
            m.WriteU16(c.S1 + 1232u, (ushort)c.A0);
            if(c.V0 != 0u)
            {
                // The word at 1564 is written on both branches; only the counter rewrite differs.
                m.WriteU32(c.S1 + 1564u, c.V1);
            }
            else
            {
                m.WriteU32(c.S1 + 1564u, c.V1);
                c.V0 = c.A0 & 0x1000u;
                m.WriteU16(c.S1 + 1232u, (ushort)c.V0);
            }
            // This is a second lookup of the same entry's tag. func_800573E8 is skipped only when
            // the tag is 0x46F and the unsigned halfword at 1518 is 0 to 16.
            c.V0 = (uint)(int)(short)m.ReadU16(c.S1 + 1522u);
            c.V0 = c.V0 + 1u;
            c.V1 = c.V0 << 3;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 - c.V0;
            c.V0 = c.V1 << 4;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 + c.S2;
            c.V0 = m.ReadU32(c.V0 + 52u);
            if(c.V0 == c.S3)
            {
                c.V0 = (uint)m.ReadU16(c.S1 + 1518u);
                c.V0 = (c.V0 < 17u) ? 1u : 0u;
                if(c.V0 != 0) goto L_Epilogue;
            }
            // func_800573E8 gets the sign-extended halfword at 1520 in A0.
            c.A0 = (uint)(int)(short)m.ReadU16(c.S1 + 1520u);
            c.RA = 0x80114998u;
            func_800573E8(c, m);
// The early exit and the path through func_800573E8 both reload registers from the same slots.
L_Epilogue:
            c.RA = m.ReadU32(c.SP + 40);
            c.S3 = m.ReadU32(c.SP + 36);
            c.S2 = m.ReadU32(c.SP + 32);
            c.S1 = m.ReadU32(c.SP + 28);
            c.S0 = m.ReadU32(c.SP + 24);
            c.SP = c.SP + 48;
            return;
        }

        /// <summary>
        /// Takes a table index in A0, kept in S1, and examines the entry at 0x800AD330 +
        /// (index+1)*1620. If the tag at +52 is 0x46E and the word at +48 is 4, it calls
        /// func_80064470 with the index, then runs a fixed series of calls. Each of those gets the
        /// V0 that func_80064470 left in A0, the index in A1 and a constant in A2. Tag 0x46E with
        /// any other +48 value does nothing. For any other tag, func_800644F0 runs with the index
        /// only when the signed halfword at +1030 equals 22.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_801149B4(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x801149B4u);
            // The 56-byte frame holds up to six outgoing stack words at SP+16..36, with S0 at 40,
            // S1 at 44 and RA at 48.
            c.SP = c.SP - 56u;
            m.WriteU32(c.SP + 44, c.S1);
            c.S1 = c.A0;
            c.A0 = 0x800B0000u;
            c.A0 = c.A0 - 11472;
            c.V1 = c.S1 + 1u;
            c.V0 = c.V1 << 3;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.V1;
            c.V1 = c.V0 << 4;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.A0 = c.V1 + c.A0;
            m.WriteU32(c.SP + 48, c.RA);
            m.WriteU32(c.SP + 40, c.S0);
            c.V1 = m.ReadU32(c.A0 + 52u);
            c.V0 = 0x46Eu;
            // V0 = 22 is set on both sides; the 0x46E path overwrites it, and the other path
            // compares it against the halfword at +1030.
            if(c.V1 != c.V0)
            {
                c.V0 = 0x00000016u;
            }
            else
            {
                c.V0 = 0x00000016u;
                c.V1 = m.ReadU32(c.A0 + 48u);
                c.V0 = 4u;
                // With tag 0x46E, any value other than 4 at +48 leaves without a call.
                if(c.V1 != c.V0) goto L_Epilogue;
                c.A0 = c.S1;
                c.RA = 0x80114A1Cu;
                func_80064470(c, m);
                // S0 keeps the value from func_80064470 so every later call can receive it in A0.
                c.S0 = c.V0;
                c.A0 = c.S0;
                c.A1 = c.S1;
                c.A2 = 0x00000014u;
                c.RA = 0x80114A30u;
                func_80064538(c, m);
                c.A0 = c.S0;
                c.A1 = c.S1;
                c.A2 = 0x0000000Fu;
                c.RA = 0x80114A40u;
                func_80064588(c, m);
                c.A0 = c.S0;
                c.A1 = c.S1;
                c.A2 = 0x00000002u;
                c.RA = 0x80114A50u;
                func_800645E8(c, m);
                c.A0 = c.S0;
                c.A1 = c.S1;
                c.A2 = 0x00000002u;
                c.RA = 0x80114A60u;
                func_80064638(c, m);
                c.A0 = c.S0;
                c.A1 = c.S1;
                c.A2 = 0x00000014u;
                c.RA = 0x80114A70u;
                func_80064688(c, m);
                c.A0 = c.S0;
                c.A1 = c.S1;
                c.A2 = 0x0000002Fu;
                c.A3 = 0x00000061u;
                c.V0 = 0x000000B1u;
                // func_800646D8 also gets A3 = 0x61 and stack words 0xB1, 0, 0, 0.
                m.WriteU32(c.SP + 16, c.V0);
                m.WriteU32(c.SP + 20, 0u);
                m.WriteU32(c.SP + 24, 0u);
                m.WriteU32(c.SP + 28, 0u);
                c.RA = 0x80114A98u;
                func_800646D8(c, m);
                c.A0 = c.S0;
                c.A1 = c.S1;
                c.A2 = 0x00000021u;
                c.A3 = 0u;
                c.V0 = 0x00000024u;
                m.WriteU32(c.SP + 24, c.V0);
                // func_800647EC gets A2 = 0x21 and A3 = 0, plus six stack words: 0, 0, 0x24, −200
                // (0xFFFFFF38), 0, 0.
                c.V0 = 0xFFFFFF38u;
                m.WriteU32(c.SP + 16, 0u);
                m.WriteU32(c.SP + 20, 0u);
                m.WriteU32(c.SP + 28, c.V0);
                m.WriteU32(c.SP + 32, 0u);
                m.WriteU32(c.SP + 36, 0u);
                c.RA = 0x80114ACCu;
                func_800647EC(c, m);
                goto L_Epilogue;
            }
            // Reached only when the tag is not 0x46E; A0 still holds the entry address.
            c.V1 = (uint)(int)(short)m.ReadU16(c.A0 + 1030u);
            if(c.V1 == c.V0)
            {
                c.A0 = c.S1;
                c.RA = 0x80114AECu;
                func_800644F0(c, m);
            }
L_Epilogue:
            c.RA = m.ReadU32(c.SP + 48);
            c.S1 = m.ReadU32(c.SP + 44);
            c.S0 = m.ReadU32(c.SP + 40);
            c.SP = c.SP + 56;
            return;
        }

        /// <summary>
        /// Each line loads a byte, sign-extends it and puts it in S1, replacing the previous value.
        /// So when func_80114E6C is called, S1 holds the sign-extended byte at 0x2E04. No stack
        /// frame is set up, and A0–A3 pass through as received.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void ptr_80114B00(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80114B00u);
            c.S1 = (uint)(sbyte)m.ReadU8(0x00002924u);
            c.S1 = (uint)(sbyte)m.ReadU8(0x00002EE8u);
            c.S1 = (uint)(sbyte)m.ReadU8(0x00002EE8u);
            c.S1 = (uint)(sbyte)m.ReadU8(0x00002EE8u);
            c.S1 = (uint)(sbyte)m.ReadU8(0x00002EE8u);
            c.S1 = (uint)(sbyte)m.ReadU8(0x00002924u);
            c.S1 = (uint)(sbyte)m.ReadU8(0x00002EE8u);
            c.S1 = (uint)(sbyte)m.ReadU8(0x00002EE8u);
            c.S1 = (uint)(sbyte)m.ReadU8(0x00002EE8u);
            c.S1 = (uint)(sbyte)m.ReadU8(0x00002924u);
            c.S1 = (uint)(sbyte)m.ReadU8(0x00002EE8u);
            c.S1 = (uint)(sbyte)m.ReadU8(0x00002EE8u);
            c.S1 = (uint)(sbyte)m.ReadU8(0x00002924u);
            c.S1 = (uint)(sbyte)m.ReadU8(0x00002EE8u);
            c.S1 = (uint)(sbyte)m.ReadU8(0x00002EE8u);
            c.S1 = (uint)(sbyte)m.ReadU8(0x00002924u);
            c.S1 = (uint)(sbyte)m.ReadU8(0x00002EE8u);
            c.S1 = (uint)(sbyte)m.ReadU8(0x00002EE8u);
            c.S1 = (uint)(sbyte)m.ReadU8(0x00002EE8u);
            c.S1 = (uint)(sbyte)m.ReadU8(0x00002EE8u);
            c.S1 = (uint)(sbyte)m.ReadU8(0x00002EE8u);
            c.S1 = (uint)(sbyte)m.ReadU8(0x00002EE8u);
            c.S1 = (uint)(sbyte)m.ReadU8(0x00002EE8u);
            c.S1 = (uint)(sbyte)m.ReadU8(0x00002EE8u);
            c.S1 = (uint)(sbyte)m.ReadU8(0x00002EE8u);
            c.S1 = (uint)(sbyte)m.ReadU8(0x00002EE8u);
            c.S1 = (uint)(sbyte)m.ReadU8(0x00002EE8u);
            c.S1 = (uint)(sbyte)m.ReadU8(0x00002EE8u);
            c.S1 = (uint)(sbyte)m.ReadU8(0x00002EE8u);
            c.S1 = (uint)(sbyte)m.ReadU8(0x00002EE8u);
            c.S1 = (uint)(sbyte)m.ReadU8(0x00002EE8u);
            c.S1 = (uint)(sbyte)m.ReadU8(0x00002924u);
            c.S1 = (uint)(sbyte)m.ReadU8(0x00002EE8u);
            c.S1 = (uint)(sbyte)m.ReadU8(0x00002EE8u);
            c.S1 = (uint)(sbyte)m.ReadU8(0x00002EE8u);
            c.S1 = (uint)(sbyte)m.ReadU8(0x00002EE8u);
            c.S1 = (uint)(sbyte)m.ReadU8(0x00002EE8u);
            c.S1 = (uint)(sbyte)m.ReadU8(0x00002EE8u);
            c.S1 = (uint)(sbyte)m.ReadU8(0x00002EE8u);
            c.S1 = (uint)(sbyte)m.ReadU8(0x00002EE8u);
            c.S1 = (uint)(sbyte)m.ReadU8(0x00002EE8u);
            c.S1 = (uint)(sbyte)m.ReadU8(0x00002924u);
            c.S1 = (uint)(sbyte)m.ReadU8(0x00002438u);
            c.S1 = (uint)(sbyte)m.ReadU8(0x000024E0u);
            c.S1 = (uint)(sbyte)m.ReadU8(0x000024E0u);
            c.S1 = (uint)(sbyte)m.ReadU8(0x0000248Cu);
            c.S1 = (uint)(sbyte)m.ReadU8(0x000024E0u);
            c.S1 = (uint)(sbyte)m.ReadU8(0x000024D8u);
            c.S1 = (uint)(sbyte)m.ReadU8(0x000024E0u);
            c.S1 = (uint)(sbyte)m.ReadU8(0x000024E0u);
            c.S1 = (uint)(sbyte)m.ReadU8(0x000024E0u);
            c.S1 = (uint)(sbyte)m.ReadU8(0x000024E0u);
            c.S1 = (uint)(sbyte)m.ReadU8(0x000024E0u);
            c.S1 = (uint)(sbyte)m.ReadU8(0x000024E0u);
            c.S1 = (uint)(sbyte)m.ReadU8(0x000024E0u);
            c.S1 = (uint)(sbyte)m.ReadU8(0x000024E0u);
            c.S1 = (uint)(sbyte)m.ReadU8(0x000024E0u);
            c.S1 = (uint)(sbyte)m.ReadU8(0x000024D8u);
            c.S1 = (uint)(sbyte)m.ReadU8(0x000024E0u);
            c.S1 = (uint)(sbyte)m.ReadU8(0x000024E0u);
            c.S1 = (uint)(sbyte)m.ReadU8(0x000024E0u);
            c.S1 = (uint)(sbyte)m.ReadU8(0x000024E0u);
            c.S1 = (uint)(sbyte)m.ReadU8(0x000024E0u);
            c.S1 = (uint)(sbyte)m.ReadU8(0x000024E0u);
            c.S1 = (uint)(sbyte)m.ReadU8(0x000024E0u);
            c.S1 = (uint)(sbyte)m.ReadU8(0x000024E0u);
            c.S1 = (uint)(sbyte)m.ReadU8(0x000024E0u);
            c.S1 = (uint)(sbyte)m.ReadU8(0x000024D8u);
            c.S1 = (uint)(sbyte)m.ReadU8(0x000025B0u);
            c.S1 = (uint)(sbyte)m.ReadU8(0x00002658u);
            c.S1 = (uint)(sbyte)m.ReadU8(0x00002658u);
            c.S1 = (uint)(sbyte)m.ReadU8(0x00002604u);
            c.S1 = (uint)(sbyte)m.ReadU8(0x00002658u);
            c.S1 = (uint)(sbyte)m.ReadU8(0x00002650u);
            c.S1 = (uint)(sbyte)m.ReadU8(0x00002658u);
            c.S1 = (uint)(sbyte)m.ReadU8(0x00002658u);
            c.S1 = (uint)(sbyte)m.ReadU8(0x00002658u);
            c.S1 = (uint)(sbyte)m.ReadU8(0x00002658u);
            c.S1 = (uint)(sbyte)m.ReadU8(0x00002658u);
            c.S1 = (uint)(sbyte)m.ReadU8(0x00002658u);
            c.S1 = (uint)(sbyte)m.ReadU8(0x00002658u);
            c.S1 = (uint)(sbyte)m.ReadU8(0x00002658u);
            c.S1 = (uint)(sbyte)m.ReadU8(0x00002658u);
            c.S1 = (uint)(sbyte)m.ReadU8(0x00002650u);
            c.S1 = (uint)(sbyte)m.ReadU8(0x00002658u);
            c.S1 = (uint)(sbyte)m.ReadU8(0x00002658u);
            c.S1 = (uint)(sbyte)m.ReadU8(0x00002658u);
            c.S1 = (uint)(sbyte)m.ReadU8(0x00002658u);
            c.S1 = (uint)(sbyte)m.ReadU8(0x00002658u);
            c.S1 = (uint)(sbyte)m.ReadU8(0x00002658u);
            c.S1 = (uint)(sbyte)m.ReadU8(0x00002658u);
            c.S1 = (uint)(sbyte)m.ReadU8(0x00002658u);
            c.S1 = (uint)(sbyte)m.ReadU8(0x00002658u);
            c.S1 = (uint)(sbyte)m.ReadU8(0x00002650u);
            c.S1 = (uint)(sbyte)m.ReadU8(0x00002CB0u);
            c.S1 = (uint)(sbyte)m.ReadU8(0x00002CFCu);
            c.S1 = (uint)(sbyte)m.ReadU8(0x00002EE8u);
            c.S1 = (uint)(sbyte)m.ReadU8(0x00002EE8u);
            c.S1 = (uint)(sbyte)m.ReadU8(0x00002EE8u);
            c.S1 = (uint)(sbyte)m.ReadU8(0x00002CB0u);
            c.S1 = (uint)(sbyte)m.ReadU8(0x00002CFCu);
            c.S1 = (uint)(sbyte)m.ReadU8(0x00002EE8u);
            c.S1 = (uint)(sbyte)m.ReadU8(0x00002EE8u);
            c.S1 = (uint)(sbyte)m.ReadU8(0x00002EE8u);
            c.S1 = (uint)(sbyte)m.ReadU8(0x00002CB0u);
            c.S1 = (uint)(sbyte)m.ReadU8(0x00002CFCu);
            c.S1 = (uint)(sbyte)m.ReadU8(0x00002EE8u);
            c.S1 = (uint)(sbyte)m.ReadU8(0x00002EE8u);
            c.S1 = (uint)(sbyte)m.ReadU8(0x00002EE8u);
            c.S1 = (uint)(sbyte)m.ReadU8(0x00002CB0u);
            c.S1 = (uint)(sbyte)m.ReadU8(0x00002CFCu);
            c.S1 = (uint)(sbyte)m.ReadU8(0x00002EE8u);
            c.S1 = (uint)(sbyte)m.ReadU8(0x00002EE8u);
            c.S1 = (uint)(sbyte)m.ReadU8(0x00002EE8u);
            c.S1 = (uint)(sbyte)m.ReadU8(0x00002CB0u);
            c.S1 = (uint)(sbyte)m.ReadU8(0x00002CFCu);
            c.S1 = (uint)(sbyte)m.ReadU8(0x00002EE8u);
            c.S1 = (uint)(sbyte)m.ReadU8(0x00002EE8u);
            c.S1 = (uint)(sbyte)m.ReadU8(0x00002EE8u);
            c.S1 = (uint)(sbyte)m.ReadU8(0x00002CB0u);
            c.S1 = (uint)(sbyte)m.ReadU8(0x00002CFCu);
            c.S1 = (uint)(sbyte)m.ReadU8(0x00002EE8u);
            c.S1 = (uint)(sbyte)m.ReadU8(0x00002EE8u);
            c.S1 = (uint)(sbyte)m.ReadU8(0x00002EE8u);
            c.S1 = (uint)(sbyte)m.ReadU8(0x00002CB0u);
            c.S1 = (uint)(sbyte)m.ReadU8(0x00002CFCu);
            c.S1 = (uint)(sbyte)m.ReadU8(0x00002EE8u);
            c.S1 = (uint)(sbyte)m.ReadU8(0x00002EE8u);
            c.S1 = (uint)(sbyte)m.ReadU8(0x00002EE8u);
            c.S1 = (uint)(sbyte)m.ReadU8(0x00002CB0u);
            c.S1 = (uint)(sbyte)m.ReadU8(0x00002EE8u);
            c.S1 = (uint)(sbyte)m.ReadU8(0x00002CFCu);
            c.S1 = (uint)(sbyte)m.ReadU8(0x00002CB0u);
            c.S1 = (uint)(sbyte)m.ReadU8(0x00002CFCu);
            c.S1 = (uint)(sbyte)m.ReadU8(0x00002EE8u);
            c.S1 = (uint)(sbyte)m.ReadU8(0x00002EE8u);
            c.S1 = (uint)(sbyte)m.ReadU8(0x00002EE8u);
            c.S1 = (uint)(sbyte)m.ReadU8(0x00002EE8u);
            c.S1 = (uint)(sbyte)m.ReadU8(0x00002E04u);
            c.S1 = (uint)(sbyte)m.ReadU8(0x00002EE8u);
            c.S1 = (uint)(sbyte)m.ReadU8(0x00002EE8u);
            c.S1 = (uint)(sbyte)m.ReadU8(0x00002EE8u);
            c.S1 = (uint)(sbyte)m.ReadU8(0x00002EE8u);
            c.S1 = (uint)(sbyte)m.ReadU8(0x00002EE8u);
            c.S1 = (uint)(sbyte)m.ReadU8(0x00002CB0u);
            c.S1 = (uint)(sbyte)m.ReadU8(0x00002CFCu);
            c.S1 = (uint)(sbyte)m.ReadU8(0x00002EE8u);
            c.S1 = (uint)(sbyte)m.ReadU8(0x00002EE8u);
            c.S1 = (uint)(sbyte)m.ReadU8(0x00002EE8u);
            c.S1 = (uint)(sbyte)m.ReadU8(0x00002EE8u);
            c.S1 = (uint)(sbyte)m.ReadU8(0x00002E04u);
            c.S1 = (uint)(sbyte)m.ReadU8(0x00002EE8u);
            c.S1 = (uint)(sbyte)m.ReadU8(0x00002EE8u);
            c.S1 = (uint)(sbyte)m.ReadU8(0x00002EE8u);
            c.S1 = (uint)(sbyte)m.ReadU8(0x00002EE8u);
            c.S1 = (uint)(sbyte)m.ReadU8(0x00002EE8u);
            c.S1 = (uint)(sbyte)m.ReadU8(0x00002EE8u);
            c.S1 = (uint)(sbyte)m.ReadU8(0x00002EE8u);
            c.S1 = (uint)(sbyte)m.ReadU8(0x00002EE8u);
            c.S1 = (uint)(sbyte)m.ReadU8(0x00002EE8u);
            c.S1 = (uint)(sbyte)m.ReadU8(0x00002EE8u);
            c.S1 = (uint)(sbyte)m.ReadU8(0x00002EE8u);
            c.S1 = (uint)(sbyte)m.ReadU8(0x00002EE8u);
            c.S1 = (uint)(sbyte)m.ReadU8(0x00002E04u);
            c.S1 = (uint)(sbyte)m.ReadU8(0x00002EE8u);
            c.S1 = (uint)(sbyte)m.ReadU8(0x00002EE8u);
            c.S1 = (uint)(sbyte)m.ReadU8(0x00002EE8u);
            c.S1 = (uint)(sbyte)m.ReadU8(0x00002EE8u);
            c.S1 = (uint)(sbyte)m.ReadU8(0x00002CB0u);
            c.S1 = (uint)(sbyte)m.ReadU8(0x00002CFCu);
            c.S1 = (uint)(sbyte)m.ReadU8(0x00002EE8u);
            c.S1 = (uint)(sbyte)m.ReadU8(0x00002EE8u);
            c.S1 = (uint)(sbyte)m.ReadU8(0x00002EE8u);
            c.S1 = (uint)(sbyte)m.ReadU8(0x00002EE8u);
            c.S1 = (uint)(sbyte)m.ReadU8(0x00002EE8u);
            c.S1 = (uint)(sbyte)m.ReadU8(0x00002EE8u);
            c.S1 = (uint)(sbyte)m.ReadU8(0x00002EE8u);
            c.S1 = (uint)(sbyte)m.ReadU8(0x00002EE8u);
            c.S1 = (uint)(sbyte)m.ReadU8(0x00002EE8u);
            c.S1 = (uint)(sbyte)m.ReadU8(0x00002EE8u);
            c.S1 = (uint)(sbyte)m.ReadU8(0x00002EE8u);
            c.S1 = (uint)(sbyte)m.ReadU8(0x00002EE8u);
            c.S1 = (uint)(sbyte)m.ReadU8(0x00002EE8u);
            c.S1 = (uint)(sbyte)m.ReadU8(0x00002EE8u);
            c.S1 = (uint)(sbyte)m.ReadU8(0x00002EE8u);
            c.S1 = (uint)(sbyte)m.ReadU8(0x00002EE8u);
            c.S1 = (uint)(sbyte)m.ReadU8(0x00002EE8u);
            c.S1 = (uint)(sbyte)m.ReadU8(0x00002EE8u);
            c.S1 = (uint)(sbyte)m.ReadU8(0x00002EE8u);
            c.S1 = (uint)(sbyte)m.ReadU8(0x00002EE8u);
            c.S1 = (uint)(sbyte)m.ReadU8(0x00002EE8u);
            c.S1 = (uint)(sbyte)m.ReadU8(0x00002EE8u);
            c.S1 = (uint)(sbyte)m.ReadU8(0x00002EE8u);
            c.S1 = (uint)(sbyte)m.ReadU8(0x00002EE8u);
            c.S1 = (uint)(sbyte)m.ReadU8(0x00002EE8u);
            c.S1 = (uint)(sbyte)m.ReadU8(0x00002EE8u);
            c.S1 = (uint)(sbyte)m.ReadU8(0x00002EE8u);
            c.S1 = (uint)(sbyte)m.ReadU8(0x00002EE8u);
            c.S1 = (uint)(sbyte)m.ReadU8(0x00002EE8u);
            c.S1 = (uint)(sbyte)m.ReadU8(0x00002EE8u);
            c.S1 = (uint)(sbyte)m.ReadU8(0x00002EE8u);
            c.S1 = (uint)(sbyte)m.ReadU8(0x00002EE8u);
            c.S1 = (uint)(sbyte)m.ReadU8(0x00002EE8u);
            c.S1 = (uint)(sbyte)m.ReadU8(0x00002EE8u);
            c.S1 = (uint)(sbyte)m.ReadU8(0x00002EE8u);
            c.S1 = (uint)(sbyte)m.ReadU8(0x00002EE8u);
            c.S1 = (uint)(sbyte)m.ReadU8(0x00002EE8u);
            c.S1 = (uint)(sbyte)m.ReadU8(0x00002EE8u);
            c.S1 = (uint)(sbyte)m.ReadU8(0x00002EE8u);
            c.S1 = (uint)(sbyte)m.ReadU8(0x00002EE8u);
            c.S1 = (uint)(sbyte)m.ReadU8(0x00002E04u);
            // The method ends right after this call, with no registers of its own to restore.
            func_80114E6C(c, m);
        }

        /// <summary>
        /// Fills nine words at A0. Offsets 0 and 4 get 0x80107F48 and 0x80107F50, the addresses the
        /// two methods below pass to CallRing.Enter. Offsets 16, 20, 24 and 28 get addresses built
        /// as an upper half plus a signed offset, and offsets 8, 12 and 32 get zero. V0 is the only
        /// scratch register, and nothing is called, so no frame is needed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void ptr_80107EF0_PHO_rel1(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80107EF0u);
            c.V0 = 0x80100000u;
            c.V0 = c.V0 + 32584u;
            m.WriteU32(c.A0 + 0, c.V0);
            c.V0 = 0x80100000u;
            c.V0 = c.V0 + 32592u;
            m.WriteU32(c.A0 + 4, c.V0);
            c.V0 = 0x80110000u;
            // A negative offset gives an address below 0x80110000, for example 0x80110000 − 15200
            // = 0x8010C4A0 for offset 24.
            c.V0 = c.V0 - 15200;
            m.WriteU32(c.A0 + 24, c.V0);
            c.V0 = 0x80110000u;
            c.V0 = c.V0 - 31928;
            m.WriteU32(c.A0 + 28, c.V0);
            c.V0 = 0x80100000u;
            c.V0 = c.V0 + 32632u;
            m.WriteU32(c.A0 + 16, c.V0);
            c.V0 = 0x80110000u;
            c.V0 = c.V0 - 32516;
            m.WriteU32(c.A0 + 8, 0u);
            m.WriteU32(c.A0 + 12, 0u);
            m.WriteU32(c.A0 + 32, 0u);
            m.WriteU32(c.A0 + 20, c.V0);
            return;
        }

        /// <summary>
        /// Nothing happens after CallRing.Enter; registers and memory are left as the caller had
        /// them.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void ptr_80107F48_PHO_rel1(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80107F48u);
            return;
        }

        /// <summary>
        /// Swaps A0 and A1 and calls func_8001FFA8, keeping RA at SP+16 in a 24-byte frame. V0 is
        /// not set after the call, so the caller receives whatever func_8001FFA8 leaves there.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void ptr_80107F50_PHO_rel1(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80107F50u);
            c.SP = c.SP - 24u;
            // The incoming A0 is parked in V0 because A0 is overwritten before the value can move
            // to A1.
            c.V0 = c.A0;
            c.A0 = c.A1;
            m.WriteU32(c.SP + 16, c.RA);
            c.A1 = c.V0;
            c.RA = 0x80107F68u;
            func_8001FFA8(c, m);
            c.RA = m.ReadU32(c.SP + 16);
            c.SP = c.SP + 24;
            return;
        }

    }
}
