/*
 * Translated MIPS routines that run on a shared CpuContext register file and an IMemory address
 * space. Arguments arrive in A0–A3, results return in V0, and RA is set to the return address
 * before each call. Routines that make calls save the S registers and RA they use in a frame
 * carved from SP and restore them before returning. Calls overwrite the argument and result
 * registers, so record addresses and loop values are kept in S registers or recomputed after each
 * call. The larger routines scan a pair of 1620-byte records, fill a 244-byte record with
 * constants, or update 160-byte entries before calling shared helpers.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Dispatch;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    /// <summary>
    /// Visits two records of 1620 bytes each. For each record it runs two per-index helpers, then
    /// checks a series of (code at +52, value at +48) pairs. Each matching pair calls a helper and
    /// stores its V0 in a shared word, or writes three shared words. A record is skipped when its
    /// signed halfword at +1104 is nonzero, or when the words at +68 and +80 are both nonzero.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_8011471C(CpuContext c, IMemory m)
    {
        // The number passed to CallRing is this method's address in decimal, which puts the entry
        // in the call trace.
        RecompOne.Runtime.Diagnostics.CallRing.Enter(2148615964u);
        // Makes a 48-byte frame and saves S0–S5 and RA. The loop below keeps its state in S
        // registers, which must be intact when the caller resumes.
        c.SP = c.SP - 48u;
        m.WriteU32((c.SP + 20u), c.S1);
        // S1 is the record index, 0 or 1. It is passed as A0 to every helper, and the three-word
        // branches below store it in a shared word.
        c.S1 = 0u;
        c.V0 = 2148204544u;
        m.WriteU32((c.SP + 28u), c.S3);
        // S3 is the table base, and S2 is the byte offset of the current record. S2 starts at
        // 1620, so index 0 reads base+1620 and index 1 reads base+3240.
        c.S3 = c.V0 - 11472u;
        m.WriteU32((c.SP + 36u), c.S5);
        // S5 holds the constant 1, which several pairs below use as the required value at +48.
        c.S5 = 1u;
        m.WriteU32((c.SP + 32u), c.S4);
        // S4 is the base of the shared word at S4+19680. Each helper call that matches a pair
        // writes its V0 there, so when several pairs match, the last write wins.
        c.S4 = 2148597760u;
        m.WriteU32((c.SP + 24u), c.S2);
        c.S2 = 1620u;
        m.WriteU32((c.SP + 40u), c.RA);
        m.WriteU32((c.SP + 16u), c.S0);
        while (true)
        {
            // S0 is the current record's address. Because it is an S register, it survives the
            // helper calls below.
            c.S0 = c.S2 + c.S3;
            c.V0 = (uint)(short)m.ReadU16((c.S0 + 1104u));
            // A record whose signed halfword at +1104 is nonzero goes straight to the index
            // increment at L19.
            if (c.V0 == 0u)
            {
                c.V0 = m.ReadU32((c.S0 + 68u));
                // The per-record work is skipped only when +68 and +80 are both nonzero. If either
                // is zero, the record is processed.
                if (c.V0 != 0u)
                {
                    c.V0 = m.ReadU32((c.S0 + 80u));
                    if (c.V0 != 0u)
                    {
                        goto L19;
                    }
                }
                // Both helpers receive only the record index in A0. They run before the code
                // checks, so any change they make to +48 or +52 is seen by the reads below.
                c.A0 = c.S1;
                c.RA = 2148616080u;
                func_80114450(c, m);
                c.A0 = c.S1;
                c.RA = 2148616088u;
                func_80113FE8(c, m);
                // Each following block reads the code at +52 afresh and compares it with one
                // constant. Only on a match is the value at +48 compared. Code 107 with value 1
                // calls func_8011338C with A1 = 0.
                c.V1 = m.ReadU32((c.S0 + 52u));
                c.V0 = 107u;
                if (c.V1 != c.V0)
                {
                    // A0 is set to the record address on both paths. The helper call in the
                    // matched path overwrites A0, so it is recomputed after the call.
                    c.A0 = c.S2 + c.S3;
                }
                else
                {
                    c.A0 = c.S2 + c.S3;
                    c.V0 = m.ReadU32((c.S0 + 48u));
                    if (c.V0 == c.S5)
                    {
                        c.A0 = c.S1;
                        c.A1 = 0u;
                        c.RA = 2148616132u;
                        func_8011338C(c, m);
                        m.WriteU32((c.S4 + 19680u), c.V0);
                        c.A0 = c.S2 + c.S3;
                    }
                }
                // Code 105 with value 1 calls func_8011338C with A1 = 12. The L0 label lets a
                // mismatched value skip the duplicate A0 reload.
                c.V1 = m.ReadU32((c.A0 + 52u));
                c.V0 = 105u;
                if (c.V1 == c.V0)
                {
                    c.V0 = m.ReadU32((c.A0 + 48u));
                    if (c.V0 != c.S5)
                    {
                        c.A0 = c.S2 + c.S3;
                        goto L0;
                    }
                    c.A0 = c.S2 + c.S3;
                    c.A0 = c.S1;
                    c.A1 = 12u;
                    c.RA = 2148616184u;
                    func_8011338C(c, m);
                    m.WriteU32((c.S4 + 19680u), c.V0);
                }
                c.A0 = c.S2 + c.S3;
                L0:
                c.V1 = m.ReadU32((c.A0 + 52u));
                c.V0 = 106u;
                if (c.V1 != c.V0)
                {
                    // V0 is loaded with the value the next check compares against, and the same
                    // load is repeated on the matching path. Each block below follows this shape.
                    c.V0 = 5u;
                }
                else
                {
                    c.V0 = 5u;
                    c.V1 = m.ReadU32((c.A0 + 48u));
                    if (c.V1 != c.V0)
                    {
                        c.A0 = c.S2 + c.S3;
                        goto L1;
                    }
                    c.A0 = c.S2 + c.S3;
                    c.A0 = c.S1;
                    // uint.MaxValue is all ones, so the helper receives -1 if it reads A1 as
                    // signed. This applies to code 106 with value 5.
                    c.A1 = uint.MaxValue;
                    c.RA = 2148616236u;
                    func_8011338C(c, m);
                    m.WriteU32((c.S4 + 19680u), c.V0);
                }
                c.A0 = c.S2 + c.S3;
                L1:
                c.V1 = m.ReadU32((c.A0 + 52u));
                c.V0 = 73u;
                if (c.V1 != c.V0)
                {
                    c.V0 = 65u;
                }
                else
                {
                    c.V0 = 65u;
                    c.V1 = m.ReadU32((c.A0 + 48u));
                    if (c.V1 != c.V0)
                    {
                        c.A0 = c.S2 + c.S3;
                        goto L2;
                    }
                    c.A0 = c.S2 + c.S3;
                    c.A0 = c.S1;
                    // Code 73 with value 65 calls func_8011338C with A1 = 2. Code 130 with value
                    // 18, just below, uses A1 = 0.
                    c.A1 = 2u;
                    c.RA = 2148616288u;
                    func_8011338C(c, m);
                    m.WriteU32((c.S4 + 19680u), c.V0);
                }
                c.A0 = c.S2 + c.S3;
                L2:
                c.V1 = m.ReadU32((c.A0 + 52u));
                c.V0 = 130u;
                if (c.V1 != c.V0)
                {
                    c.V0 = 18u;
                }
                else
                {
                    c.V0 = 18u;
                    c.V1 = m.ReadU32((c.A0 + 48u));
                    if (c.V1 != c.V0)
                    {
                        c.A0 = c.S2 + c.S3;
                        goto L3;
                    }
                    c.A0 = c.S2 + c.S3;
                    c.A0 = c.S1;
                    c.A1 = 0u;
                    c.RA = 2148616340u;
                    func_8011338C(c, m);
                    m.WriteU32((c.S4 + 19680u), c.V0);
                }
                c.A0 = c.S2 + c.S3;
                L3:
                c.V1 = m.ReadU32((c.A0 + 52u));
                c.V0 = 124u;
                if (c.V1 != c.V0)
                {
                    c.V0 = 4u;
                }
                else
                {
                    c.V0 = 4u;
                    c.V1 = m.ReadU32((c.A0 + 48u));
                    if (c.V1 != c.V0)
                    {
                        c.A0 = c.S2 + c.S3;
                        goto L4;
                    }
                    c.A0 = c.S2 + c.S3;
                    c.A0 = c.S1;
                    c.RA = 2148616388u;
                    // Codes 124 and 123 with value 4 call func_8011208C, which takes only the
                    // index in A0. Its V0 goes to the same shared word.
                    func_8011208C(c, m);
                    m.WriteU32((c.S4 + 19680u), c.V0);
                }
                c.A0 = c.S2 + c.S3;
                L4:
                c.V1 = m.ReadU32((c.A0 + 52u));
                c.V0 = 123u;
                if (c.V1 != c.V0)
                {
                    c.V0 = 4u;
                }
                else
                {
                    c.V0 = 4u;
                    c.V1 = m.ReadU32((c.A0 + 48u));
                    if (c.V1 != c.V0)
                    {
                        c.A0 = c.S2 + c.S3;
                        goto L5;
                    }
                    c.A0 = c.S2 + c.S3;
                    c.A0 = c.S1;
                    c.RA = 2148616436u;
                    func_8011208C(c, m);
                    m.WriteU32((c.S4 + 19680u), c.V0);
                }
                c.A0 = c.S2 + c.S3;
                L5:
                c.V1 = m.ReadU32((c.A0 + 52u));
                c.V0 = 111u;
                if (c.V1 != c.V0)
                {
                    c.V0 = 14u;
                }
                else
                {
                    c.V0 = 14u;
                    c.V1 = m.ReadU32((c.A0 + 48u));
                    if (c.V1 != c.V0)
                    {
                        c.A0 = c.S2 + c.S3;
                        goto L6;
                    }
                    c.A0 = c.S2 + c.S3;
                    c.A0 = c.S1;
                    c.RA = 2148616484u;
                    // Codes 111, 112, 113 and 142, with values 14, 15, 16 and 18 respectively,
                    // each call func_80112518 with only the index.
                    func_80112518(c, m);
                    m.WriteU32((c.S4 + 19680u), c.V0);
                }
                c.A0 = c.S2 + c.S3;
                L6:
                c.V1 = m.ReadU32((c.A0 + 52u));
                c.V0 = 112u;
                if (c.V1 != c.V0)
                {
                    c.V0 = 15u;
                }
                else
                {
                    c.V0 = 15u;
                    c.V1 = m.ReadU32((c.A0 + 48u));
                    if (c.V1 != c.V0)
                    {
                        c.A0 = c.S2 + c.S3;
                        goto L7;
                    }
                    c.A0 = c.S2 + c.S3;
                    c.A0 = c.S1;
                    c.RA = 2148616532u;
                    func_80112518(c, m);
                    m.WriteU32((c.S4 + 19680u), c.V0);
                }
                c.A0 = c.S2 + c.S3;
                L7:
                c.V1 = m.ReadU32((c.A0 + 52u));
                c.V0 = 113u;
                if (c.V1 != c.V0)
                {
                    c.V0 = 16u;
                }
                else
                {
                    c.V0 = 16u;
                    c.V1 = m.ReadU32((c.A0 + 48u));
                    if (c.V1 != c.V0)
                    {
                        c.A0 = c.S2 + c.S3;
                        goto L8;
                    }
                    c.A0 = c.S2 + c.S3;
                    c.A0 = c.S1;
                    c.RA = 2148616580u;
                    func_80112518(c, m);
                    m.WriteU32((c.S4 + 19680u), c.V0);
                }
                c.A0 = c.S2 + c.S3;
                L8:
                c.V1 = m.ReadU32((c.A0 + 52u));
                c.V0 = 142u;
                if (c.V1 != c.V0)
                {
                    c.V0 = 18u;
                }
                else
                {
                    c.V0 = 18u;
                    c.V1 = m.ReadU32((c.A0 + 48u));
                    if (c.V1 != c.V0)
                    {
                        c.A0 = c.S2 + c.S3;
                        goto L9;
                    }
                    c.A0 = c.S2 + c.S3;
                    c.A0 = c.S1;
                    c.RA = 2148616628u;
                    func_80112518(c, m);
                    m.WriteU32((c.S4 + 19680u), c.V0);
                }
                c.A0 = c.S2 + c.S3;
                L9:
                c.V1 = m.ReadU32((c.A0 + 52u));
                c.V0 = 108u;
                if (c.V1 != c.V0)
                {
                    c.V0 = 5u;
                }
                else
                {
                    c.V0 = 5u;
                    c.V1 = m.ReadU32((c.A0 + 48u));
                    if (c.V1 != c.V0)
                    {
                        c.A0 = c.S2 + c.S3;
                        goto L10;
                    }
                    c.A0 = c.S2 + c.S3;
                    c.A0 = c.S1;
                    // Codes 108, 82, 109 and 110, with values 5, 2, 5 and 5, all pass A1 = 1. Code
                    // 126 with value 29, further down, passes A1 = 4.
                    c.A1 = 1u;
                    c.RA = 2148616680u;
                    func_8011338C(c, m);
                    m.WriteU32((c.S4 + 19680u), c.V0);
                }
                c.A0 = c.S2 + c.S3;
                L10:
                c.V1 = m.ReadU32((c.A0 + 52u));
                c.V0 = 82u;
                if (c.V1 != c.V0)
                {
                    c.V0 = 2u;
                }
                else
                {
                    c.V0 = 2u;
                    c.V1 = m.ReadU32((c.A0 + 48u));
                    if (c.V1 != c.V0)
                    {
                        c.A0 = c.S2 + c.S3;
                        goto L11;
                    }
                    c.A0 = c.S2 + c.S3;
                    c.A0 = c.S1;
                    c.A1 = 1u;
                    c.RA = 2148616732u;
                    func_8011338C(c, m);
                    m.WriteU32((c.S4 + 19680u), c.V0);
                }
                c.A0 = c.S2 + c.S3;
                L11:
                c.V1 = m.ReadU32((c.A0 + 52u));
                c.V0 = 109u;
                if (c.V1 != c.V0)
                {
                    c.V0 = 5u;
                }
                else
                {
                    c.V0 = 5u;
                    c.V1 = m.ReadU32((c.A0 + 48u));
                    if (c.V1 != c.V0)
                    {
                        c.A0 = c.S2 + c.S3;
                        goto L12;
                    }
                    c.A0 = c.S2 + c.S3;
                    c.A0 = c.S1;
                    c.A1 = 1u;
                    c.RA = 2148616784u;
                    func_8011338C(c, m);
                    m.WriteU32((c.S4 + 19680u), c.V0);
                }
                c.A0 = c.S2 + c.S3;
                L12:
                c.V1 = m.ReadU32((c.A0 + 52u));
                c.V0 = 110u;
                if (c.V1 != c.V0)
                {
                    c.V0 = 5u;
                }
                else
                {
                    c.V0 = 5u;
                    c.V1 = m.ReadU32((c.A0 + 48u));
                    if (c.V1 != c.V0)
                    {
                        c.A0 = c.S2 + c.S3;
                        goto L13;
                    }
                    c.A0 = c.S2 + c.S3;
                    c.A0 = c.S1;
                    c.A1 = 1u;
                    c.RA = 2148616836u;
                    func_8011338C(c, m);
                    m.WriteU32((c.S4 + 19680u), c.V0);
                }
                c.A0 = c.S2 + c.S3;
                L13:
                c.V1 = m.ReadU32((c.A0 + 52u));
                c.V0 = 126u;
                if (c.V1 != c.V0)
                {
                    c.V0 = 29u;
                }
                else
                {
                    c.V0 = 29u;
                    c.V1 = m.ReadU32((c.A0 + 48u));
                    if (c.V1 != c.V0)
                    {
                        c.A0 = c.S2 + c.S3;
                        goto L14;
                    }
                    c.A0 = c.S2 + c.S3;
                    c.A0 = c.S1;
                    c.A1 = 4u;
                    c.RA = 2148616888u;
                    func_8011338C(c, m);
                    m.WriteU32((c.S4 + 19680u), c.V0);
                }
                c.A0 = c.S2 + c.S3;
                L14:
                c.V1 = m.ReadU32((c.A0 + 52u));
                c.V0 = 140u;
                if (c.V1 == c.V0)
                {
                    c.V0 = m.ReadU32((c.A0 + 48u));
                    if (c.V0 != c.S5)
                    {
                        c.A0 = c.S2 + c.S3;
                        goto L15;
                    }
                    c.A0 = c.S2 + c.S3;
                    c.V0 = 2148204544u;
                    // Code 140 with value 1 calls no helper. It clears one shared word, stores the
                    // record index in a second, and writes 0 to a third.
                    m.WriteU32((c.V0 - 22124u), 0u);
                    c.V0 = 2148204544u;
                    m.WriteU32((c.V0 - 19784u), c.S1);
                    c.V0 = 2148204544u;
                    m.WriteU32((c.V0 - 19788u), 0u);
                }
                c.A0 = c.S2 + c.S3;
                L15:
                c.V1 = m.ReadU32((c.A0 + 52u));
                c.V0 = 124u;
                if (c.V1 == c.V0)
                {
                    c.V0 = m.ReadU32((c.A0 + 48u));
                    if (c.V0 != c.S5)
                    {
                        c.A0 = c.S2 + c.S3;
                        goto L16;
                    }
                    c.A0 = c.S2 + c.S3;
                    c.V0 = 2148204544u;
                    m.WriteU32((c.V0 - 22124u), 0u);
                    c.V0 = 2148204544u;
                    c.V1 = 2148204544u;
                    m.WriteU32((c.V0 - 19784u), c.S1);
                    c.V0 = 2u;
                    // Code 124 with value 1 writes the same three words, but the third gets 2.
                    // Code 123 gives it 3, and code 125 gives it S5, which is 1.
                    m.WriteU32((c.V1 - 19788u), c.V0);
                }
                c.A0 = c.S2 + c.S3;
                L16:
                c.V1 = m.ReadU32((c.A0 + 52u));
                c.V0 = 123u;
                if (c.V1 == c.V0)
                {
                    c.V0 = m.ReadU32((c.A0 + 48u));
                    if (c.V0 != c.S5)
                    {
                        c.A0 = c.S2 + c.S3;
                        goto L17;
                    }
                    c.A0 = c.S2 + c.S3;
                    c.V0 = 2148204544u;
                    m.WriteU32((c.V0 - 22124u), 0u);
                    c.V0 = 2148204544u;
                    c.V1 = 2148204544u;
                    m.WriteU32((c.V0 - 19784u), c.S1);
                    c.V0 = 3u;
                    m.WriteU32((c.V1 - 19788u), c.V0);
                }
                c.A0 = c.S2 + c.S3;
                L17:
                c.V1 = m.ReadU32((c.A0 + 52u));
                c.V0 = 125u;
                if (c.V1 == c.V0)
                {
                    c.V0 = m.ReadU32((c.A0 + 48u));
                    if (c.V0 != c.S5)
                    {
                        c.A0 = c.S2 + c.S3;
                        goto L18;
                    }
                    c.A0 = c.S2 + c.S3;
                    c.V0 = 2148204544u;
                    m.WriteU32((c.V0 - 22124u), 0u);
                    c.V0 = 2148204544u;
                    m.WriteU32((c.V0 - 19784u), c.S1);
                    c.V0 = 2148204544u;
                    m.WriteU32((c.V0 - 19788u), c.S5);
                }
                c.A0 = c.S2 + c.S3;
                L18:
                c.V1 = m.ReadU32((c.A0 + 52u));
                c.V0 = 1317u;
                // The last pair, code 1317 with value 1, calls func_8011338C with A1 = 0. On a
                // mismatch only A0 is set, and control falls through to the increment.
                if (c.V1 == c.V0)
                {
                    c.V0 = m.ReadU32((c.A0 + 48u));
                    if (c.V0 != c.S5)
                    {
                        c.A0 = c.S1;
                    }
                    else
                    {
                        c.A0 = c.S1;
                        c.A1 = 0u;
                        c.RA = 2148617184u;
                        func_8011338C(c, m);
                        m.WriteU32((c.S4 + 19680u), c.V0);
                    }
                }
            }
            L19:
            c.S1 = c.S1 + 1u;
            // The comparison is signed, and the loop stops once S1 reaches 2. The body therefore
            // runs for S1 = 0 and S1 = 1 only.
            c.V0 = ((int)c.S1 < (int)2) ? 1u : 0u;
            if (c.V0 == 0u) break;
            // The next record's offset is added only when the loop continues: 1620 becomes 3240.
            c.S2 = c.S2 + 1620u;
        }
        c.S2 = c.S2 + 1620u;
        // Restores the saved registers in the same frame slots they were written to, then releases
        // the 48-byte frame.
        c.RA = m.ReadU32((c.SP + 40u));
        c.S5 = m.ReadU32((c.SP + 36u));
        c.S4 = m.ReadU32((c.SP + 32u));
        c.S3 = m.ReadU32((c.SP + 28u));
        c.S2 = m.ReadU32((c.SP + 24u));
        c.S1 = m.ReadU32((c.SP + 20u));
        c.S0 = m.ReadU32((c.SP + 16u));
        c.SP = c.SP + 48u;
    }


    /// <summary>
    /// Reads a run of single bytes at fixed low addresses into S1, each read replacing the last. It
    /// then hands control to the code 92 bytes past this method's entry through Dispatcher.Call.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_80114C18(CpuContext c, IMemory m)
    {
        RecompOne.Runtime.Diagnostics.CallRing.Enter(2148617240u);
        // Each value is sign-extended, so a byte of 0x80 or above becomes a negative 32-bit value.
        // For example, 0xFF becomes 0xFFFFFFFF.
        c.S1 = (uint)(sbyte)m.ReadU8(4780u);
        c.S1 = (uint)(sbyte)m.ReadU8(4800u);
        c.S1 = (uint)(sbyte)m.ReadU8(4816u);
        c.S1 = (uint)(sbyte)m.ReadU8(4840u);
        c.S1 = (uint)(sbyte)m.ReadU8(4880u);
        c.S1 = (uint)(sbyte)m.ReadU8(4856u);
        c.S1 = (uint)(sbyte)m.ReadU8(13652u);
        c.S1 = (uint)(sbyte)m.ReadU8(13844u);
        c.S1 = (uint)(sbyte)m.ReadU8(14032u);
        c.S1 = (uint)(sbyte)m.ReadU8(14208u);
        c.S1 = (uint)(sbyte)m.ReadU8(14408u);
        c.S1 = (uint)(sbyte)m.ReadU8(14608u);
        c.S1 = (uint)(sbyte)m.ReadU8(14992u);
        c.S1 = (uint)(sbyte)m.ReadU8(14992u);
        c.S1 = (uint)(sbyte)m.ReadU8(14992u);
        c.S1 = (uint)(sbyte)m.ReadU8(14992u);
        c.S1 = (uint)(sbyte)m.ReadU8(14992u);
        c.S1 = (uint)(sbyte)m.ReadU8(14992u);
        c.S1 = (uint)(sbyte)m.ReadU8(14992u);
        c.S1 = (uint)(sbyte)m.ReadU8(14812u);
        // When control passes to the dispatched target, S1 holds the sign-extended byte from
        // address 14812, the last one read.
        Dispatcher.Call(c, m, 2148617332u);
    }


    /// <summary>
    /// Fills nine consecutive words at A0, offsets 0 through 32, with fixed addresses, and stores 0
    /// at offset 12. It makes no calls and uses no frame.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_80107EF0_FOR_rel1(CpuContext c, IMemory m)
    {
        RecompOne.Runtime.Diagnostics.CallRing.Enter(2148564720u);
        // Each address is built from an upper constant plus a small offset. Offsets 0, 4 and 8
        // share one upper value; the remaining entries share another and subtract.
        c.V0 = 2148532224u;
        c.V0 = c.V0 + 32600u;
        m.WriteU32((c.A0), c.V0);
        c.V0 = 2148532224u;
        c.V0 = c.V0 + 32608u;
        m.WriteU32((c.A0 + 4u), c.V0);
        c.V0 = 2148532224u;
        c.V0 = c.V0 + 32680u;
        m.WriteU32((c.A0 + 8u), c.V0);
        c.V0 = 2148597760u;
        c.V0 = c.V0 - 31244u;
        m.WriteU32((c.A0 + 24u), c.V0);
        c.V0 = 2148597760u;
        c.V0 = c.V0 - 31740u;
        m.WriteU32((c.A0 + 28u), c.V0);
        c.V0 = 2148597760u;
        c.V0 = c.V0 - 15352u;
        m.WriteU32((c.A0 + 32u), c.V0);
        c.V0 = 2148597760u;
        c.V0 = c.V0 - 32456u;
        m.WriteU32((c.A0 + 16u), c.V0);
        c.V0 = 2148597760u;
        c.V0 = c.V0 - 32088u;
        // Offset 12 is zeroed, while the +20 address is already prepared in V0. Every word from +0
        // to +32 is written.
        m.WriteU32((c.A0 + 12u), 0u);
        m.WriteU32((c.A0 + 20u), c.V0);
    }


    /// <summary>
    /// Only records its entry in the call trace. It changes no registers or memory.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_80107F58_FOR_rel1(CpuContext c, IMemory m)
    {
        RecompOne.Runtime.Diagnostics.CallRing.Enter(2148564824u);
    }


    /// <summary>
    /// Takes an object in A0 and a second value in A1. If the object's code at +52 is 1235, it
    /// decrements the word at +48. Otherwise it calls func_8001FFA8 with the two arguments swapped.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_80107F60_FOR_rel1(CpuContext c, IMemory m)
    {
        RecompOne.Runtime.Diagnostics.CallRing.Enter(2148564832u);
        // The 24-byte frame exists only to preserve RA across the possible call.
        c.SP = c.SP - 24u;
        c.A2 = c.A0;
        m.WriteU32((c.SP + 16u), c.RA);
        c.V1 = m.ReadU32((c.A2 + 52u));
        c.V0 = 1235u;
        // A0 receives the caller's A1 on both paths. This is the first argument to func_8001FFA8;
        // the decrement path leaves it unused.
        if (c.V1 != c.V0)
        {
            c.A0 = c.A1;
        }
        else
        {
            c.A0 = c.A1;
            c.V0 = m.ReadU32((c.A2 + 48u));
            // The subtraction is unsigned, so a count of 0 wraps to 0xFFFFFFFF. The call is then
            // skipped.
            c.V0 = c.V0 - 1u;
            m.WriteU32((c.A2 + 48u), c.V0);
            goto L0;
        }
        // A1 gets the object, which completes the swap: the callee sees (original A1, original
        // A0).
        c.A1 = c.A2;
        c.RA = 2148564888u;
        func_8001FFA8(c, m);
        L0:
        c.RA = m.ReadU32((c.SP + 16u));
        c.SP = c.SP + 24u;
    }


    /// <summary>
    /// Takes an object in A0 and an index in A1. The object's slot number at +0 picks a 160-byte
    /// entry in one table and a 240-byte block in another. The byte at +6 chooses between two
    /// helper sequences. Both end by clearing a shared 16-byte-argument structure and calling
    /// func_8006EDC8 with it.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_80107FA8(CpuContext c, IMemory m)
    {
        RecompOne.Runtime.Diagnostics.CallRing.Enter(2148564904u);
        // Makes a 40-byte frame and saves S0–S4 and RA. The object (S2), the index (S3) and the
        // entry address (S4) must survive several calls.
        c.SP = c.SP - 40u;
        m.WriteU32((c.SP + 24u), c.S2);
        c.S2 = c.A0;
        m.WriteU32((c.SP + 28u), c.S3);
        c.S3 = c.A1;
        c.V1 = 2148335616u;
        m.WriteU32((c.SP + 20u), c.S1);
        c.S1 = c.V1 + 20408u;
        m.WriteU32((c.SP + 36u), c.RA);
        m.WriteU32((c.SP + 32u), c.S4);
        m.WriteU32((c.SP + 16u), c.S0);
        // The slot number is a signed halfword at the object's start.
        c.A2 = (uint)(short)m.ReadU16((c.S2));
        c.V1 = (uint)(m.ReadU8((c.S2 + 6u)));
        // (n<<2 + n)<<5 is n*160. For slot 3, the entry is at S1 + 480.
        c.V0 = c.A2 << 2;
        c.V0 = c.V0 + c.A2;
        c.V0 = c.V0 << 5;
        // The flag byte at +6 is unsigned. Any nonzero value takes the branch with two helper
        // calls.
        if (c.V1 == 0u)
        {
            c.S4 = c.V0 + c.S1;
        }
        else
        {
            c.S4 = c.V0 + c.S1;
            c.A1 = c.S4;
            // S1 is raised by 160 and the index is lowered by 1, so S1+160*(slot-1) equals the
            // entry already in S4. For slot 3: S1+160+320 = S1+480. The value 22 therefore goes to
            // S4+64.
            c.S1 = c.S1 + 160u;
            c.V1 = c.A2 - 1u;
            c.V0 = c.V1 << 2;
            c.V0 = c.V0 + c.V1;
            c.V0 = c.V0 << 5;
            c.V0 = c.V0 + c.S1;
            c.V1 = 22u;
            c.S0 = 2148335616u;
            c.S0 = c.S0 + 25024u;
            m.WriteU32((c.V0 + 64u), c.V1);
            c.V0 = (uint)(short)m.ReadU16((c.S2));
            c.A2 = (uint)(short)m.ReadU16((c.S2 + 1088u));
            // (n<<4 - n)<<4 is n*240. The fourth argument is the slot's 240-byte block after the
            // S0 base; A2 is the signed halfword at +1088.
            c.A3 = c.V0 << 4;
            c.A3 = c.A3 - c.V0;
            c.A3 = c.A3 << 4;
            c.A3 = c.A3 + c.S0;
            c.RA = 2148565048u;
            func_800749F8(c, m);
            c.A0 = c.S2;
            c.A1 = c.S4;
            c.A2 = 16u;
            // The second call takes the block selected by the A1 index rather than by the slot. It
            // uses a base 240 bytes higher, then rewrites S4+64 with 15 before the call.
            c.A3 = c.S3 << 4;
            c.A3 = c.A3 - c.S3;
            c.A3 = c.A3 << 4;
            c.S0 = c.S0 + 240u;
            c.V1 = (uint)(short)m.ReadU16((c.S2));
            c.A3 = c.A3 + c.S0;
            c.V1 = c.V1 - 1u;
            c.V0 = c.V1 << 2;
            c.V0 = c.V0 + c.V1;
            c.V0 = c.V0 << 5;
            c.V0 = c.V0 + c.S1;
            c.V1 = 15u;
            m.WriteU32((c.V0 + 64u), c.V1);
            c.RA = 2148565116u;
            func_800747D4(c, m);
            c.A0 = c.S2;
            c.A1 = 2148335616u;
            c.A1 = c.A1 + 19936u;
            c.A2 = 16u;
            // Only the low 16 bits are stored, so the halfword at +18 becomes 0xF800, which is
            // -2048 as signed. The other path stores 0 there instead.
            c.V0 = 4294965248u;
            m.WriteU16((c.A1 + 14u), (ushort)0);
            m.WriteU16((c.A1 + 16u), (ushort)0);
            m.WriteU16((c.A1 + 18u), (ushort)c.V0);
            goto L0;
        }
        // When the flag is zero, only one helper is called. Its block uses the A1 index times 240.
        c.A0 = c.S2;
        c.V0 = c.S3 << 4;
        c.V0 = c.V0 - c.S3;
        c.V0 = c.V0 << 4;
        c.A3 = 2148335616u;
        // 25264 is 25024 + 240, so this block is the same one the flag-set path passes to
        // func_800747D4.
        c.A3 = c.A3 + 25264u;
        c.A3 = c.V0 + c.A3;
        c.V1 = c.A2 - 1u;
        c.V0 = c.V1 << 2;
        c.V0 = c.V0 + c.V1;
        c.V0 = c.V0 << 5;
        c.V0 = c.S1 + c.V0;
        c.V1 = 15u;
        // S1 + 160*(slot-1) + 224 equals S4 + 64, the same field as the other path. Here it is set
        // only to 15.
        m.WriteU32((c.V0 + 224u), c.V1);
        c.V0 = (uint)(short)m.ReadU16((c.S2));
        c.A2 = (uint)(short)m.ReadU16((c.S2 + 1088u));
        c.A1 = c.V0 << 2;
        c.A1 = c.A1 + c.V0;
        c.A1 = c.A1 << 5;
        c.A1 = c.A1 + c.S1;
        c.RA = 2148565236u;
        func_80074618(c, m);
        c.A0 = c.S2;
        c.A1 = 2148335616u;
        c.A1 = c.A1 + 19936u;
        c.A2 = 16u;
        m.WriteU16((c.A1 + 14u), (ushort)0);
        m.WriteU16((c.A1 + 16u), (ushort)0);
        m.WriteU16((c.A1 + 18u), (ushort)0);
        // Both paths reach this call with A0 = object, A1 = the shared structure, and A2 = 16.
        L0:
        c.RA = 2148565272u;
        func_8006EDC8(c, m);
        // Restores the six saved registers and releases the 40-byte frame.
        c.RA = m.ReadU32((c.SP + 36u));
        c.S4 = m.ReadU32((c.SP + 32u));
        c.S3 = m.ReadU32((c.SP + 28u));
        c.S2 = m.ReadU32((c.SP + 24u));
        c.S1 = m.ReadU32((c.SP + 20u));
        c.S0 = m.ReadU32((c.SP + 16u));
        c.SP = c.SP + 40u;
    }


    /// <summary>
    /// Fills the 244-byte record at index A0 with fixed word constants. Most of them lie between
    /// 1186 and 1261; +28 gets 3, and four fields get 0. Offsets 4, 12, 24, 32, 36, 44, 48, 120,
    /// 144, 148, 152 and 184 are left as they were. It is a leaf routine with no frame.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_80108138(CpuContext c, IMemory m)
    {
        RecompOne.Runtime.Diagnostics.CallRing.Enter(2148565304u);
        c.V1 = 2148335616u;
        c.V1 = c.V1 + 27464u;
        // ((n<<4 - n)<<2 + n)<<2 is n*244. For index 2, the record starts 488 bytes past the base.
        // The last field written, +240, ends exactly at the record's end.
        c.V0 = c.A0 << 4;
        c.V0 = c.V0 - c.A0;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 + c.A0;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 + c.V1;
        c.V1 = 1214u;
        c.A2 = 1197u;
        // A2 holds 1197 for +0, +168, +172 and +188. Registers are loaded ahead of time so one
        // value can fill several fields.
        m.WriteU32((c.V0 + 224u), c.V1);
        c.V1 = 1198u;
        m.WriteU32((c.V0 + 20u), c.V1);
        c.V1 = 3u;
        m.WriteU32((c.V0 + 28u), c.V1);
        c.V1 = 1204u;
        c.A0 = 1205u;
        c.A1 = 1206u;
        m.WriteU32((c.V0 + 160u), c.V1);
        c.V1 = 1207u;
        m.WriteU32((c.V0 + 200u), c.V1);
        c.V1 = 1209u;
        m.WriteU32((c.V0 + 208u), c.V1);
        c.V1 = 1210u;
        m.WriteU32((c.V0 + 212u), c.V1);
        c.V1 = 1212u;
        m.WriteU32((c.V0 + 220u), c.V1);
        c.V1 = 1213u;
        m.WriteU32((c.V0 + 40u), c.V1);
        c.V1 = 1203u;
        m.WriteU32((c.V0 + 8u), c.V1);
        c.V1 = 1227u;
        m.WriteU32((c.V0 + 52u), c.V1);
        c.V1 = 1228u;
        m.WriteU32((c.V0 + 56u), c.V1);
        c.V1 = 1233u;
        m.WriteU32((c.V0 + 60u), c.V1);
        c.V1 = 1234u;
        m.WriteU32((c.V0 + 64u), c.V1);
        c.V1 = 1231u;
        m.WriteU32((c.V0 + 68u), c.V1);
        c.V1 = 1232u;
        m.WriteU32((c.V0 + 72u), c.V1);
        c.V1 = 1229u;
        m.WriteU32((c.V0 + 76u), c.V1);
        c.V1 = 1230u;
        m.WriteU32((c.V0 + 80u), c.V1);
        c.V1 = 1223u;
        m.WriteU32((c.V0 + 84u), c.V1);
        c.V1 = 1224u;
        m.WriteU32((c.V0 + 88u), c.V1);
        c.V1 = 1225u;
        m.WriteU32((c.V0 + 92u), c.V1);
        c.V1 = 1226u;
        m.WriteU32((c.V0 + 96u), c.V1);
        c.V1 = 1221u;
        m.WriteU32((c.V0 + 100u), c.V1);
        c.V1 = 1222u;
        m.WriteU32((c.V0 + 104u), c.V1);
        c.V1 = 1186u;
        // The caller's A0 is used up once the address is formed. From here A0, A1 and V1 are
        // reused as value registers, so none of A0–A2 or V1 keep their entry values on return.
        m.WriteU32((c.V0 + 16u), c.A0);
        m.WriteU32((c.V0 + 204u), c.A0);
        m.WriteU32((c.V0 + 216u), c.A0);
        c.A0 = 1188u;
        m.WriteU32((c.V0 + 196u), c.A1);
        m.WriteU32((c.V0 + 192u), c.A1);
        c.A1 = 1187u;
        m.WriteU32((c.V0 + 108u), c.V1);
        m.WriteU32((c.V0 + 128u), c.V1);
        c.V1 = 1189u;
        m.WriteU32((c.V0 + 0u), c.A2);
        m.WriteU32((c.V0 + 176u), c.A0);
        m.WriteU32((c.V0 + 124u), c.A1);
        m.WriteU32((c.V0 + 140u), c.V1);
        c.V1 = 1261u;
        m.WriteU32((c.V0 + 156u), c.V1);
        c.V1 = 1254u;
        m.WriteU32((c.V0 + 164u), c.V1);
        c.V1 = 1253u;
        m.WriteU32((c.V0 + 136u), c.A0);
        m.WriteU32((c.V0 + 132u), c.A0);
        m.WriteU32((c.V0 + 112u), c.A1);
        m.WriteU32((c.V0 + 116u), c.A0);
        m.WriteU32((c.V0 + 168u), c.A2);
        m.WriteU32((c.V0 + 172u), c.A2);
        // Fields +180, +228, +232 and +236 are cleared. +240 gets 1253, the last value loaded into
        // V1.
        m.WriteU32((c.V0 + 180u), 0u);
        m.WriteU32((c.V0 + 188u), c.A2);
        m.WriteU32((c.V0 + 228u), 0u);
        m.WriteU32((c.V0 + 232u), 0u);
        m.WriteU32((c.V0 + 236u), 0u);
        m.WriteU32((c.V0 + 240u), c.V1);
    }

}
