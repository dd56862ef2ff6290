/*
 * Five routines that work on a shared emulated register set (CpuContext) and memory (IMemory).
 * Arguments go in A0–A3, results come back in V0, and state lives at fixed absolute addresses or
 * at offsets from GP. Each routine that makes calls first lowers SP, saves RA and the S registers
 * it uses, and restores them before returning, so callers see those registers unchanged. The
 * routines check global mode words, then call helpers, update counters or a flag, and fill 16-bit
 * and 32-bit record fields. Two of them share one memory block: one tests its first word and the
 * other copies its word at offset 8.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;



namespace Recompiled
{
    public static partial class XMenMutantAcademy2
    {
        /// <summary>
        /// Does nothing when the word at the block start (2148401152-5120) is 4 or 7. If the word
        /// at block offset 20 is zero, it only calls func_80068D90 with 9, and only when the word
        /// at 2148204544-19728 equals 8. If that word is nonzero, the GP+2040 word is nonzero and
        /// that same check equals 8, it calls three setup helpers, fills a record of 16-bit fields,
        /// and then calls func_8001F130 and func_8003635C.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8001E518(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x8001E518u);
          // The 24-byte frame holds S0 at SP+16 and RA at SP+20, and the shared epilogue restores
          // both.
          c.SP = c.SP - 24u;
        c.V0 = 2148401152u;
        m.WriteU32(c.SP + 16u, c.S0);
        c.S0 = c.V0 - 5120u;
        c.V1 = m.ReadU32(c.V0 - 5120u);
        c.V0 = 4u;
        if (c.V1 == c.V0)
        {
          m.WriteU32(c.SP + 20u, c.RA);
          goto L_8001E740;
        }
        m.WriteU32(c.SP + 20u, c.RA);
        c.V0 = 7u;
        if (c.V1 != c.V0)
        {
          c.V0 = m.ReadU32(c.S0 + 20u);
          if (c.V0 != 0u)
          {
            c.V0 = 8u;
          }
          else
          {
            c.V0 = 8u;
            c.V1 = 2148204544u;
            c.V1 = m.ReadU32(c.V1 - 19728u);
            if (c.V1 != c.V0)
            {
              goto L_8001E73C;
            }
            c.A0 = 9u;
            c.RA = 2147607920u;
            // A0 = 9 is the argument, and after this call the routine exits without touching the
            // record.
            func_80068D90(c, m);
            goto L_8001E73C;
          }
          c.V0 = m.ReadU32(c.GP + 2040u);
          if (c.V0 == 0u)
          {
            c.V0 = 8u;
          }
          else
          {
            c.V0 = 8u;
            c.V1 = 2148204544u;
            c.V1 = m.ReadU32(c.V1 - 19728u);
            if (c.V1 == c.V0)
            {
              c.A0 = 9u;
              c.RA = 2147607972u;
              func_80068D90(c, m);
              c.A0 = 1u;
              c.RA = 2147607980u;
              func_80036660(c, m);
              c.RA = 2147607988u;
              func_800365EC(c, m);
              // A0 becomes 0x66666667; a signed multiply by it followed by HI >> 3 divides by 20.
              c.A0 = 1717960704u;
              c.V0 = m.ReadU32(c.S0 + 20u);
              c.A0 = c.A0 | 26215u;
              c.V1 = c.V0 << 8;
              c.V1 = c.V1 - c.V0;
              // Computes x*255/20 truncated toward zero, where x is the word at S0+20. HI >> 3
              // gives the floor, and subtracting the sign word (V1 >> 31, 0 or -1) turns that
              // floor into truncation for negatives. Example: x = 4 gives 1020/20 = 51; x = -4
              // gives -51.
              long a = (long)(int)c.V1 * (long)(int)c.A0;
              c.LO = (uint)a;
              c.HI = (uint)(a >> 32);
              c.V0 = 2148139008u;
              c.A1 = c.V0 + 1876u;
              c.V1 = (uint)((int)c.V1 >> 31);
              c.A0 = m.ReadU32(c.GP + 2028u);
              c.A2 = c.HI;
              c.V0 = (uint)((int)c.A2 >> 3);
              c.V0 = c.V0 - c.V1;
              // The quotient is always written to field +4, but when GP+2028 is nonzero and
              // GP+2156 equals 1 it is overwritten with 128.
              if (c.A0 == 0u)
              {
                m.WriteU16(c.A1 + 4u, (ushort)c.V0);
              }
              else
              {
                m.WriteU16(c.A1 + 4u, (ushort)c.V0);
                c.V1 = m.ReadU32(c.GP + 2156u);
                c.V0 = 1u;
                if (c.V1 != c.V0)
                {
                  c.V0 = 2148139008u;
                  goto L_8001EAAC;
                }
                c.V0 = 2148139008u;
                c.V0 = 128u;
                m.WriteU16(c.A1 + 4u, (ushort)c.V0);
              }
              c.V0 = 2148139008u;
              L_8001EAAC: ;
              // S0 now points at the record at 2148139008+1876 for the remaining writes, and A0
              // passes field +4 sign-extended.
              c.S0 = c.V0 + 1876u;
              c.A0 = (uint)(short)m.ReadU16(c.S0 + 4u);
              c.RA = 2147608092u;
              func_8003677C(c, m);
              c.V1 = m.ReadU32(c.GP + 2028u);
              // V0 = -1 makes field +6 0xFFFF on both paths.
              c.V0 = uint.MaxValue;
              if (c.V1 == 0u)
              {
                m.WriteU16(c.S0 + 6u, (ushort)c.V0);
              }
              else
              {
                m.WriteU16(c.S0 + 6u, (ushort)c.V0);
                c.RA = 2147608116u;
                // The result of func_80023B38 is first stored in +8 and then overwritten with the
                // halfword at GP+2052 plus 1, cut to 16 bits, so only that counter value remains
                // on this path.
                func_80023B38(c, m);
                c.V1 = (uint)m.ReadU16(c.GP + 2052u);
                m.WriteU16(c.S0 + 8u, (ushort)c.V0);
                c.V1 = c.V1 + 1u;
                m.WriteU16(c.S0 + 8u, (ushort)c.V1);
                goto L_8001EAD0;
              }
              c.RA = 2147608144u;
              func_80023B38(c, m);
              m.WriteU16(c.S0 + 8u, (ushort)c.V0);
              L_8001EAD0: ;
              // func_8001F130 receives the address 2148073472+23004 in A0.
              c.A0 = 2148073472u;
              c.A0 = c.A0 + 23004u;
              c.RA = 2147608160u;
              func_8001F130(c, m);
              c.RA = 2147608168u;
              func_8003635C(c, m);
            }
          }
        }
        L_8001E73C: ;
        L_8001E740: ;
        // Every exit path reaches this epilogue, including the early returns for states 4 and 7.
        c.RA = m.ReadU32(c.SP + 20u);
        c.S0 = m.ReadU32(c.SP + 16u);
        c.SP = c.SP + 24u;
        }

        /// <summary>
        /// Sets the word at 2148204544-22184 to 120 when the byte at 2148204544-20912 is nonzero.
        /// Otherwise it copies in the word at offset 8 of the block whose first word func_8001E518
        /// tests.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8001E678(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x8001E678u);
          c.V0 = 2148204544u;
        c.V0 = (uint)m.ReadU8(c.V0 - 20912u);
        if (c.V0 == 0u)
        {
          c.V0 = 2148401152u;
        }
        else
        {
          c.V0 = 2148401152u;
          c.V0 = 120u;
          c.At = 2148204544u;
          m.WriteU32(c.At - 22184u, c.V0);
          goto L_8001E6B0;
        }
        c.V0 = m.ReadU32(c.V0 - 5112u);
        c.At = 2148204544u;
        m.WriteU32(c.At - 22184u, c.V0);
        L_8001E6B0: ;
        }

        /// <summary>
        /// Calls func_80070370 with A0 = 512 and A1 = 256 when the word at 2148204544-19432 is
        /// nonzero, else with A1 = 240. Only RA is saved, since no S register is used.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8001E6B4(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x8001E6B4u);
          c.V0 = 2148204544u;
        c.V0 = m.ReadU32(c.V0 - 19432u);
        c.SP = c.SP - 24u;
        if (c.V0 == 0u)
        {
          m.WriteU32(c.SP + 16u, c.RA);
        }
        else
        {
          m.WriteU32(c.SP + 16u, c.RA);
          c.A0 = 512u;
          c.A1 = 256u;
          goto L_8001E6E4;
        }
        c.A0 = 512u;
        c.A1 = 240u;
        L_8001E6E4: ;
        c.RA = 2147608292u;
        func_80070370(c, m);
        c.RA = m.ReadU32(c.SP + 16u);
        c.SP = c.SP + 24u;
        }

        /// <summary>
        /// Returns 0 or 1 in V0 and may set the flag word at GP+2076 to 1, though it never clears
        /// it. When GP+2028 is zero it returns 0 without calling anything.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8001E6F4(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x8001E6F4u);
          c.V0 = m.ReadU32(c.GP + 2028u);
        c.SP = c.SP - 32u;
        m.WriteU32(c.SP + 24u, c.RA);
        m.WriteU32(c.SP + 20u, c.S1);
        if (c.V0 == 0u)
        {
          m.WriteU32(c.SP + 16u, c.S0);
        }
        else
        {
          m.WriteU32(c.SP + 16u, c.S0);
          c.S1 = 1u;
          c.S0 = 0u;
          c.A0 = c.S0;
          // Calls func_8006A6CC for indices 0 and 1 with A1 = 10; S1 stays 1 only if the low 16
          // bits of both results are zero.
          do
          {
            c.A1 = 10u;
            c.RA = 2147608352u;
            func_8006A6CC(c, m);
            c.V0 = c.V0 & 65535u;
            if (c.V0 != 0u)
            {
                c.S1 = 0u;
            }
            c.S0 = c.S0 + 1u;
            c.V0 = (uint)((int)c.S0 < 2 ? 1 : 0);
            if (c.V0 == 0u)
            {
                break;
            }
            c.A0 = c.S0;
          } while (true);
          c.A0 = c.S0;
          // GP+3052 counts consecutive calls in which both results were zero, and any nonzero
          // result resets it to 0.
          if (c.S1 != 0u)
          {
            c.V0 = m.ReadU32(c.GP + 3052u);
            c.V0 = c.V0 + 1u;
            m.WriteU32(c.GP + 3052u, c.V0);
          }
          else
          {
            m.WriteU32(c.GP + 3052u, 0u);
          }
          c.A0 = m.ReadU32(c.GP + 2156u);
          c.V0 = 1u;
          if (c.A0 == c.V0)
          {
            // The threshold is GP+2092 * 30 + 40, built as ((v << 4) - v) << 1 plus 40, so v = 2
            // gives 100. Mode 1 compares it with the word at 2148204544-20684 and mode 0 with the
            // counter. The test is signed and strict, so a threshold of 100 needs a value of at
            // least 101.
            c.V0 = m.ReadU32(c.GP + 2092u);
            c.V1 = c.V0 << 4;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 1;
            c.V0 = 2148204544u;
            c.V0 = m.ReadU32(c.V0 - 20684u);
            c.V1 = c.V1 + 40u;
            c.V1 = (uint)((int)c.V1 < (int)c.V0 ? 1 : 0);
            if (c.V1 != 0u)
            {
              c.V0 = 1u;
              goto L_8001E7E4;
            }
            c.V0 = 1u;
          }
          // A mode-1 value that fails the test, and any mode other than 0 or 1, return 0.
          if (c.A0 != 0u)
          {
            goto L_8001E7EC;
          }
          c.V0 = 0u;
          c.V0 = m.ReadU32(c.GP + 2092u);
          c.V1 = c.V0 << 4;
          c.V1 = c.V1 - c.V0;
          c.V1 = c.V1 << 1;
          c.V0 = m.ReadU32(c.GP + 3052u);
          c.V1 = c.V1 + 40u;
          c.V1 = (uint)((int)c.V1 < (int)c.V0 ? 1 : 0);
          if (c.V1 == 0u)
          {
            c.V0 = 1u;
            goto L_8001E7EC;
          }
          c.V0 = 1u;
          L_8001E7E4: ;
          // Both passing tests arrive here with V0 = 1.
          m.WriteU32(c.GP + 2076u, c.V0);
          goto L_8001E7F0;
        }
        L_8001E7EC: ;
        c.V0 = 0u;
        L_8001E7F0: ;
        c.RA = m.ReadU32(c.SP + 24u);
        c.S1 = m.ReadU32(c.SP + 20u);
        c.S0 = m.ReadU32(c.SP + 16u);
        c.SP = c.SP + 32u;
        }

        /// <summary>
        /// For two records, copies a 224-byte template and, only when GP+3084 equals 4, derives
        /// several fields from a second record array. Iteration i = 0, 1 writes to S5 + 224*(i+1)
        /// and reads S6 + 1620*(i+1), so element 0 of each array is never touched.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8001E7F4(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x8001E7F4u);
          // The 56-byte frame saves S0–S7 and RA, and all of them are restored at the end.
          c.SP = c.SP - 56u;
        m.WriteU32(c.SP + 32u, c.S4);
        c.S4 = 0u;
        c.V0 = 2148204544u;
        m.WriteU32(c.SP + 36u, c.S5);
        c.S5 = c.V0 - 16616u;
        c.V0 = 2148139008u;
        m.WriteU32(c.SP + 44u, c.S7);
        c.S7 = c.V0 - 7544u;
        c.V0 = 2148204544u;
        m.WriteU32(c.SP + 40u, c.S6);
        c.S6 = c.V0 - 11472u;
        m.WriteU32(c.SP + 24u, c.S2);
        c.S2 = 224u;
        m.WriteU32(c.SP + 28u, c.S3);
        c.S3 = 1620u;
        m.WriteU32(c.SP + 48u, c.RA);
        m.WriteU32(c.SP + 20u, c.S1);
        m.WriteU32(c.SP + 16u, c.S0);
        while (true)
        {
          c.V1 = c.S2 + c.S5;
          c.V0 = 2148139008u;
          c.V0 = c.V0 - 7768u;
          // Each pass copies 16 bytes from 2148139008-7768 up to the end pointer S7
          // (2148139008-7544), which makes 14 passes or 224 bytes, exactly one record stride.
          while (true)
          {
            c.A2 = m.ReadU32(c.V0);
            c.A3 = m.ReadU32(c.V0 + 4u);
            c.T0 = m.ReadU32(c.V0 + 8u);
            c.T1 = m.ReadU32(c.V0 + 12u);
            m.WriteU32(c.V1, c.A2);
            m.WriteU32(c.V1 + 4u, c.A3);
            m.WriteU32(c.V1 + 8u, c.T0);
            m.WriteU32(c.V1 + 12u, c.T1);
            c.V0 = c.V0 + 16u;
            if (c.V0 == c.S7)
            {
              break;
            }
            c.V1 = c.V1 + 16u;
          }
          c.V1 = c.V1 + 16u;
          c.V1 = m.ReadU32(c.GP + 3084u);
          c.V0 = 4u;
          if (c.V1 != c.V0)
          {
            c.S1 = c.S3 + c.S6;
          }
          else
          {
            c.S1 = c.S3 + c.S6;
            // The angle is ratan2(-y, 1000), where y is the signed halfword at S1+8; its rsin
            // value, negated and arithmetic-shifted right by 5, goes to field +36.
            c.A0 = (uint)(short)m.ReadU16(c.S1 + 8u);
            c.A1 = 1000u;
            c.A0 = 0u - c.A0;
            c.RA = 2147608728u;
            ratan2(c, m);
            c.S0 = c.V0;
            c.A0 = c.S0;
            c.RA = 2147608740u;
            rsin(c, m);
            c.A0 = c.S0;
            c.S0 = c.S2 + c.S5;
            c.V0 = 0u - c.V0;
            c.V0 = (uint)((int)c.V0 >> 5);
            m.WriteU32(c.S0 + 36u, c.V0);
            c.RA = 2147608764u;
            rcos(c, m);
            // The rcos value >> 5 is multiplied by 300 through shifts ((c*5)*15)*4, then divided
            // by 300 minus the signed halfword at S1+10. Example: c >> 5 = 100 and a halfword of 0
            // give 30000/300 = 100, so field +44 ends up as 100 - 50 = 50.
            c.V0 = (uint)((int)c.V0 >> 5);
            c.V1 = c.V0 << 2;
            c.V1 = c.V1 + c.V0;
            c.A0 = c.V1 << 4;
            c.A0 = c.A0 - c.V1;
            c.A0 = c.A0 << 2;
            m.WriteU32(c.S0 + 44u, c.A0);
            c.V1 = (uint)(short)m.ReadU16(c.S1 + 10u);
            c.V0 = 300u;
            c.V0 = c.V0 - c.V1;
            if (c.V0 != 0u)
            {
              // int.MinValue / -1 is handled separately because C# signed division would throw,
              // and here it wraps to int.MinValue with remainder 0.
              if (c.A0 == 2147483648u && c.V0 == uint.MaxValue)
              {
                c.LO = 2147483648u;
                c.HI = 0u;
              }
              else
              {
                c.LO = (uint)((int)c.A0 / (int)c.V0);
                c.HI = (uint)((int)c.A0 % (int)c.V0);
              }
            }
            // A zero divisor, like the int.MinValue / -1 case below, calls Bios.Break; with a zero
            // divisor LO and HI keep their previous values.
            if (c.V0 == 0u)
            {
              Bios.Break(c, m);
            }
            c.At = uint.MaxValue;
            if (c.V0 != c.At)
            {
              c.At = 2147483648u;
            }
            else
            {
              c.At = 2147483648u;
              if (c.A0 == c.At)
              {
                Bios.Break(c, m);
              }
            }
            c.A0 = c.LO;
            c.V0 = 4294967266u;
            // Field +52 is set to -30, which is 4294967266 read as unsigned.
            m.WriteU32(c.S0 + 52u, c.V0);
            c.V0 = 2148335616u;
            c.A0 = c.A0 - 50u;
            m.WriteU32(c.S0 + 44u, c.A0);
            // One value goes to fields +60, +68 and +76: 170 when the byte at 2148335616+24891 is
            // nonzero, and 255 otherwise.
            c.V0 = (uint)m.ReadU8(c.V0 + 24891u);
            if (c.V0 != 0u)
            {
                c.V0 = 170u;
            }
            else
            {
                c.V0 = 170u;
                c.V0 = 255u;
            }
            m.WriteU32(c.S0 + 60u, c.V0);
            m.WriteU32(c.S0 + 68u, c.V0);
            m.WriteU32(c.S0 + 76u, c.V0);
          }
          c.S2 = c.S2 + 224u;
          c.S4 = c.S4 + 1u;
          c.V0 = (uint)((int)c.S4 < 2 ? 1 : 0);
          if (c.V0 == 0u)
          {
            break;
          }
          c.S3 = c.S3 + 1620u;
        }
        c.S3 = c.S3 + 1620u;
        c.RA = m.ReadU32(c.SP + 48u);
        c.S7 = m.ReadU32(c.SP + 44u);
        c.S6 = m.ReadU32(c.SP + 40u);
        c.S5 = m.ReadU32(c.SP + 36u);
        c.S4 = m.ReadU32(c.SP + 32u);
        c.S3 = m.ReadU32(c.SP + 28u);
        c.S2 = m.ReadU32(c.SP + 24u);
        c.S1 = m.ReadU32(c.SP + 20u);
        c.S0 = m.ReadU32(c.SP + 16u);
        c.SP = c.SP + 56u;
        }

    }
}
