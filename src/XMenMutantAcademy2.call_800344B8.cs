/*
 * Walks a list of 8-byte command entries for the object at S2, running each entry whose key
 * matches the active key and applying its 32-bit argument through a jump-table handler. The cursor
 * is the halfword at S2+0x420. The current command code is kept in the frame slot SP+0x34 and the
 * key in SP+0x30, so both survive the calls made inside handlers. Handlers unpack the argument's
 * bytes and bitfields into fields of S2, into records of a shared 1620-byte-stride table, or into
 * arguments for other functions, then rejoin at L111, which advances the cursor. A zero command
 * code ends the walk, after which func_80037510 runs and the saved registers and 0x68-byte frame
 * are restored; some handlers leave earlier through L112 or hand off to call_ methods and return
 * directly.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Memory;

namespace Recompiled;
public static partial class XMenMutantAcademy2
{
    /// <summary>
    /// Reads S2 as the object and S6, S7 and FP as values that handlers compare against or pass on.
    /// It also uses SP+0x30 as the active key, SP+0x38 as the list selector, SP+0x68 as an extra
    /// argument word, and the saves at SP+0x40 to SP+0x64 that L112 restores.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void call_800344B8(CpuContext c, IMemory m)
    {
        // Records entry to this method's address with CallRing before any other work.
        CallRing.Enter(0x800344B8u);
        while (true)
        {
            // S0 becomes [SP+0x38] plus V0+0x5338, the address of the word holding the list base.
            // On later passes V0 is 0x800B0000 from the loop tail, so S0 is [SP+0x38]+0x800B5338.
            // S0 is rebuilt each pass because several handlers overwrite it.
            c.T0 = m.ReadU32(c.SP + 0x38u);
            c.V0 = c.V0 + 0x5338u;
            c.S0 = c.T0 + c.V0;
            // The entry address is the list base plus cursor*8; cursor 3, for example, selects the
            // entry 24 bytes in.
            c.V0 = (uint)(short)m.ReadU16(c.S2 + 0x420u);
            c.V1 = m.ReadU32(c.S0);
            c.V0 = c.V0 << 3;
            c.V0 = c.V0 + c.V1;
            // Entry layout: a signed halfword key at +0, a signed halfword command code at +2 and
            // an argument word at +4. The code is parked in SP+0x34 so it survives the calls
            // below.
            c.V1 = (uint)(short)m.ReadU16(c.V0);
            c.V0 = (uint)(short)m.ReadU16(c.V0 + 0x2u);
            m.WriteU32(c.SP + 0x34u, c.V0);
            // A key of -2 (0xFFFE sign-extended to 0xFFFFFFFE) is replaced by func_8006D644(S7)
            // minus one. Such an entry therefore matches when the active key equals that count
            // less one.
            c.V0 = 0xFFFFFFFEu;
            if (c.V1 == c.V0)
            {
                c.A0 = c.S7;
                c.RA = 0x800344F8u;
                XMenMutantAcademy2.func_8006D644(c, m);
                c.V1 = c.V0 - 0x1u;
            }
            // An entry runs only when its key equals the word at SP+0x30 and that key also differs
            // from S6. Otherwise control goes straight to L111, which still advances the cursor
            // and checks the code for zero.
            c.T0 = m.ReadU32(c.SP + 0x30u);
            if (c.V1 == c.T0)
            {
                if (c.V1 == c.S6)
                {
                    c.A0 = c.S2;
                }
                else
                {
                    // The entry is located again from S0 and the cursor to fetch its argument word
                    // into S1, which every handler below reads.
                    c.A0 = c.S2;
                    c.V0 = (uint)(short)m.ReadU16(c.S2 + 0x420u);
                    c.V1 = m.ReadU32(c.S0);
                    c.V0 = c.V0 << 3;
                    c.V0 = c.V0 + c.V1;
                    c.S1 = m.ReadU32(c.V0 + 0x4u);
                    c.A1 = m.ReadU32(c.SP + 0x34u);
                    c.A2 = c.S1;
                    c.RA = 0x80034534u;
                    // func_800357BC(S2, code, argument) runs for each matching entry before
                    // dispatch, including codes the table does not cover.
                    XMenMutantAcademy2.func_800357BC(c, m);
                    c.T0 = m.ReadU32(c.SP + 0x34u);
                    // Codes 1 to 126 index the table. Subtracting one first makes code 0 wrap to
                    // 0xFFFFFFFF, so the unsigned test rejects it along with codes above 126, and
                    // both fall through to L111.
                    c.V1 = c.T0 - 0x1u;
                    c.V0 = c.V1 < 0x7Eu ? 1U : 0U;
                    if (c.V0 == 0U)
                    {
                        c.V0 = 0x800A0000u;
                    }
                    else
                    {
                        // The table of 4-byte targets starts at 0x800A0000-0x7B30 = 0x800984D0;
                        // code 5, for example, reads the word at 0x800984E0.
                        c.V0 = 0x800A0000u;
                        c.V0 = c.V0 - 0x7B30u;
                        c.V1 = c.V1 << 2;
                        c.V1 = c.V1 + c.V0;
                        c.V0 = m.ReadU32(c.V1);
                        // Each table word is a code address mapped to the label that carries that
                        // code. Labels L0 to L53 hand off to call_ methods, and the rest are
                        // handled inline below.
                        switch (c.V0)
                        {
                            case 0x80034568u: goto L55;
                            case 0x800345C0u: goto L56;
                            case 0x80034618u: goto L57;
                            case 0x80034620u: goto L58;
                            case 0x80034628u: goto L59;
                            case 0x800346A4u: goto L60;
                            case 0x800346B4u: goto L61;
                            case 0x800346BCu: goto L62;
                            case 0x80034730u: goto L64;
                            case 0x80034798u: goto L65;
                            case 0x800347B0u: goto L66;
                            case 0x800347FCu: goto L68;
                            case 0x80034890u: goto L69;
                            case 0x800348ECu: goto L70;
                            case 0x80034918u: goto L71;
                            case 0x80034964u: goto L72;
                            case 0x800349E4u: goto L73;
                            case 0x80034A40u: goto L74;
                            case 0x80034A60u: goto L75;
                            case 0x80034A84u: goto L76;
                            case 0x80034A90u: goto L77;
                            case 0x80034AA8u: goto L79;
                            case 0x80034AC0u: goto L80;
                            case 0x80034AD8u: goto L81;
                            case 0x80034AE8u: goto L82;
                            case 0x80034B18u: goto L83;
                            case 0x80034BA4u: goto L84;
                            case 0x80034C4Cu: goto L85;
                            case 0x80034D34u: goto L92;
                            case 0x80034D74u: goto L93;
                            case 0x80034EECu: goto L95;
                            case 0x80034FB8u: goto L98;
                            case 0x80034FFCu: goto L99;
                            case 0x80035038u: goto L100;
                            case 0x80035074u: goto L101;
                            case 0x800351D4u: goto L104;
                            case 0x800351F0u: goto L105;
                            case 0x80035200u: goto L106;
                            case 0x80035288u: goto L107;
                            case 0x800352D4u: goto L108;
                            case 0x80035314u: goto L109;
                            case 0x8003536Cu: goto L110;
                            case 0x8003549Cu: goto L111;
                            case 0x80035808u: goto L0;
                            case 0x80035820u: goto L1;
                            case 0x80035828u: goto L3;
                            case 0x80035830u: goto L5;
                            case 0x80035838u: goto L6;
                            case 0x80035848u: goto L4;
                            case 0x80035864u: goto L31;
                            case 0x80035904u: goto L17;
                            case 0x80035938u: goto L18;
                            case 0x8003596Cu: goto L27;
                            case 0x800359A0u: goto L26;
                            case 0x800359F0u: goto L19;
                            case 0x80035A24u: goto L22;
                            case 0x80035B78u: goto L23;
                            case 0x80035BACu: goto L25;
                            case 0x80035BE0u: goto L24;
                            case 0x80035C14u: goto L28;
                            case 0x80035C48u: goto L21;
                            case 0x80035C88u: goto L20;
                            case 0x80035CBCu: goto L35;
                            case 0x80035CC8u: goto L36;
                            case 0x80035CD0u: goto L29;
                            case 0x80035CDCu: goto L30;
                            case 0x80035CE4u: goto L32;
                            case 0x80035D70u: goto L40;
                            case 0x80035D78u: goto L43;
                            case 0x80035D80u: goto L45;
                            case 0x80035D88u: goto L46;
                            case 0x80035DDCu: goto L47;
                            case 0x80035DE4u: goto L48;
                            case 0x80035DECu: goto L49;
                            case 0x80035E04u: goto L7;
                            case 0x80035E0Cu: goto L33;
                            case 0x80035E80u: goto L34;
                            case 0x80035ED4u: goto L37;
                            case 0x80035EDCu: goto L38;
                            case 0x80035EE4u: goto L44;
                            case 0x80035EF0u: goto L50;
                            case 0x80035EF8u: goto L51;
                            case 0x80035F00u: goto L53;
                            case 0x80035F08u: goto L8;
                            case 0x80035F24u: goto L39;
                            case 0x80035F2Cu: goto L42;
                            case 0x80035F34u: goto L52;
                            case 0x80035F44u: goto L41;
                            case 0x80035F54u: goto L16;
                            case 0x80035F5Cu: goto L9;
                            case 0x80035F64u: goto L14;
                            case 0x80035F6Cu: goto L15;
                            case 0x80035F74u: goto L10;
                            case 0x80035F7Cu: goto L11;
                            case 0x80035F84u: goto L12;
                            case 0x80035F8Cu: goto L13;
                            case 0x80035F90u: goto L2;
                            // A target not listed goes to Dispatcher.Call with the raw address,
                            // and this method returns at once without advancing the cursor or
                            // restoring the frame here.
                            default: goto L54;
                        }
                    }
                }
            }
            // Non-matching entries and out-of-range codes join the common tail.
            goto L111;
            L54:
            Dispatcher.Call(c, m, c.V0);
            return;
            // Argument bytes are named b0 to b3 from low to high. b1 seeds +0x450 only while it is
            // zero, b2 goes to +0x490 and b3 (unsigned shift) to +0x492. For 0x0A0B0C0D with
            // +0x450 zero, the results are +0x450=0x0C, +0x490=0x0B and +0x492=0x0A.
            L55:
            c.V0 = (uint)(short)m.ReadU16(c.S2 + 0x450u);
            if (c.V0 != 0U)
            {
                c.V0 = (uint)((int)c.S1 >> 16);
            }
            else
            {
                c.V0 = (uint)((int)c.S1 >> 16);
                c.V0 = (uint)((int)c.S1 >> 8);
                c.V0 = c.V0 & 255U;
                m.WriteU16(c.S2 + 0x450u, (ushort)c.V0);
                c.V0 = (uint)((int)c.S1 >> 16);
            }
            c.V1 = m.ReadU32(c.S2 + 0x44u);
            c.V0 = c.V0 & 255U;
            m.WriteU16(c.S2 + 0x490u, (ushort)c.V0);
            c.V0 = c.S1 >> 24;
            // When the word at +0x44 is zero and b0 is nonzero, +0x64 is cleared and func_80036BF4
            // is called through L63 with ([S2]-1, [S2+0x34], [S2+0x30]+1, b0). A nonzero +0x44 or
            // a zero b0 stops after the three stores.
            if (c.V1 != 0U)
            {
                m.WriteU16(c.S2 + 0x492u, (ushort)c.V0);
                goto L111;
            }
            m.WriteU16(c.S2 + 0x492u, (ushort)c.V0);
            c.A3 = c.S1 & 255U;
            if (c.A3 == 0U)
            {
                goto L111;
            }
            c.A1 = m.ReadU32(c.S2 + 0x34u);
            c.A0 = (uint)(short)m.ReadU16(c.S2);
            c.A2 = m.ReadU32(c.S2 + 0x30u);
            m.WriteU32(c.S2 + 0x64u, 0u);
            goto L63;
            // Writes into another record rather than S2; the signed halfword at +0x40C picks it
            // unless it equals S6. The shift-subtract chain multiplies the index by 1620 (7x, 28x,
            // 27x, 432x, 405x, 1620x) and adds 0x800AD984, so index 2 gives 0x800AE62C.
            L56:
            c.V1 = (uint)(short)m.ReadU16(c.S2 + 0x40Cu);
            if (c.V1 == c.S6)
            {
                c.V0 = c.V1 << 3;
                goto L111;
            }
            c.V0 = c.V1 << 3;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.V1;
            c.V1 = c.V0 << 4;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.V0 = 0x800B0000u;
            c.V0 = c.V0 - 0x267Cu;
            c.V1 = c.V1 + c.V0;
            // Here b0 goes to +0x450, b2 to +0x490 and b3 to +0x492, and the byte at +0x5A5 is
            // cleared. L64 instead moves each field down one byte and leaves +0x5A5 alone.
            c.V0 = c.S1 & 255U;
            m.WriteU16(c.V1 + 0x450u, (ushort)c.V0);
            c.V0 = (uint)((int)c.S1 >> 16);
            c.V0 = c.V0 & 255U;
            m.WriteU16(c.V1 + 0x490u, (ushort)c.V0);
            c.V0 = c.S1 >> 24;
            m.WriteU16(c.V1 + 0x492u, (ushort)c.V0);
            m.WriteU8(c.V1 + 0x5A5u, (byte)0);
            goto L111;
            // Only the argument's low byte is stored, at +0x5A5.
            L57:
            m.WriteU8(c.S2 + 0x5A5u, (byte)c.S1);
            goto L111;
            // Only the argument's low 16 bits are stored, at +0x624.
            L58:
            m.WriteU16(c.S2 + 0x624u, (ushort)c.S1);
            goto L111;
            // Skipped when the word at +0x30 is zero. Otherwise the argument is added to the
            // halfwords at +0x5EE, +0x5F0 and +0x5F2. Each sum is then capped from above at
            // 0x1400, 0x1E00 and 0x2800 by signed comparison; there is no lower bound, so a
            // negative argument can take them below zero.
            L59:
            c.V0 = m.ReadU32(c.S2 + 0x30u);
            if (c.V0 == 0u) goto L111;
            c.V0 = (uint)m.ReadU16(c.S2 + 0x5EEu);
            c.V1 = (uint)m.ReadU16(c.S2 + 0x5F0u);
            c.V0 = c.V0 + c.S1;
            m.WriteU16(c.S2 + 0x5EEu, (ushort)c.V0);
            // +0x5F2 is read before +0x5F0 is written, and its sum is stored in both branches
            // below, so all three sums start from the old values.
            c.V0 = (uint)m.ReadU16(c.S2 + 0x5F2u);
            c.V1 = c.V1 + c.S1;
            m.WriteU16(c.S2 + 0x5F0u, (ushort)c.V1);
            // For example, +0x5EE of 0x13F0 plus 0x20 gives 0x1410, which is not below 0x1401 and
            // is therefore replaced by 0x1400.
            c.V1 = (uint)(short)m.ReadU16(c.S2 + 0x5EEu);
            c.V0 = c.V0 + c.S1;
            c.V1 = (uint)((int)c.V1 < 0x1401 ? 1 : 0);
            if (c.V1 != 0U)
            {
                m.WriteU16(c.S2 + 0x5F2u, (ushort)c.V0);
            }
            else
            {
                m.WriteU16(c.S2 + 0x5F2u, (ushort)c.V0);
                c.V0 = 0x1400u;
                m.WriteU16(c.S2 + 0x5EEu, (ushort)c.V0);
            }
            c.V0 = (uint)(short)m.ReadU16(c.S2 + 0x5F0u);
            c.V0 = (uint)((int)c.V0 < 0x1E01 ? 1 : 0);
            if (c.V0 != 0U)
            {
                c.V0 = 0x1E00u;
            }
            else
            {
                c.V0 = 0x1E00u;
                m.WriteU16(c.S2 + 0x5F0u, (ushort)c.V0);
            }
            c.V0 = (uint)(short)m.ReadU16(c.S2 + 0x5F2u);
            c.V0 = (uint)((int)c.V0 < 0x2801 ? 1 : 0);
            if (c.V0 != 0U)
            {
                c.V0 = 0x2800u;
                goto L111;
            }
            c.V0 = 0x2800u;
            m.WriteU16(c.S2 + 0x5F2u, (ushort)c.V0);
            goto L111;
            // Sets the flag byte at +0x596 to 1 and stores b0 at +0x597; L61 clears the flag and
            // leaves +0x597 as it was.
            L60:
            c.V0 = 1u;
            m.WriteU8(c.S2 + 0x596u, (byte)c.V0);
            m.WriteU8(c.S2 + 0x597u, (byte)c.S1);
            goto L111;
            L61:
            m.WriteU8(c.S2 + 0x596u, (byte)0);
            goto L111;
            // Same as L55, but only when the byte at +0x5A1 is nonzero, and +0x64 is not cleared
            // before func_80036BF4 runs.
            L62:
            c.V0 = (uint)m.ReadU8(c.S2 + 0x5A1u);
            if (c.V0 == 0u) goto L111;
            c.V0 = (uint)(short)m.ReadU16(c.S2 + 0x450u);
            if (c.V0 != 0U)
            {
                c.V0 = (uint)((int)c.S1 >> 16);
            }
            else
            {
                c.V0 = (uint)((int)c.S1 >> 16);
                c.V0 = (uint)((int)c.S1 >> 8);
                c.V0 = c.V0 & 255U;
                m.WriteU16(c.S2 + 0x450u, (ushort)c.V0);
                c.V0 = (uint)((int)c.S1 >> 16);
            }
            c.V1 = m.ReadU32(c.S2 + 0x44u);
            c.V0 = c.V0 & 255U;
            m.WriteU16(c.S2 + 0x490u, (ushort)c.V0);
            c.V0 = c.S1 >> 24;
            if (c.V1 != 0U)
            {
                m.WriteU16(c.S2 + 0x492u, (ushort)c.V0);
                goto L111;
            }
            m.WriteU16(c.S2 + 0x492u, (ushort)c.V0);
            c.A3 = c.S1 & 255U;
            if (c.A3 == 0U)
            {
                goto L111;
            }
            c.A1 = m.ReadU32(c.S2 + 0x34u);
            c.A0 = (uint)(short)m.ReadU16(c.S2);
            c.A2 = m.ReadU32(c.S2 + 0x30u);
            // Shared call: turns the one-based halfword at [S2] into a zero-based index and passes
            // the word at +0x30 plus one. A1 and A3 arrive already set by the path that jumped
            // here.
            L63:
            c.A0 = c.A0 - 0x1u;
            c.A2 = c.A2 + 0x1u;
            c.RA = 0x80034728u;
            XMenMutantAcademy2.func_80036BF4(c, m);
            goto L111;
            // Gated on +0x5A1. Writes the record selected by +0x40C, in the same 1620-byte table
            // as L56, with b0 at +0x450, b1 at +0x490 and b2 at +0x492.
            L64:
            c.V0 = (uint)m.ReadU8(c.S2 + 0x5A1u);
            if (c.V0 == 0u) goto L111;
            c.V1 = (uint)(short)m.ReadU16(c.S2 + 0x40Cu);
            if (c.V1 == c.S6)
            {
                c.V0 = c.V1 << 3;
                goto L111;
            }
            c.V0 = c.V1 << 3;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.V1;
            c.V1 = c.V0 << 4;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.V0 = 0x800B0000u;
            c.V0 = c.V0 - 0x267Cu;
            c.V1 = c.V1 + c.V0;
            c.V0 = c.S1 & 255U;
            m.WriteU16(c.V1 + 0x450u, (ushort)c.V0);
            c.V0 = (uint)((int)c.S1 >> 8);
            c.V0 = c.V0 & 255U;
            m.WriteU16(c.V1 + 0x490u, (ushort)c.V0);
            c.V0 = (uint)((int)c.S1 >> 16);
            c.V0 = c.V0 & 255U;
            m.WriteU16(c.V1 + 0x492u, (ushort)c.V0);
            goto L111;
            // Gated on +0x5A1; stores b0 at +0x586.
            L65:
            c.V0 = (uint)m.ReadU8(c.S2 + 0x5A1u);
            if (c.V0 == 0u) goto L111;
            m.WriteU8(c.S2 + 0x586u, (byte)c.S1);
            goto L111;
            // Calls func_8001F130(0x800983A0, argument) and sets the byte at 0x801F5A3A to 1. It
            // then calls func_800177D8 with A1 = argument<<8 and A3 = 0. If the word at SP+0x68 is
            // zero, that call gets A0=0 and A2=1; otherwise A0 is that word and A2=0.
            L66:
            c.A0 = 0x800A0000u;
            c.A0 = c.A0 - 0x7C60u;
            c.A1 = c.S1;
            c.RA = 0x800347C0u;
            XMenMutantAcademy2.func_8001F130(c, m);
            c.T0 = m.ReadU32(c.SP + 0x68u);
            c.V0 = 1u;
            c.At = 0x801F0000u;
            m.WriteU8(c.At + 0x5A3Au, (byte)c.V0);
            if (c.T0 != 0u)
            {
                c.A1 = c.S1 << 8;
            }
            else
            {
                c.A1 = c.S1 << 8;
                c.A0 = 0u;
                c.A2 = 1u;
                goto L67;
            }
            c.A0 = m.ReadU32(c.SP + 0x68u);
            c.A2 = 0u;
            L67:
            c.A3 = 0u;
            c.RA = 0x800347F4u;
            XMenMutantAcademy2.func_800177D8(c, m);
            goto L111;
            // The byte at +0x6 chooses the column. When it is zero, the column is the argument's
            // low byte; otherwise it is the word at 0x800A0700 + b0*4, of which only the low byte
            // is kept. The column indexes row [S2]-1 of 80-byte rows at 0x800D61F0 (5x then <<4),
            // so [S2]=2 with column 3 reads 0x800D61F0+80+12.
            L68:
            c.V0 = (uint)m.ReadU8(c.S2 + 0x6u);
            if (c.V0 == 0u)
            {
                c.V1 = c.S1 & 65535u;
            }
            else
            {
                c.V1 = c.S1 & 65535u;
                c.V1 = 0x800A0000u;
                c.V1 = c.V1 + 0x700u;
                c.V0 = c.S1 & 255U;
                c.V0 = c.V0 << 2;
                c.V0 = c.V0 + c.V1;
                c.V1 = m.ReadU32(c.V0);
            }
            // Calls func_8007FB10(S2, 0x800D4DE0, row word, 0) with two zero stack arguments.
            // Afterwards the halfwords at 0x800D4DE8, +0xA and +0xC, plus the argument's upper 16
            // bits (arithmetic shift), go to func_8005D4B4. Those reads rely on S0 still holding
            // 0x800D4DE0 after the first call.
            c.A0 = c.S2;
            c.S0 = 0x800D0000u;
            c.S0 = c.S0 + 0x4DE0u;
            c.A1 = c.S0;
            c.V1 = c.V1 & 255U;
            c.V1 = c.V1 << 2;
            c.T0 = 0x800D0000u;
            c.A2 = (uint)(short)m.ReadU16(c.S2);
            c.T0 = c.T0 + 0x61F0u;
            m.WriteU32(c.SP + 0x10u, 0u);
            m.WriteU32(c.SP + 0x14u, 0u);
            c.A2 = c.A2 - 0x1u;
            c.V0 = c.A2 << 2;
            c.V0 = c.V0 + c.A2;
            c.V0 = c.V0 << 4;
            c.V1 = c.V1 + c.V0;
            c.V1 = c.V1 + c.T0;
            c.A2 = m.ReadU32(c.V1);
            c.A3 = 0u;
            c.RA = 0x80034874u;
            XMenMutantAcademy2.func_8007FB10(c, m);
            c.A0 = (uint)(short)m.ReadU16(c.S0 + 0x8u);
            c.A1 = (uint)(short)m.ReadU16(c.S0 + 0xAu);
            c.A2 = (uint)(short)m.ReadU16(c.S0 + 0xCu);
            c.A3 = (uint)((int)c.S1 >> 16);
            c.RA = 0x80034888u;
            XMenMutantAcademy2.func_8005D4B4(c, m);
            goto L111;
            // Unpacks for func_80044988: A1 = bits 0-6, A2 = bits 7-14, A3 and stack slots 0x10
            // and 0x14 = 0xFF, slot 0x18 = bit 15, slot 0x1C = bits 16-23 times 3, slot 0x20 =
            // bits 24-31 times 64, and A0 = [S2]-1. For 0x02030405 this gives A1=5, A2=8, bit 15
            // clear, slot 0x1C=9 and slot 0x20=128.
            L69:
            c.A1 = c.S1 & 127U;
            c.A2 = (uint)((int)c.S1 >> 7);
            c.A2 = c.A2 & 255U;
            c.A3 = 0xFFu;
            c.A0 = (uint)(short)m.ReadU16(c.S2);
            c.V0 = c.A3;
            m.WriteU32(c.SP + 0x10u, c.V0);
            m.WriteU32(c.SP + 0x14u, c.V0);
            c.V0 = (uint)((int)c.S1 >> 15);
            c.V0 = c.V0 & 1U;
            c.V1 = (uint)((int)c.S1 >> 16);
            c.V1 = c.V1 & c.A3;
            m.WriteU32(c.SP + 0x18u, c.V0);
            c.V0 = c.V1 << 1;
            c.V0 = c.V0 + c.V1;
            m.WriteU32(c.SP + 0x1Cu, c.V0);
            c.V0 = c.S1 >> 24;
            c.V0 = c.V0 << 6;
            m.WriteU32(c.SP + 0x20u, c.V0);
            c.A0 = c.A0 - 0x1u;
            c.RA = 0x800348E4u;
            XMenMutantAcademy2.func_80044988(c, m);
            goto L111;
            // Acts only when bit 0x1000 of the word at +0xD8 is set. It clears +0x41C, calls
            // func_80039AA4([SP+0x68], S2, 4) and leaves through L112, skipping the cursor advance
            // and func_80037510.
            L70:
            c.V0 = m.ReadU32(c.S2 + 0xD8u);
            c.V0 = c.V0 & 4096u;
            if (c.V0 == 0u)
            {
                c.A1 = c.S2;
                goto L111;
            }
            c.A1 = c.S2;
            m.WriteU16(c.S2 + 0x41Cu, (ushort)0);
            c.A0 = m.ReadU32(c.SP + 0x68u);
            c.A2 = 4u;
            c.RA = 0x80034910u;
            XMenMutantAcademy2.func_80039AA4(c, m);
            goto L112;
            // Unpacks for func_80046728: A1 = bits 0-3 and A2 = bits 4-13. Three 5-bit fields
            // (bits 14-18, 19-23 and 24-28) are each placed in the top of a byte with the low
            // three bits set, and go to A3 and stack slots 0x10 and 0x14. A field of 31 becomes
            // 0xFF and a field of 0 becomes 7.
            L71:
            c.A1 = c.S1 & 15U;
            c.A2 = (uint)((int)c.S1 >> 4);
            c.A2 = c.A2 & 1023U;
            c.A3 = (uint)((int)c.S1 >> 11);
            c.A3 = c.A3 & 248U;
            c.A3 = c.A3 | 7u;
            c.V0 = (uint)((int)c.S1 >> 16);
            c.V0 = c.V0 & 248U;
            c.A0 = (uint)(short)m.ReadU16(c.S2);
            c.V0 = c.V0 + 0x7u;
            m.WriteU32(c.SP + 0x10u, c.V0);
            c.V0 = (uint)((int)c.S1 >> 21);
            c.V0 = c.V0 & 248U;
            c.V0 = c.V0 + 0x7u;
            m.WriteU32(c.SP + 0x14u, c.V0);
            c.A0 = c.A0 - 0x1u;
            c.RA = 0x8003495Cu;
            XMenMutantAcademy2.func_80046728(c, m);
            goto L111;
            // Unpacks for func_80044E88: A1 = bits 0-3, A2 = bits 4-10, A3 and slots 0x10 and 0x14
            // = 0xFF, slot 0x18 = bits 11-12, slot 0x1C = bit 13, slot 0x20 = bits 14-18 times 200
            // (3x, 24x, 25x, 200x), slot 0x24 = bits 19-23, slot 0x28 = the top byte doubled, and
            // A0 = [S2]-1.
            L72:
            c.A1 = c.S1 & 15U;
            c.A2 = (uint)((int)c.S1 >> 4);
            c.A2 = c.A2 & 127U;
            c.A3 = 0xFFu;
            c.A0 = (uint)(short)m.ReadU16(c.S2);
            c.V0 = c.A3;
            m.WriteU32(c.SP + 0x10u, c.V0);
            m.WriteU32(c.SP + 0x14u, c.V0);
            c.V0 = (uint)((int)c.S1 >> 11);
            c.V0 = c.V0 & 3U;
            m.WriteU32(c.SP + 0x18u, c.V0);
            c.V0 = (uint)((int)c.S1 >> 13);
            c.V0 = c.V0 & 1U;
            c.V1 = (uint)((int)c.S1 >> 14);
            c.V1 = c.V1 & 31U;
            m.WriteU32(c.SP + 0x1Cu, c.V0);
            c.V0 = c.V1 << 1;
            c.V0 = c.V0 + c.V1;
            c.V0 = c.V0 << 3;
            c.V0 = c.V0 + c.V1;
            c.V0 = c.V0 << 3;
            m.WriteU32(c.SP + 0x20u, c.V0);
            c.V0 = (uint)((int)c.S1 >> 19);
            c.V0 = c.V0 & 31U;
            m.WriteU32(c.SP + 0x24u, c.V0);
            c.V0 = c.S1 >> 24;
            c.V0 = c.V0 << 1;
            m.WriteU32(c.SP + 0x28u, c.V0);
            c.A0 = c.A0 - 0x1u;
            c.RA = 0x800349DCu;
            XMenMutantAcademy2.func_80044E88(c, m);
            goto L111;
            // Bit 0, and whether any of bits 8-31 are set, choose one of four calls, each taking
            // S2. Clear with zero upper bits calls func_8004752C, clear with nonzero calls
            // func_80047584, set with nonzero calls func_800475AC, and set with zero calls
            // func_80047558.
            L73:
            c.V0 = c.S1 & 1u;
            if (c.V0 != 0u)
            {
                c.V0 = (uint)((int)c.S1 >> 8);
            }
            else
            {
                c.V0 = (uint)((int)c.S1 >> 8);
                if (c.V0 != 0u)
                {
                    c.A0 = c.S2;
                    c.RA = 0x80034A00u;
                    XMenMutantAcademy2.func_80047584(c, m);
                    goto L111;
                }
                c.A0 = c.S2;
                c.RA = 0x80034A10u;
                XMenMutantAcademy2.func_8004752C(c, m);
                goto L111;
            }
            if (c.V0 != 0u)
            {
                c.A0 = c.S2;
                c.RA = 0x80034A28u;
                XMenMutantAcademy2.func_800475AC(c, m);
                goto L111;
            }
            c.A0 = c.S2;
            c.RA = 0x80034A38u;
            XMenMutantAcademy2.func_80047558(c, m);
            goto L111;
            // Calls func_800436F8(b2, b1, b0), each byte zero-extended.
            L74:
            c.A0 = (uint)((int)c.S1 >> 16);
            c.A0 = c.A0 & 255U;
            c.A1 = (uint)((int)c.S1 >> 8);
            c.A1 = c.A1 & 255U;
            c.A2 = c.S1 & 255U;
            c.RA = 0x80034A58u;
            XMenMutantAcademy2.func_800436F8(c, m);
            goto L111;
            // Calls func_80043744 with b2, b1 and b0, each sign-extended by shifting the byte to
            // the top and back; a byte of 0xFF arrives as -1.
            L75:
            c.A0 = c.S1 << 8;
            c.A0 = (uint)((int)c.A0 >> 24);
            c.A1 = c.S1 << 16;
            c.A1 = (uint)((int)c.A1 >> 24);
            c.A2 = c.S1 << 24;
            c.A2 = (uint)((int)c.A2 >> 24);
            c.RA = 0x80034A7Cu;
            XMenMutantAcademy2.func_80043744(c, m);
            goto L111;
            // L76, L77 and L79 pass the whole argument as one of func_80043744's three parameters
            // and zero the other two. L76 uses the first, L77 the second and L79 the third.
            L76:
            c.A0 = c.S1;
            c.A1 = 0u;
            goto L78;
            L77:
            c.A0 = 0u;
            c.A1 = c.S1;
            L78:
            c.A2 = 0u;
            c.RA = 0x80034AA0u;
            XMenMutantAcademy2.func_80043744(c, m);
            goto L111;
            L79:
            c.A0 = 0u;
            c.A1 = c.A0;
            c.A2 = c.S1;
            c.RA = 0x80034AB8u;
            XMenMutantAcademy2.func_80043744(c, m);
            goto L111;
            // Calls func_800437A0(b1, b0).
            L80:
            c.A0 = (uint)((int)c.S1 >> 8);
            c.A0 = c.A0 & 255U;
            c.A1 = c.S1 & 255U;
            c.RA = 0x80034AD0u;
            XMenMutantAcademy2.func_800437A0(c, m);
            goto L111;
            // Calls func_800437DC with the whole argument.
            L81:
            c.A0 = c.S1;
            c.RA = 0x80034AE0u;
            XMenMutantAcademy2.func_800437DC(c, m);
            goto L111;
            // Unpacks for func_800444D0: A1 = bits 0-3, A2 = bits 4-15, A3 = bits 16-23, stack
            // slot 0x10 = the top byte sign-extended, and A0 = [S2]-1.
            L82:
            c.A1 = c.S1 & 15U;
            c.A2 = (uint)((int)c.S1 >> 4);
            c.A2 = c.A2 & 4095U;
            c.A3 = (uint)((int)c.S1 >> 16);
            c.A3 = c.A3 & 255U;
            c.A0 = (uint)(short)m.ReadU16(c.S2);
            c.V0 = (uint)((int)c.S1 >> 24);
            m.WriteU32(c.SP + 0x10u, c.V0);
            c.A0 = c.A0 - 0x1u;
            c.RA = 0x80034B10u;
            XMenMutantAcademy2.func_800444D0(c, m);
            goto L111;
            // Gated on the byte at +0x584 and on +0x40C differing from S6. Bits 17-30 form a
            // 14-bit mask, and func_8001528C, called with the +0x40C value, returns a bit number.
            // The handler goes on only if that bit of the mask is set; a return of 3 with mask
            // 0x0008, for example, passes. S0 is expected to survive the call.
            L83:
            c.V0 = (uint)m.ReadU8(c.S2 + 0x584u);
            if (c.V0 == 0u) goto L111;
            c.A0 = (uint)(short)m.ReadU16(c.S2 + 0x40Cu);
            if (c.A0 == c.S6)
            {
                c.S0 = (uint)((int)c.S1 >> 17);
                goto L111;
            }
            c.S0 = (uint)((int)c.S1 >> 17);
            c.S0 = c.S0 & 0x3FFFu;
            c.RA = 0x80034B40u;
            XMenMutantAcademy2.func_8001528C(c, m);
            c.S0 = (uint)((int)c.S0 >> ((int)c.V0 & 31));
            c.S0 = c.S0 & 1u;
            if (c.S0 == 0u)
            {
                c.S0 = c.S1 << 15;
                goto L111;
            }
            // The low 17 bits, sign-extended from bit 16, are then decoded. Nonzero bits 0-3
            // trigger the same func_80036BF4 call as L55 with that value in A3. Bits 4-7 then go
            // to +0x450, bits 8-11 to +0x490 and bits 12-16 to +0x492.
            c.S0 = c.S1 << 15;
            c.S0 = (uint)((int)c.S0 >> 15);
            c.A3 = c.S0 & 15U;
            if (c.A3 == 0U)
            {
                c.V0 = (uint)((int)c.S0 >> 8);
            }
            else
            {
                c.V0 = (uint)((int)c.S0 >> 8);
                c.A1 = m.ReadU32(c.S2 + 0x34u);
                c.A0 = (uint)(short)m.ReadU16(c.S2);
                c.A2 = m.ReadU32(c.S2 + 0x30u);
                m.WriteU32(c.S2 + 0x64u, 0u);
                c.A0 = c.A0 - 0x1u;
                c.A2 = c.A2 + 0x1u;
                c.RA = 0x80034B7Cu;
                XMenMutantAcademy2.func_80036BF4(c, m);
                c.V0 = (uint)((int)c.S0 >> 8);
            }
            c.V0 = c.V0 & 15u;
            m.WriteU16(c.S2 + 0x490u, (ushort)c.V0);
            c.V0 = (uint)((int)c.S0 >> 12);
            c.V0 = c.V0 & 31u;
            m.WriteU16(c.S2 + 0x492u, (ushort)c.V0);
            c.V0 = (uint)((int)c.S0 >> 4);
            c.V0 = c.V0 & 15u;
            m.WriteU16(c.S2 + 0x450u, (ushort)c.V0);
            goto L111;
            // Same gate as L83. When the mask bit is set, the target is the word at +0x30 plus b0,
            // capped at func_8006D644(S7)-1. The word at +0x30 is then raised one step at a time,
            // with func_8001F978(S2) called after each store, until it reaches the target; a
            // nonzero result leaves at once through L112. With +0x30 = 3, b0 = 2 and a count of
            // 10, the target is 5, and the handler stores 4 then 5 with a call after each.
            L84:
            c.V0 = (uint)m.ReadU8(c.S2 + 0x584u);
            if (c.V0 == 0u) goto L111;
            c.A0 = (uint)(short)m.ReadU16(c.S2 + 0x40Cu);
            if (c.A0 == c.S6)
            {
                c.S0 = (uint)((int)c.S1 >> 17);
                goto L111;
            }
            c.S0 = (uint)((int)c.S1 >> 17);
            c.S0 = c.S0 & 0x3FFFu;
            c.RA = 0x80034BCCu;
            XMenMutantAcademy2.func_8001528C(c, m);
            c.S0 = (uint)((int)c.S0 >> ((int)c.V0 & 31));
            c.S0 = c.S0 & 1u;
            if (c.S0 == 0u)
            {
                c.S1 = c.S1 & 255U;
                goto L111;
            }
            c.S1 = c.S1 & 255U;
            c.V0 = m.ReadU32(c.S2 + 0x30u);
            c.A0 = c.S7;
            c.S1 = c.S1 + c.V0;
            c.RA = 0x80034BECu;
            XMenMutantAcademy2.func_8006D644(c, m);
            c.V0 = c.V0 - 0x1u;
            c.V0 = (uint)((int)c.V0 < (int)c.S1 ? 1 : 0);
            if (c.V0 != 0U)
            {
                c.A0 = c.S7;
                c.RA = 0x80034C04u;
                XMenMutantAcademy2.func_8006D644(c, m);
                c.S1 = c.V0 - 0x1u;
            }
            c.V1 = m.ReadU32(c.S2 + 0x30u);
            c.V0 = (uint)((int)c.V1 < (int)c.S1 ? 1 : 0);
            // If +0x30 is already at or above the target, nothing is stored.
            if (c.V0 == 0U)
            {
                c.V0 = c.V1 + 0x1u;
                goto L111;
            }
            c.V0 = c.V1 + 0x1u;
            while (true)
            {
                m.WriteU32(c.S2 + 0x30u, c.V0);
                c.A0 = c.S2;
                c.RA = 0x80034C28u;
                XMenMutantAcademy2.func_8001F978(c, m);
                if (c.V0 != 0u)
                {
                    goto L112;
                }
                c.V1 = m.ReadU32(c.S2 + 0x30u);
                c.V0 = (uint)((int)c.V1 < (int)c.S1 ? 1 : 0);
                if (c.V0 == 0u)
                {
                    break;
                }
                c.V0 = c.V1 + 0x1u;
            }
            c.V0 = c.V1 + 0x1u;
            goto L111;
            // Gets a slot number from func_80043984 and addresses a 64-byte record at 0x800AF2E8 +
            // slot*64. It initialises the record through func_8006D58C(record, 0x80, 0x80, 0x80)
            // and stores 0xFC18 (-1000) at +0x1E.
            L85:
            c.S3 = 0u;
            c.RA = 0x80034C54u;
            XMenMutantAcademy2.func_80043984(c, m);
            c.S4 = c.V0;
            c.S0 = c.S4 << 6;
            c.V0 = 0x800B0000u;
            c.V0 = c.V0 - 0xD18u;
            c.S0 = c.S0 + c.V0;
            c.A0 = c.S0;
            c.A1 = 0x80u;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x80034C7Cu;
            XMenMutantAcademy2.func_8006D58C(c, m);
            c.V0 = 0xFFFFFC18u;
            m.WriteU16(c.S0 + 0x1Eu, (ushort)c.V0);
            c.V0 = (uint)(short)m.ReadU16(c.S2);
            // n = [S2]-1 picks the offsets added to b0 and b1. n equal to FP gives 0x380 and
            // 0x100, n=0 gives 0x380 and 0, n=2 gives 0x3C0 and 0, n=3 gives 0x3C0 and 0x100, and
            // any other n gives 0 and 0. The FP test comes first, so it wins when FP is between 0
            // and 3.
            c.V1 = c.V0 - 0x1u;
            if (c.V1 == c.FP)
            {
                c.S0 = c.S3;
            }
            else
            {
                c.S0 = c.S3;
                c.V0 = (uint)((int)c.V1 < 2 ? 1 : 0);
                if (c.V0 == 0U)
                {
                    c.V0 = 0x2u;
                }
                else
                {
                    c.V0 = 0x2u;
                    if (c.V1 == 0U)
                    {
                        c.A0 = c.S1 & 255U;
                        goto L86;
                    }
                    c.A0 = c.S1 & 255U;
                    c.S1 = (uint)((int)c.S1 >> 8);
                    goto L91;
                }
                if (c.V1 == c.V0)
                {
                    c.V0 = 0x3u;
                    goto L87;
                }
                c.V0 = 0x3u;
                if (c.V1 == c.V0)
                {
                    c.A0 = c.S1 & 255U;
                    goto L88;
                }
                c.A0 = c.S1 & 255U;
                c.S1 = (uint)((int)c.S1 >> 8);
                goto L91;
                L86:
                c.S3 = 0x380u;
                goto L90;
            }
            c.S3 = 0x380u;
            goto L89;
            L87:
            c.S3 = 0x3C0u;
            goto L90;
            L88:
            c.S3 = 0x3C0u;
            L89:
            c.S0 = 0x100u;
            L90:
            c.A0 = c.S1 & 255U;
            c.S1 = (uint)((int)c.S1 >> 8);
            // Stores b0 plus the first offset at +0x1A and b1 plus the second at +0x1C, writes
            // 0x1000 at +0x14 and +0x16, and clears the byte at +0x4. The word at GP+0x7E0 is
            // written twice and ends up holding b1. For n=2 and argument 0x1234, +0x1A = 0x3F4 and
            // +0x1C = 0x12.
            L91:
            c.V0 = 0x800B0000u;
            c.V0 = c.V0 - 0xD18u;
            c.V1 = c.S4 << 6;
            c.V1 = c.V1 + c.V0;
            m.WriteU32(c.GP + 0x7E0u, c.A0);
            c.A0 = c.S3 + c.A0;
            c.V0 = c.S1 & 255U;
            m.WriteU32(c.GP + 0x7E0u, c.V0);
            c.V0 = c.S0 + c.V0;
            m.WriteU16(c.V1 + 0x1Cu, (ushort)c.V0);
            c.V0 = 0x1000u;
            m.WriteU16(c.V1 + 0x1Au, (ushort)c.A0);
            m.WriteU16(c.V1 + 0x14u, (ushort)c.V0);
            m.WriteU16(c.V1 + 0x16u, (ushort)c.V0);
            m.WriteU8(c.V1 + 0x4u, (byte)0);
            goto L111;
            // Adds b0 to the word at +0x30. If the sum exceeds func_8006D644(S7)-1 (signed), that
            // limit is stored instead, so 8 + 5 with a count of 10 gives 9.
            L92:
            c.A0 = c.S7;
            c.V0 = m.ReadU32(c.S2 + 0x30u);
            c.V1 = c.S1 & 255U;
            c.V0 = c.V0 + c.V1;
            m.WriteU32(c.S2 + 0x30u, c.V0);
            c.RA = 0x80034D4Cu;
            XMenMutantAcademy2.func_8006D644(c, m);
            c.V1 = m.ReadU32(c.S2 + 0x30u);
            c.V0 = c.V0 - 0x1u;
            c.V0 = (uint)((int)c.V0 < (int)c.V1 ? 1 : 0);
            if (c.V0 == 0U)
            {
                goto L111;
            }
            c.A0 = c.S7;
            c.RA = 0x80034D68u;
            XMenMutantAcademy2.func_8006D644(c, m);
            c.V0 = c.V0 - 0x1u;
            m.WriteU32(c.S2 + 0x30u, c.V0);
            goto L111;
            // Skipped when the byte at 0x800AAD10 is nonzero. S3 is a 9-bit id: b0, plus 0x100
            // when bit 24 is set, so 0x01000005 gives 0x105.
            L93:
            c.V0 = 0x800B0000u;
            c.V0 = (uint)m.ReadU8(c.V0 - 0x52F0u);
            if (c.V0 != 0U)
            {
                c.V0 = 0x1000000u;
                goto L111;
            }
            c.V0 = 0x1000000u;
            c.V0 = c.S1 & c.V0;
            if (c.V0 == 0U)
            {
                c.S3 = c.S1 & 255U;
            }
            else
            {
                c.S3 = c.S1 & 255U;
                c.S3 = c.S3 + 0x100u;
            }
            // Unless the word at 0x800A1ED8 equals S6, the halfword pair at 0x8009D858 +
            // [S2+0x406]*4 gives a low and a high bound, and the handler goes on only when S3 lies
            // outside them.
            c.V0 = 0x800A0000u;
            c.V0 = m.ReadU32(c.V0 + 0x1ED8u);
            if (c.V0 == c.S6)
            {
                c.V1 = 0x800A0000u;
            }
            else
            {
                c.V1 = 0x800A0000u;
                c.V0 = (uint)(short)m.ReadU16(c.S2 + 0x406u);
                c.V1 = c.V1 - 0x27A8u;
                c.V0 = c.V0 << 2;
                c.V1 = c.V0 + c.V1;
                c.V0 = (uint)(short)m.ReadU16(c.V1);
                c.V0 = (uint)((int)c.S3 < (int)c.V0 ? 1 : 0);
                if (c.V0 != 0U)
                {
                    c.V0 = (uint)((int)c.S1 >> 8);
                    goto L94;
                }
                c.V0 = (uint)((int)c.S1 >> 8);
                c.V0 = (uint)(short)m.ReadU16(c.V1 + 0x2u);
                c.V0 = (uint)((int)c.V0 < (int)c.S3 ? 1 : 0);
                if (c.V0 == 0U)
                {
                    goto L111;
                }
            }
            c.V0 = (uint)((int)c.S1 >> 8);
            // Sets S4 = b1, S5 = b2 and S0 = bits 25-30. The low six bits of func_8003246C's
            // result must be at least S0 to go on, so a zero field always passes and 63 passes
            // only on 63.
            L94:
            c.S4 = c.V0 & 255U;
            c.V0 = (uint)((int)c.S1 >> 16);
            c.S5 = c.V0 & 255U;
            c.S0 = (uint)((int)c.S1 >> 25);
            c.S0 = c.S0 & 63U;
            c.RA = 0x80034E00u;
            XMenMutantAcademy2.func_8003246C(c, m);
            c.V0 = c.V0 & 63U;
            c.V0 = (uint)((int)c.V0 < (int)c.S0 ? 1 : 0);
            if (c.V0 != 0U)
            {
                goto L111;
            }
            // While the word at +0x50C is nonzero and the word at 0x800AAF34 minus it is below 4,
            // the handler stops. L97 resets +0x50C to zero once the later calls finish or
            // func_80023D28 returns a negative value.
            c.V1 = m.ReadU32(c.S2 + 0x50Cu);
            if (c.V1 == 0U)
            {
                c.V0 = 0x800A0000u;
            }
            else
            {
                c.V0 = 0x800A0000u;
                c.V0 = 0x800B0000u;
                c.V0 = m.ReadU32(c.V0 - 0x50CCu);
                c.V0 = c.V0 - c.V1;
                c.V0 = (uint)((int)c.V0 < 4 ? 1 : 0);
                if (c.V0 != 0U)
                {
                    c.V0 = 0x800A0000u;
                    goto L111;
                }
                c.V0 = 0x800A0000u;
            }
            // If S3 lies within the bounds, which can only happen when the earlier range test was
            // skipped, it is replaced by low plus the remainder of func_8003246C's result divided
            // by (high-low+1). With low 10, high 14 and a result of 23, 23 % 5 = 3 gives 13.
            c.V1 = (uint)(short)m.ReadU16(c.S2 + 0x406u);
            c.V0 = c.V0 - 0x27A8u;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 + c.V0;
            c.S1 = (uint)(short)m.ReadU16(c.V1);
            c.V0 = (uint)((int)c.S3 < (int)c.S1 ? 1 : 0);
            if (c.V0 != 0U)
            {
                c.A0 = c.S3;
            }
            else
            {
                c.A0 = c.S3;
                c.S0 = (uint)(short)m.ReadU16(c.V1 + 0x2u);
                c.V0 = (uint)((int)c.S0 < (int)c.S3 ? 1 : 0);
                if (c.V0 == 0U)
                {
                    c.RA = 0x80034E7Cu;
                    XMenMutantAcademy2.func_8003246C(c, m);
                    c.V1 = c.S0 - c.S1;
                    c.V1 = c.V1 + 0x1u;
                    if (c.V1 != 0u)
                    {
                        // Signed divide with the quotient in LO and the remainder in HI. A zero
                        // divisor leaves both unchanged and calls Bios.Break, and 0x80000000 / -1
                        // gives LO 0x80000000 and HI 0 and also calls Bios.Break.
                        if (c.V0 == 0x80000000u && c.V1 == uint.MaxValue)
                        {
                            c.LO = 0x80000000u;
                            c.HI = 0u;
                        }
                        else
                        {
                            c.LO = (uint)((int)c.V0 / (int)c.V1);
                            c.HI = (uint)((int)c.V0 % (int)c.V1);
                        }
                    }
                    if (c.V1 == 0u)
                    {
                        Bios.Break(c, m);
                    }
                    c.At = uint.MaxValue;
                    if (c.V1 != c.At)
                    {
                        c.At = 0x80000000u;
                    }
                    else
                    {
                        c.At = 0x80000000u;
                        if (c.V0 == c.At)
                        {
                            Bios.Break(c, m);
                        }
                    }
                    c.V1 = c.HI;
                    c.S3 = c.S1 + c.V1;
                    c.A0 = c.S3;
                }
            }
            // func_80023D28(id, S2) returns a value in S0; a negative one goes to L97.
            // func_800680D0 then gets that value and b1, or 0x15 when b1 is zero, and L96
            // continues.
            c.A1 = c.S2;
            c.RA = 0x80034EC4u;
            XMenMutantAcademy2.func_80023D28(c, m);
            c.S0 = c.V0;
            if ((int)c.S0 < 0)
            {
                goto L97;
            }
            if (c.S4 == 0U)
            {
                c.A1 = c.S4;
            }
            else
            {
                c.A1 = c.S4;
                c.A0 = c.S0;
                goto L96;
            }
            c.A0 = c.S0;
            c.A1 = 0x15u;
            goto L96;
            // Same unpacking and checks as L93, but without the 0x8009D858 bounds. It then calls
            // func_80023D08(id, S2), and a zero b1 is replaced by 0x3C.
            L95:
            c.V0 = 0x800B0000u;
            c.V0 = (uint)m.ReadU8(c.V0 - 0x52F0u);
            if (c.V0 != 0U)
            {
                c.V0 = 0x1000000u;
                goto L111;
            }
            c.V0 = 0x1000000u;
            c.V0 = c.S1 & c.V0;
            if (c.V0 == 0U)
            {
                c.S3 = c.S1 & 255U;
            }
            else
            {
                c.S3 = c.S1 & 255U;
                c.S3 = c.S3 + 0x100u;
            }
            c.V0 = (uint)((int)c.S1 >> 8);
            c.S4 = c.V0 & 255U;
            c.V0 = (uint)((int)c.S1 >> 16);
            c.S5 = c.V0 & 255U;
            c.S0 = (uint)((int)c.S1 >> 25);
            c.S0 = c.S0 & 63U;
            c.RA = 0x80034F2Cu;
            XMenMutantAcademy2.func_8003246C(c, m);
            c.V0 = c.V0 & 63U;
            c.V0 = (uint)((int)c.V0 < (int)c.S0 ? 1 : 0);
            if (c.V0 != 0U)
            {
                goto L111;
            }
            c.V1 = m.ReadU32(c.S2 + 0x50Cu);
            if (c.V1 == 0U)
            {
                c.A0 = c.S3;
            }
            else
            {
                c.A0 = c.S3;
                c.V0 = 0x800B0000u;
                c.V0 = m.ReadU32(c.V0 - 0x50CCu);
                c.V0 = c.V0 - c.V1;
                c.V0 = (uint)((int)c.V0 < 4 ? 1 : 0);
                if (c.V0 != 0U)
                {
                    goto L111;
                }
            }
            c.A1 = c.S2;
            c.RA = 0x80034F70u;
            XMenMutantAcademy2.func_80023D08(c, m);
            c.S0 = c.V0;
            if ((int)c.S0 < 0)
            {
                goto L97;
            }
            if (c.S4 == 0U)
            {
                c.A0 = c.S0;
            }
            else
            {
                c.A0 = c.S0;
                c.A1 = c.S4;
                goto L96;
            }
            c.A1 = 0x3Cu;
            // Common tail: func_800680D0(value, b1 or its default), func_80067F80(value, b2, b2)
            // and func_80066E3C(value), after which L97 clears +0x50C.
            L96:
            c.RA = 0x80034F98u;
            XMenMutantAcademy2.func_800680D0(c, m);
            c.A0 = c.S0;
            c.A1 = c.S5;
            c.A2 = c.A1;
            c.RA = 0x80034FA8u;
            XMenMutantAcademy2.func_80067F80(c, m);
            c.A0 = c.S0;
            c.RA = 0x80034FB0u;
            XMenMutantAcademy2.func_80066E3C(c, m);
            L97:
            m.WriteU32(c.S2 + 0x50Cu, 0u);
            goto L111;
            // Gated like L93; calls func_80067234 with the 9-bit id, b1, 0 and b2.
            L98:
            c.V0 = 0x800B0000u;
            c.V0 = (uint)m.ReadU8(c.V0 - 0x52F0u);
            if (c.V0 != 0U)
            {
                c.V0 = 0x1000000u;
                goto L111;
            }
            c.V0 = 0x1000000u;
            c.V0 = c.S1 & c.V0;
            if (c.V0 == 0U)
            {
                c.A0 = c.S1 & 255U;
            }
            else
            {
                c.A0 = c.S1 & 255U;
                c.A0 = c.A0 + 0x100u;
            }
            c.A1 = (uint)((int)c.S1 >> 8);
            c.A1 = c.A1 & 255U;
            c.A2 = 0u;
            c.A3 = (uint)((int)c.S1 >> 16);
            c.A3 = c.A3 & 255U;
            c.RA = 0x80034FF4u;
            XMenMutantAcademy2.func_80067234(c, m);
            goto L111;
            // Gated like L93. When the count at +0x4B6 is below 10, appends the argument to the
            // word array at +0x4BC and then bumps the count; a full array drops the entry. A count
            // of 3 stores at +0x4C8.
            L99:
            c.V0 = 0x800B0000u;
            c.V0 = (uint)m.ReadU8(c.V0 - 0x52F0u);
            if (c.V0 != 0U)
            {
                goto L111;
            }
            c.A0 = (uint)(short)m.ReadU16(c.S2 + 0x4B6u);
            c.V1 = (uint)m.ReadU16(c.S2 + 0x4B6u);
            c.V0 = (uint)((int)c.A0 < 10 ? 1 : 0);
            if (c.V0 == 0U)
            {
                c.V0 = c.V1 + 0x1u;
                goto L111;
            }
            c.V0 = c.V1 + 0x1u;
            m.WriteU16(c.S2 + 0x4B6u, (ushort)c.V0);
            c.V0 = c.A0 << 2;
            c.V0 = c.S2 + c.V0;
            m.WriteU32(c.V0 + 0x4BCu, c.S1);
            goto L111;
            // Same append with the count at +0x572 and the array at +0x4E4, which starts right
            // after the 10 words of L99's array.
            L100:
            c.V0 = 0x800B0000u;
            c.V0 = (uint)m.ReadU8(c.V0 - 0x52F0u);
            if (c.V0 != 0U)
            {
                goto L111;
            }
            c.A0 = (uint)(short)m.ReadU16(c.S2 + 0x572u);
            c.V1 = (uint)m.ReadU16(c.S2 + 0x572u);
            c.V0 = (uint)((int)c.A0 < 10 ? 1 : 0);
            if (c.V0 == 0U)
            {
                c.V0 = c.V1 + 0x1u;
                goto L111;
            }
            c.V0 = c.V1 + 0x1u;
            m.WriteU16(c.S2 + 0x572u, (ushort)c.V0);
            c.V0 = c.A0 << 2;
            c.V0 = c.S2 + c.V0;
            m.WriteU32(c.V0 + 0x4E4u, c.S1);
            goto L111;
            // Gated like L93, with S3 = b1. When the word at 0x800A1ED8 equals S6 and S3 equals
            // FP, the handler stops. The +0x50C cooldown check follows, and then the halfword pair
            // at 0x8009D720 + (b0 + b1)*4 gives a base and a span.
            L101:
            c.V0 = 0x800B0000u;
            c.V0 = (uint)m.ReadU8(c.V0 - 0x52F0u);
            if (c.V0 != 0U)
            {
                c.S0 = c.S1 & 255U;
                goto L111;
            }
            c.S0 = c.S1 & 255U;
            c.V0 = (uint)((int)c.S1 >> 8);
            c.S3 = c.V0 & 255U;
            c.V0 = 0x800A0000u;
            c.V1 = m.ReadU32(c.V0 + 0x1ED8u);
            if (c.V1 != c.S6)
            {
                c.S4 = c.V0 + 0x1ED8u;
            }
            else
            {
                c.S4 = c.V0 + 0x1ED8u;
                if (c.S3 == c.FP)
                {
                    goto L111;
                }
            }
            c.V1 = m.ReadU32(c.S2 + 0x50Cu);
            if (c.V1 != 0U)
            {
                c.V0 = 0x800B0000u;
                c.V0 = m.ReadU32(c.V0 - 0x50CCu);
                c.V0 = c.V0 - c.V1;
                c.V0 = (uint)((int)c.V0 < 4 ? 1 : 0);
                if (c.V0 != 0U)
                {
                    goto L111;
                }
            }
            c.S0 = c.S0 << 2;
            c.V1 = c.S3 << 2;
            c.V0 = 0x800A0000u;
            c.V0 = c.V0 - 0x28E0u;
            c.V1 = c.V1 + c.V0;
            c.S0 = c.S0 + c.V1;
            c.RA = 0x800350F4u;
            XMenMutantAcademy2.func_8003246C(c, m);
            // S1 = base plus the remainder of func_8003246C's result divided by (span+1), using
            // the same divide as L93. Span 4, base 20 and a result of 17 give 20 + 2 = 22.
            c.V1 = (uint)(short)m.ReadU16(c.S0 + 0x2u);
            c.V1 = c.V1 + 0x1u;
            if (c.V1 != 0u)
            {
                if (c.V0 == 0x80000000u && c.V1 == uint.MaxValue)
                {
                    c.LO = 0x80000000u;
                    c.HI = 0u;
                }
                else
                {
                    c.LO = (uint)((int)c.V0 / (int)c.V1);
                    c.HI = (uint)((int)c.V0 % (int)c.V1);
                }
            }
            if (c.V1 == 0u)
            {
                Bios.Break(c, m);
            }
            c.At = uint.MaxValue;
            if (c.V1 != c.At)
            {
                c.At = 0x80000000u;
            }
            else
            {
                c.At = 0x80000000u;
                if (c.V0 == c.At)
                {
                    Bios.Break(c, m);
                }
            }
            c.S1 = c.HI;
            c.V0 = (uint)(short)m.ReadU16(c.S0);
            // For b1 equal to FP, the word at 0x800AB2F0 decides. A value of 0xB, together with
            // the word at 0x800A1EDC being at least 10, calls func_80068D90(0xC), writes FP to
            // 0x800AB2F4 and writes S1 to GP+0x44C. Any other state does nothing.
            if (c.S3 == c.FP)
            {
                c.S1 = c.S1 + c.V0;
            }
            else
            {
                c.S1 = c.S1 + c.V0;
                // For other b1, the word at 0x800AB2F0 chooses. Equal to FP calls func_80068D90(2)
                // and 4 calls func_80068D90(5); both then pass S1 to func_8006898C and store S6 at
                // GP+0x44C. A value of 3 stores S1 at GP+0x44C, and anything else does nothing.
                c.V1 = 0x800B0000u;
                c.V1 = m.ReadU32(c.V1 - 0x4D10u);
                if (c.V1 != c.FP)
                {
                    c.V0 = 0x4u;
                }
                else
                {
                    c.V0 = 0x4u;
                    c.A0 = 0x2u;
                    goto L102;
                }
                if (c.V1 != c.V0)
                {
                    c.V0 = 0x3u;
                    goto L103;
                }
                c.V0 = 0x3u;
                c.A0 = 0x5u;
                L102:
                c.RA = 0x80035168u;
                XMenMutantAcademy2.func_80068D90(c, m);
                c.A0 = c.S1;
                c.RA = 0x80035170u;
                XMenMutantAcademy2.func_8006898C(c, m);
                m.WriteU32(c.GP + 0x44Cu, c.S6);
                goto L111;
                L103:
                if (c.V1 != c.V0)
                {
                    goto L111;
                }
                m.WriteU32(c.GP + 0x44Cu, c.S1);
                goto L111;
            }
            c.V1 = 0x800B0000u;
            c.V1 = m.ReadU32(c.V1 - 0x4D10u);
            c.V0 = 0xBu;
            if (c.V1 != c.V0)
            {
                goto L111;
            }
            c.V0 = m.ReadU32(c.S4 + 0x4u);
            c.V0 = (uint)((int)c.V0 < 10 ? 1 : 0);
            if (c.V0 != 0U)
            {
                goto L111;
            }
            c.A0 = 0xCu;
            c.RA = 0x800351C0u;
            XMenMutantAcademy2.func_80068D90(c, m);
            c.At = 0x800B0000u;
            m.WriteU32(c.At - 0x4D0Cu, c.FP);
            m.WriteU32(c.GP + 0x44Cu, c.S1);
            goto L111;
            // Stores minus twice b0 at +0x22 (b0 = 5 gives 0xFFF6) and the argument shifted right
            // by 8, truncated to 16 bits, at +0x452.
            L104:
            c.V0 = c.S1 & 255U;
            c.V0 = 0u - c.V0;
            c.V0 = c.V0 << 1;
            m.WriteU16(c.S2 + 0x22u, (ushort)c.V0);
            c.V0 = (uint)((int)c.S1 >> 8);
            m.WriteU16(c.S2 + 0x452u, (ushort)c.V0);
            goto L111;
            // Stores the whole argument at 0x800AAD90.
            L105:
            c.At = 0x800B0000u;
            m.WriteU32(c.At - 0x5270u, c.S1);
            goto L111;
            // Works like L68 but with base 0x800B7778, the argument's low byte as the column and
            // no +0x6 check. Then, if the word at +0x140 is nonzero, func_80069778 gets the word
            // at 0x800A06CC + [SP+0x68]*4, -1, 0xB4 and 5.
            L106:
            c.A0 = c.S2;
            c.A1 = 0x800B0000u;
            c.A1 = c.A1 + 0x7778u;
            c.V1 = c.S1 & 255U;
            c.V1 = c.V1 << 2;
            c.T0 = 0x800D0000u;
            c.A2 = (uint)(short)m.ReadU16(c.S2);
            c.T0 = c.T0 + 0x61F0u;
            m.WriteU32(c.SP + 0x10u, 0u);
            m.WriteU32(c.SP + 0x14u, 0u);
            c.A2 = c.A2 - 0x1u;
            c.V0 = c.A2 << 2;
            c.V0 = c.V0 + c.A2;
            c.V0 = c.V0 << 4;
            c.V1 = c.V1 + c.V0;
            c.V1 = c.V1 + c.T0;
            c.A2 = m.ReadU32(c.V1);
            c.A3 = 0u;
            c.RA = 0x8003524Cu;
            XMenMutantAcademy2.func_8007FB10(c, m);
            c.V0 = m.ReadU32(c.S2 + 0x140u);
            if (c.V0 == 0U)
            {
                c.V1 = 0x800A0000u;
                goto L111;
            }
            c.V1 = 0x800A0000u;
            c.V1 = c.V1 + 0x6CCu;
            c.A1 = uint.MaxValue;
            c.T0 = m.ReadU32(c.SP + 0x68u);
            c.A2 = 0xB4u;
            c.V0 = c.T0 << 2;
            c.V0 = c.V0 + c.V1;
            c.A0 = m.ReadU32(c.V0);
            c.A3 = 0x5u;
            c.RA = 0x80035280u;
            XMenMutantAcademy2.func_80069778(c, m);
            goto L111;
            // Runs only while the word at 0x800AAFC4 is below 4 and the word at 0x800AAD08 is
            // zero. Stores S7 at GP+0xD80, the word at SP+0x68 at GP+0x454, and FP shifted left by
            // [S2]-1 at 0x800D81C4; [S2] = 3 gives FP<<2.
            L107:
            c.V0 = 0x800B0000u;
            c.V0 = m.ReadU32(c.V0 - 0x503Cu);
            c.V0 = (uint)((int)c.V0 < 4 ? 1 : 0);
            if (c.V0 == 0U)
            {
                goto L111;
            }
            c.V0 = 0x800B0000u;
            c.V0 = m.ReadU32(c.V0 - 0x52F8u);
            if (c.V0 != 0U)
            {
                c.V1 = 0x800E0000u;
                goto L111;
            }
            c.V1 = 0x800E0000u;
            c.T0 = m.ReadU32(c.SP + 0x68u);
            c.V0 = (uint)(short)m.ReadU16(c.S2);
            m.WriteU32(c.GP + 0xD80u, c.S7);
            c.V0 = c.V0 - 0x1u;
            c.V0 = c.FP << ((int)c.V0 & 31);
            m.WriteU32(c.GP + 0x454u, c.T0);
            m.WriteU32(c.V1 - 0x7E3Cu, c.V0);
            goto L111;
            // Same gates as L107; stores 0xF at 0x800D81C4 and S6 at GP+0x454.
            L108:
            c.V0 = 0x800B0000u;
            c.V0 = m.ReadU32(c.V0 - 0x503Cu);
            c.V0 = (uint)((int)c.V0 < 4 ? 1 : 0);
            if (c.V0 == 0U)
            {
                goto L111;
            }
            c.V0 = 0x800B0000u;
            c.V0 = m.ReadU32(c.V0 - 0x52F8u);
            if (c.V0 != 0U)
            {
                c.V1 = 0x800E0000u;
                goto L111;
            }
            c.V1 = 0x800E0000u;
            c.V0 = 0xFu;
            m.WriteU32(c.V1 - 0x7E3Cu, c.V0);
            m.WriteU32(c.GP + 0x454u, c.S6);
            goto L111;
            // Sets A1 = b2 and A2 = b1, each replaced by -1 (0xFFFFFFFF) when zero, and A3 = b0.
            // If the word at +0x140 is nonzero, func_80069778 gets the same table word as in L106
            // along with these three.
            L109:
            c.V0 = (uint)((int)c.S1 >> 16);
            c.A1 = c.V0 & 255U;
            if (c.A1 != 0U)
            {
                c.V0 = (uint)((int)c.S1 >> 8);
            }
            else
            {
                c.V0 = (uint)((int)c.S1 >> 8);
                c.A1 = uint.MaxValue;
            }
            c.A2 = c.V0 & 255U;
            if (c.A2 == 0U)
            {
                c.A2 = uint.MaxValue;
            }
            c.V0 = m.ReadU32(c.S2 + 0x140u);
            if (c.V0 == 0U)
            {
                c.V1 = 0x800A0000u;
                goto L111;
            }
            c.V1 = 0x800A0000u;
            c.T0 = m.ReadU32(c.SP + 0x68u);
            c.V1 = c.V1 + 0x6CCu;
            c.V0 = c.T0 << 2;
            c.V0 = c.V0 + c.V1;
            c.A0 = m.ReadU32(c.V0);
            c.A3 = c.S1 & 255U;
            c.RA = 0x80035364u;
            XMenMutantAcademy2.func_80069778(c, m);
            goto L111;
            // Does nothing when the byte at +0x5D0 equals FP. Otherwise clears two
            // cross-references held as record indices in the 1620-byte table of L56. Base
            // 0x800AD330 with index+1 addresses the same record as 0x800AD984 with index.
            L110:
            c.V0 = (uint)m.ReadU8(c.S2 + 0x5D0u);
            if (c.V0 != c.FP)
            {
                c.V0 = (uint)(short)m.ReadU16(c.S2 + 0x424u);
                // If +0x424 names a record (differs from S6), that record gets S6 at +0x422, 0 at
                // +0x586 and FP at +0x590, and +0x424 of S2 is set to S6.
                if (c.V0 == c.S6)
                {
                    c.V0 = c.V0 + 0x1u;
                }
                else
                {
                    c.V0 = c.V0 + 0x1u;
                    c.V1 = c.V0 << 3;
                    c.V1 = c.V1 - c.V0;
                    c.V1 = c.V1 << 2;
                    c.V1 = c.V1 - c.V0;
                    c.V0 = c.V1 << 4;
                    c.V0 = c.V0 - c.V1;
                    c.V0 = c.V0 << 2;
                    c.T0 = 0x800B0000u;
                    c.T0 = c.T0 - 0x2CD0u;
                    c.V0 = c.V0 + c.T0;
                    c.T0 = 0x800B0000u;
                    m.WriteU16(c.V0 + 0x422u, (ushort)c.S6);
                    c.V0 = (uint)(short)m.ReadU16(c.S2 + 0x424u);
                    c.T0 = c.T0 - 0x2CD0u;
                    c.V0 = c.V0 + 0x1u;
                    c.V1 = c.V0 << 3;
                    c.V1 = c.V1 - c.V0;
                    c.V1 = c.V1 << 2;
                    c.V1 = c.V1 - c.V0;
                    c.V0 = c.V1 << 4;
                    c.V0 = c.V0 - c.V1;
                    c.V0 = c.V0 << 2;
                    c.V0 = c.V0 + c.T0;
                    c.T0 = 0x800B0000u;
                    m.WriteU8(c.V0 + 0x586u, (byte)0);
                    c.V0 = (uint)(short)m.ReadU16(c.S2 + 0x424u);
                    c.T0 = c.T0 - 0x2CD0u;
                    c.V0 = c.V0 + 0x1u;
                    c.V1 = c.V0 << 3;
                    c.V1 = c.V1 - c.V0;
                    c.V1 = c.V1 << 2;
                    c.V1 = c.V1 - c.V0;
                    c.V0 = c.V1 << 4;
                    c.V0 = c.V0 - c.V1;
                    c.V0 = c.V0 << 2;
                    c.V0 = c.V0 + c.T0;
                    m.WriteU8(c.V0 + 0x590u, (byte)c.FP);
                    m.WriteU16(c.S2 + 0x424u, (ushort)c.S6);
                }
                c.V0 = (uint)(short)m.ReadU16(c.S2 + 0x422u);
                // If +0x422 names a record, that record gets S6 at +0x424 and 0 at +0x586. FP is
                // stored at +0x590 of S2 itself, and +0x422 of S2 is set to S6.
                if (c.V0 == c.S6)
                {
                    c.V0 = c.V0 + 0x1u;
                }
                else
                {
                    c.V0 = c.V0 + 0x1u;
                    c.V1 = c.V0 << 3;
                    c.V1 = c.V1 - c.V0;
                    c.V1 = c.V1 << 2;
                    c.V1 = c.V1 - c.V0;
                    c.V0 = c.V1 << 4;
                    c.V0 = c.V0 - c.V1;
                    c.V0 = c.V0 << 2;
                    c.T0 = 0x800B0000u;
                    c.T0 = c.T0 - 0x2CD0u;
                    c.V0 = c.V0 + c.T0;
                    c.T0 = 0x800B0000u;
                    m.WriteU16(c.V0 + 0x424u, (ushort)c.S6);
                    c.V0 = (uint)(short)m.ReadU16(c.S2 + 0x422u);
                    c.T0 = c.T0 - 0x2CD0u;
                    c.V0 = c.V0 + 0x1u;
                    c.V1 = c.V0 << 3;
                    c.V1 = c.V1 - c.V0;
                    c.V1 = c.V1 << 2;
                    c.V1 = c.V1 - c.V0;
                    c.V0 = c.V1 << 4;
                    c.V0 = c.V0 - c.V1;
                    c.V0 = c.V0 << 2;
                    c.V0 = c.V0 + c.T0;
                    m.WriteU8(c.V0 + 0x586u, (byte)0);
                    m.WriteU8(c.S2 + 0x590u, (byte)c.FP);
                    m.WriteU16(c.S2 + 0x422u, (ushort)c.S6);
                }
            }
            // Common tail: advances the cursor at +0x420 by one, then ends the loop if the code at
            // SP+0x34 is zero. The code was stored before the key test, so a zero-code entry ends
            // the walk whether or not its key matched.
            L111:
            c.V0 = (uint)m.ReadU16(c.S2 + 0x420u);
            c.V0 = c.V0 + 0x1u;
            m.WriteU16(c.S2 + 0x420u, (ushort)c.V0);
            c.T0 = m.ReadU32(c.SP + 0x34u);
            if (c.T0 == 0u) break;
            // V0 is reset so that the next pass's V0+0x5338 yields 0x800B5338 when S0 is rebuilt.
            c.V0 = 0x800B0000u;
        }
        c.V0 = 0x800B0000u;
        // After the walk, func_80037510 receives the word at SP+0x68.
        c.A0 = m.ReadU32(c.SP + 0x68u);
        c.RA = 0x800354C8u;
        XMenMutantAcademy2.func_80037510(c, m);
        // Restores RA, FP and S7 to S0 from the frame and pops 0x68 bytes. Both normal completion
        // and the early exits from L70 and L84 arrive here.
        L112:
        c.RA = m.ReadU32(c.SP + 0x64u);
        c.FP = m.ReadU32(c.SP + 0x60u);
        c.S7 = m.ReadU32(c.SP + 0x5Cu);
        c.S6 = m.ReadU32(c.SP + 0x58u);
        c.S5 = m.ReadU32(c.SP + 0x54u);
        c.S4 = m.ReadU32(c.SP + 0x50u);
        c.S3 = m.ReadU32(c.SP + 0x4Cu);
        c.S2 = m.ReadU32(c.SP + 0x48u);
        c.S1 = m.ReadU32(c.SP + 0x44u);
        c.S0 = m.ReadU32(c.SP + 0x40u);
        c.SP = c.SP + 0x68u;
        return;
        // Labels L0 to L53 hand the current state to the call_ method for their code and return at
        // once, so those paths never reach the cursor advance or the restore above.
        L0:
        call_80035808(c, m);
        return;
        L1:
        call_80035820(c, m);
        return;
        L2:
        call_80035F90(c, m);
        return;
        L3:
        call_80035828(c, m);
        return;
        L4:
        call_80035848(c, m);
        return;
        L5:
        call_80035830(c, m);
        return;
        L6:
        call_80035838(c, m);
        return;
        L7:
        call_80035E04(c, m);
        return;
        L8:
        call_80035F08(c, m);
        return;
        L9:
        call_80035F5C(c, m);
        return;
        L10:
        call_80035F74(c, m);
        return;
        L11:
        call_80035F7C(c, m);
        return;
        L12:
        call_80035F84(c, m);
        return;
        L13:
        call_80035F8C(c, m);
        return;
        L14:
        call_80035F64(c, m);
        return;
        L15:
        call_80035F6C(c, m);
        return;
        L16:
        call_80035F54(c, m);
        return;
        L17:
        call_80035904(c, m);
        return;
        L18:
        call_80035938(c, m);
        return;
        L19:
        call_800359F0(c, m);
        return;
        L20:
        call_80035C88(c, m);
        return;
        L21:
        call_80035C48(c, m);
        return;
        L22:
        call_80035A24(c, m);
        return;
        L23:
        call_80035B78(c, m);
        return;
        L24:
        call_80035BE0(c, m);
        return;
        L25:
        call_80035BAC(c, m);
        return;
        L26:
        call_800359A0(c, m);
        return;
        L27:
        call_8003596C(c, m);
        return;
        L28:
        call_80035C14(c, m);
        return;
        L29:
        call_80035CD0(c, m);
        return;
        L30:
        call_80035CDC(c, m);
        return;
        L31:
        call_80035864(c, m);
        return;
        L32:
        call_80035CE4(c, m);
        return;
        L33:
        call_80035E0C(c, m);
        return;
        L34:
        call_80035E80(c, m);
        return;
        L35:
        call_80035CBC(c, m);
        return;
        L36:
        call_80035CC8(c, m);
        return;
        L37:
        call_80035ED4(c, m);
        return;
        L38:
        call_80035EDC(c, m);
        return;
        L39:
        call_80035F24(c, m);
        return;
        L40:
        call_80035D70(c, m);
        return;
        L41:
        call_80035F44(c, m);
        return;
        L42:
        call_80035F2C(c, m);
        return;
        L43:
        call_80035D78(c, m);
        return;
        L44:
        call_80035EE4(c, m);
        return;
        L45:
        call_80035D80(c, m);
        return;
        L46:
        call_80035D88(c, m);
        return;
        L47:
        call_80035DDC(c, m);
        return;
        L48:
        call_80035DE4(c, m);
        return;
        L49:
        call_80035DEC(c, m);
        return;
        L50:
        call_80035EF0(c, m);
        return;
        L51:
        call_80035EF8(c, m);
        return;
        L52:
        call_80035F34(c, m);
        return;
        L53:
        call_80035F00(c, m);
        return;
    }
}
