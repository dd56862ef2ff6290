/*
 * Moves one object, passed in A0 and kept in S4, along a circular path driven by a 22-byte control
 * record chosen by the object's halfword at +52. It shrinks the radius as the record's counter
 * grows and gets a centre point through func_8007FB10 from a 1620-byte table. It writes the
 * object's three position halfwords at +8/+10/+12 around that centre in the axis pair chosen by
 * the record's mode byte, then steps the record's angle. When the record's slot field at +8 is not
 * -1, it builds two 12-word blocks on the stack and passes them to func_8006D674 three times. It
 * then moves the slot's 12 current words into its previous area and stores the new ones there.
 * Finally it increments the counter, and once the counter passes the record's limit it calls
 * func_80043B50 and marks the record with -1.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
namespace Recompiled
{
    public static partial class XMenMutantAcademy2
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void ptr_800453C4(CpuContext c, IMemory m)
        {
            // Registers this routine's address with CallRing before any work is done.
            CallRing.Enter(0x800453C4u);
            // Opens a 232-byte frame: saved registers sit at SP+192..228, and locals and outgoing
            // call arguments use SP+16..188.
            c.SP = unchecked(c.SP - 232);
            m.WriteU32(unchecked(c.SP + 208), c.S4);
            c.S4 = c.A0;
            c.A2 = 2148401152;
            m.WriteU32(unchecked(c.SP + 228), c.RA);
            m.WriteU32(unchecked(c.SP + 224), c.FP);
            m.WriteU32(unchecked(c.SP + 220), c.S7);
            m.WriteU32(unchecked(c.SP + 216), c.S6);
            m.WriteU32(unchecked(c.SP + 212), c.S5);
            m.WriteU32(unchecked(c.SP + 204), c.S3);
            m.WriteU32(unchecked(c.SP + 200), c.S2);
            m.WriteU32(unchecked(c.SP + 196), c.S1);
            m.WriteU32(unchecked(c.SP + 192), c.S0);
            c.V0 = unchecked((uint)(short)m.ReadU16(unchecked(c.S4 + 52)));
            c.A2 = unchecked(c.A2 - 18448);
            c.V1 = c.V0 << 1;
            c.V1 = unchecked(c.V1 + c.V0);
            c.V1 = c.V1 << 2;
            c.V1 = unchecked(c.V1 - c.V0);
            c.V1 = c.V1 << 1;
            c.A1 = unchecked(c.V1 + c.A2);
            // The record halfwords at +18, +6 and +14 feed the radius. S1 = field14 - (field6 <<
            // (field18-1)), so field14=200, field6=10, field18=3 gives 200-40 = 160.
            c.A0 = unchecked((uint)(short)m.ReadU16(unchecked(c.A1 + 18)));
            c.V0 = unchecked((uint)(short)m.ReadU16(unchecked(c.A1 + 6)));
            c.A3 = unchecked((uint)(short)m.ReadU16(unchecked(c.A1 + 14)));
            c.A0 = unchecked(c.A0 - 1);
            // The shift count is masked to 5 bits, so a field18 of 0 turns into a shift of 31
            // rather than -1.
            c.V0 = c.V0 << (int)(c.A0 & 31);
            c.S1 = unchecked(c.A3 - c.V0);
            // V0 ends up as the address of the record's counter halfword at +6. It is kept at
            // SP+188 so the counter can be incremented at the end after S-registers have been
            // reused.
            c.V0 = unchecked(c.A2 + 6);
            c.V0 = unchecked(c.V1 + c.V0);
            c.A2 = unchecked(c.A2 + 10);
            m.WriteU32(unchecked(c.SP + 188), c.V0);
            c.S0 = unchecked((uint)(short)m.ReadU16(unchecked(c.A1 + 2)));
            c.S3 = unchecked((uint)(short)m.ReadU16(unchecked(c.A1 + 4)));
            c.T0 = unchecked((uint)(short)m.ReadU16(unchecked(c.A1 + 20)));
            // The record's signed limit at +20 is saved at SP+184 for the comparison against the
            // counter at the end.
            m.WriteU32(unchecked(c.SP + 184), c.T0);
            // S6 = slot index (+8, -1 means none), S7 = mode byte (+0), S5 = angle step (+12), FP
            // = direction flag (+16).
            c.S6 = unchecked((uint)m.ReadU16(unchecked(c.A1 + 8)));
            c.S7 = unchecked((uint)m.ReadU8(unchecked(c.A1 + 0)));
            c.S5 = unchecked((uint)m.ReadU16(unchecked(c.A1 + 12)));
            c.FP = unchecked((uint)m.ReadU16(unchecked(c.A1 + 16)));
            // S2 points at the record's angle halfword at +10, which is both read for rcos/rsin
            // and written back after stepping.
            c.S2 = unchecked(c.V1 + c.A2);
            // A negative radius is clamped to 0, so once the counter has grown far enough the
            // object sits on the centre point.
            if ((int)c.S1 < 0)
            {
                c.S1 = 0;
            }

            // Records the return address for the call, as done before every call below.
            c.RA = 2147767416;
            // The value func_8003246C leaves in V0 is masked to 13 bits and offset by 520. Both
            // object halfwords +20 and +22 therefore get the same value in 520..8711.
            func_8003246C(c, m);
            // Index from record +2 times 1620: ((8s-s)*4 - s) = 27s, then (27s*16 - 27s)*4 =
            // 1620s, added to a fixed table base.
            c.V1 = c.S0 << 3;
            c.V1 = unchecked(c.V1 - c.S0);
            c.V1 = c.V1 << 2;
            c.V1 = unchecked(c.V1 - c.S0);
            c.A1 = c.V1 << 4;
            c.A1 = unchecked(c.A1 - c.V1);
            c.A1 = c.A1 << 2;
            c.A0 = 2148204544;
            c.A0 = unchecked(c.A0 - 9852);
            c.A0 = unchecked(c.A1 + c.A0);
            // func_8007FB10 gets the table element, an output buffer at SP+24, record field +4 and
            // 0, with two zero words at SP+16/SP+20 as its fifth and sixth arguments. The
            // halfwords read later at SP+32/34/36 are the centre's three components.
            c.A1 = unchecked(c.SP + 24);
            c.V0 = c.V0 & 8191;
            c.V0 = unchecked(c.V0 + 520);
            c.A2 = c.S3;
            c.A3 = 0;
            m.WriteU16(unchecked(c.S4 + 22), unchecked((ushort)c.V0));
            m.WriteU16(unchecked(c.S4 + 20), unchecked((ushort)c.V0));
            m.WriteU32(unchecked(c.SP + 16), 0);
            m.WriteU32(unchecked(c.SP + 20), 0);
            c.RA = 2147767496;
            func_8007FB10(c, m);
            // Mode byte selects the plane: 0 offsets +8 by cos and +10 by sin; 1 offsets +8 by cos
            // and +12 by sin; 2 offsets +10 by cos and +12 by sin. Any other mode leaves the
            // position halfwords unchanged.
            c.V1 = c.S7 & 255;
            c.V0 = (int)c.V1 < 2 ? 1u : 0u;
            if (c.V1 == 0)
            {
                c.A0 = unchecked((uint)(short)m.ReadU16(c.S2));
                c.RA = 2147767564;
                // rcos returns its value in V0; the product with the radius is shifted right by
                // 12, so 4096 acts as 1.0. Radius 94 with a result of 4096 adds exactly 94.
                rcos(c, m);
                {
                    // Signed 64-bit product split into LO/HI; only LO is used, taken as a signed
                    // 32-bit value before the shift.
                    long p = (long)(int)c.S1 * (int)c.V0;
                    c.LO = unchecked((uint)p);
                    c.HI = unchecked((uint)(p >> 32));
                }

                c.V0 = unchecked((uint)m.ReadU16(unchecked(c.SP + 32)));
                c.T0 = c.LO;
                c.V1 = unchecked((uint)((int)c.T0 >> 12));
                c.V0 = unchecked(c.V0 + c.V1);
                m.WriteU16(unchecked(c.S4 + 8), unchecked((ushort)c.V0));
                c.A0 = unchecked((uint)(short)m.ReadU16(c.S2));
                c.RA = 2147767600;
                rsin(c, m);
                {
                    long p = (long)(int)c.S1 * (int)c.V0;
                    c.LO = unchecked((uint)p);
                    c.HI = unchecked((uint)(p >> 32));
                }

                c.V0 = unchecked((uint)m.ReadU16(unchecked(c.SP + 34)));
                c.T0 = c.LO;
                c.V1 = unchecked((uint)((int)c.T0 >> 12));
                c.V0 = unchecked(c.V0 + c.V1);
                m.WriteU16(unchecked(c.S4 + 10), unchecked((ushort)c.V0));
                // In mode 0 the third component is copied from the centre without any offset.
                c.V0 = unchecked((uint)m.ReadU16(unchecked(c.SP + 36)));
                m.WriteU16(unchecked(c.S4 + 12), unchecked((ushort)c.V0));
            }
            else if (c.V1 == 1 || c.V1 == 2)
            {
                if (c.V1 == 1)
                {
                    c.A0 = unchecked((uint)(short)m.ReadU16(c.S2));
                    c.RA = 2147767648;
                    rcos(c, m);
                    {
                        long p = (long)(int)c.S1 * (int)c.V0;
                        c.LO = unchecked((uint)p);
                        c.HI = unchecked((uint)(p >> 32));
                    }

                    c.V0 = unchecked((uint)m.ReadU16(unchecked(c.SP + 32)));
                    c.T0 = c.LO;
                    c.V1 = unchecked((uint)((int)c.T0 >> 12));
                    c.V0 = unchecked(c.V0 + c.V1);
                    m.WriteU16(unchecked(c.S4 + 8), unchecked((ushort)c.V0));
                    // Mode 1 copies the centre's second component unchanged and applies the sine
                    // offset to the third.
                    c.V0 = unchecked((uint)m.ReadU16(unchecked(c.SP + 34)));
                    m.WriteU16(unchecked(c.S4 + 10), unchecked((ushort)c.V0));
                }
                else
                {
                    // Mode 2 copies the centre's first component unchanged and applies the cosine
                    // offset to the second instead.
                    c.V0 = unchecked((uint)m.ReadU16(unchecked(c.SP + 32)));
                    m.WriteU16(unchecked(c.S4 + 8), unchecked((ushort)c.V0));
                    c.A0 = unchecked((uint)(short)m.ReadU16(c.S2));
                    c.RA = 2147767708;
                    rcos(c, m);
                    {
                        long p = (long)(int)c.S1 * (int)c.V0;
                        c.LO = unchecked((uint)p);
                        c.HI = unchecked((uint)(p >> 32));
                    }

                    c.V0 = unchecked((uint)m.ReadU16(unchecked(c.SP + 34)));
                    c.T0 = c.LO;
                    c.V1 = unchecked((uint)((int)c.T0 >> 12));
                    c.V0 = unchecked(c.V0 + c.V1);
                    m.WriteU16(unchecked(c.S4 + 10), unchecked((ushort)c.V0));
                }

                // Shared by modes 1 and 2: the third component always gets the sine offset.
                c.A0 = unchecked((uint)(short)m.ReadU16(c.S2));
                c.RA = 2147767744;
                rsin(c, m);
                {
                    long p = (long)(int)c.S1 * (int)c.V0;
                    c.LO = unchecked((uint)p);
                    c.HI = unchecked((uint)(p >> 32));
                }

                c.V0 = unchecked((uint)m.ReadU16(unchecked(c.SP + 36)));
                c.T0 = c.LO;
                c.V1 = unchecked((uint)((int)c.T0 >> 12));
                c.V0 = unchecked(c.V0 + c.V1);
                m.WriteU16(unchecked(c.S4 + 12), unchecked((ushort)c.V0));
            }

            // Only the low 16 bits of field +16 matter: zero adds the step at +12 to the angle,
            // non-zero subtracts it. The 16-bit store wraps, and the position above used the angle
            // from before this step.
            c.V0 = c.FP << 16;
            if (c.V0 == 0)
            {
                c.V0 = unchecked((uint)m.ReadU16(c.S2));
                c.V0 = unchecked(c.V0 + c.S5);
            }
            else
            {
                c.V0 = unchecked((uint)m.ReadU16(c.S2));
                c.V0 = unchecked(c.V0 - c.S5);
            }

            m.WriteU16(c.S2, unchecked((ushort)c.V0));
            // Field +8 is sign-extended so that 0xFFFF compares equal to -1 and skips the whole
            // slot update.
            c.V0 = c.S6 << 16;
            c.V0 = unchecked((uint)((int)c.V0 >> 16));
            c.V1 = 4294967295;
            if (c.V0 != c.V1)
            {
                // Each mode writes two points at SP+88..96 and SP+100..108. The second is the new
                // position; the first equals it except for 25 subtracted from the component that
                // had no offset applied: the third for mode 0, the second for mode 1, the first
                // for mode 2.
                c.A1 = c.S7 & 255;
                if (c.A1 == 0)
                {
                    c.V1 = unchecked((uint)(short)m.ReadU16(unchecked(c.S4 + 8)));
                    m.WriteU32(unchecked(c.SP + 88), c.V1);
                    c.V0 = unchecked((uint)(short)m.ReadU16(unchecked(c.S4 + 10)));
                    m.WriteU32(unchecked(c.SP + 92), c.V0);
                    c.A0 = unchecked((uint)(short)m.ReadU16(unchecked(c.S4 + 12)));
                    m.WriteU32(unchecked(c.SP + 100), c.V1);
                    m.WriteU32(unchecked(c.SP + 104), c.V0);
                    c.V0 = unchecked(c.A0 - 25);
                    m.WriteU32(unchecked(c.SP + 96), c.V0);
                    m.WriteU32(unchecked(c.SP + 108), c.A0);
                }
                else if (c.A1 == 1)
                {
                    c.A0 = unchecked((uint)(short)m.ReadU16(unchecked(c.S4 + 8)));
                    m.WriteU32(unchecked(c.SP + 88), c.A0);
                    c.V1 = unchecked((uint)(short)m.ReadU16(unchecked(c.S4 + 10)));
                    c.V0 = unchecked(c.V1 - 25);
                    m.WriteU32(unchecked(c.SP + 92), c.V0);
                    c.V0 = unchecked((uint)(short)m.ReadU16(unchecked(c.S4 + 12)));
                    m.WriteU32(unchecked(c.SP + 100), c.A0);
                    m.WriteU32(unchecked(c.SP + 104), c.V1);
                    m.WriteU32(unchecked(c.SP + 96), c.V0);
                    m.WriteU32(unchecked(c.SP + 108), c.V0);
                }
                else if (c.A1 == 2)
                {
                    c.A0 = unchecked((uint)(short)m.ReadU16(unchecked(c.S4 + 8)));
                    c.V0 = unchecked(c.A0 - 25);
                    m.WriteU32(unchecked(c.SP + 88), c.V0);
                    c.V0 = unchecked((uint)(short)m.ReadU16(unchecked(c.S4 + 10)));
                    m.WriteU32(unchecked(c.SP + 92), c.V0);
                    c.V1 = unchecked((uint)(short)m.ReadU16(unchecked(c.S4 + 12)));
                    m.WriteU32(unchecked(c.SP + 100), c.A0);
                    m.WriteU32(unchecked(c.SP + 104), c.V0);
                    m.WriteU32(unchecked(c.SP + 96), c.V1);
                    m.WriteU32(unchecked(c.SP + 108), c.V1);
                }
                else
                {
                    // For other modes SP+88..108 are left as they were.
                    c.V0 = 2;
                }

                c.S3 = 2148401152;
                c.S3 = unchecked(c.S3 - 24280);
                c.V0 = c.S6 << 16;
                c.V0 = unchecked((uint)((int)c.V0 >> 16));
                c.S1 = c.V0 << 1;
                c.S1 = unchecked(c.S1 + c.V0);
                c.S1 = c.S1 << 3;
                c.S1 = unchecked(c.S1 + c.V0);
                c.S1 = c.S1 << 2;
                c.S0 = unchecked(c.S1 + c.S3);
                // Six words from the slot's start fill SP+112..132, completing a 12-word block at
                // SP+88 with the two points in front.
                c.V0 = m.ReadU32(c.S0);
                m.WriteU32(unchecked(c.SP + 112), c.V0);
                c.V0 = m.ReadU32(unchecked(c.S0 + 4));
                m.WriteU32(unchecked(c.SP + 116), c.V0);
                c.V0 = m.ReadU32(unchecked(c.S0 + 8));
                m.WriteU32(unchecked(c.SP + 120), c.V0);
                c.V0 = m.ReadU32(unchecked(c.S0 + 12));
                m.WriteU32(unchecked(c.SP + 124), c.V0);
                c.V0 = m.ReadU32(unchecked(c.S0 + 16));
                m.WriteU32(unchecked(c.SP + 128), c.V0);
                c.V0 = m.ReadU32(unchecked(c.S0 + 20));
                m.WriteU32(unchecked(c.SP + 132), c.V0);
                // SP+136..180 gets four copies of the object's signed halfwords +38/+40/+42 as
                // words; it is the second argument block for func_8006D674.
                c.V0 = unchecked((uint)(short)m.ReadU16(unchecked(c.S4 + 38)));
                m.WriteU32(unchecked(c.SP + 136), c.V0);
                c.V0 = unchecked((uint)(short)m.ReadU16(unchecked(c.S4 + 40)));
                m.WriteU32(unchecked(c.SP + 140), c.V0);
                c.V0 = unchecked((uint)(short)m.ReadU16(unchecked(c.S4 + 42)));
                m.WriteU32(unchecked(c.SP + 144), c.V0);
                c.V0 = unchecked((uint)(short)m.ReadU16(unchecked(c.S4 + 38)));
                m.WriteU32(unchecked(c.SP + 148), c.V0);
                c.V0 = unchecked((uint)(short)m.ReadU16(unchecked(c.S4 + 40)));
                m.WriteU32(unchecked(c.SP + 152), c.V0);
                c.V0 = unchecked((uint)(short)m.ReadU16(unchecked(c.S4 + 42)));
                m.WriteU32(unchecked(c.SP + 156), c.V0);
                c.V0 = unchecked((uint)(short)m.ReadU16(unchecked(c.S4 + 38)));
                m.WriteU32(unchecked(c.SP + 160), c.V0);
                c.V0 = unchecked((uint)(short)m.ReadU16(unchecked(c.S4 + 40)));
                m.WriteU32(unchecked(c.SP + 164), c.V0);
                c.V0 = unchecked((uint)(short)m.ReadU16(unchecked(c.S4 + 42)));
                m.WriteU32(unchecked(c.SP + 168), c.V0);
                c.V0 = unchecked((uint)(short)m.ReadU16(unchecked(c.S4 + 38)));
                // First call: the 12-word block at SP+88 with the copies at SP+136.
                c.A0 = unchecked(c.SP + 88);
                m.WriteU32(unchecked(c.SP + 172), c.V0);
                c.V0 = unchecked((uint)(short)m.ReadU16(unchecked(c.S4 + 40)));
                c.S2 = unchecked(c.SP + 136);
                m.WriteU32(unchecked(c.SP + 176), c.V0);
                c.V0 = unchecked((uint)(short)m.ReadU16(unchecked(c.S4 + 42)));
                c.A1 = c.S2;
                m.WriteU32(unchecked(c.SP + 180), c.V0);
                c.RA = 2147768292;
                func_8006D674(c, m);
                // The SP+136 block is rebuilt from the object before the second call, which gets
                // the slot itself as its first argument.
                c.V0 = unchecked((uint)(short)m.ReadU16(unchecked(c.S4 + 38)));
                m.WriteU32(unchecked(c.SP + 136), c.V0);
                c.V0 = unchecked((uint)(short)m.ReadU16(unchecked(c.S4 + 40)));
                m.WriteU32(unchecked(c.SP + 140), c.V0);
                c.V0 = unchecked((uint)(short)m.ReadU16(unchecked(c.S4 + 42)));
                m.WriteU32(unchecked(c.SP + 144), c.V0);
                c.V0 = unchecked((uint)(short)m.ReadU16(unchecked(c.S4 + 38)));
                m.WriteU32(unchecked(c.SP + 148), c.V0);
                c.V0 = unchecked((uint)(short)m.ReadU16(unchecked(c.S4 + 40)));
                m.WriteU32(unchecked(c.SP + 152), c.V0);
                c.V0 = unchecked((uint)(short)m.ReadU16(unchecked(c.S4 + 42)));
                m.WriteU32(unchecked(c.SP + 156), c.V0);
                c.V0 = unchecked((uint)(short)m.ReadU16(unchecked(c.S4 + 38)));
                m.WriteU32(unchecked(c.SP + 160), c.V0);
                c.V0 = unchecked((uint)(short)m.ReadU16(unchecked(c.S4 + 40)));
                m.WriteU32(unchecked(c.SP + 164), c.V0);
                c.V0 = unchecked((uint)(short)m.ReadU16(unchecked(c.S4 + 42)));
                m.WriteU32(unchecked(c.SP + 168), c.V0);
                c.V0 = unchecked((uint)(short)m.ReadU16(unchecked(c.S4 + 38)));
                m.WriteU32(unchecked(c.SP + 172), c.V0);
                c.V0 = unchecked((uint)(short)m.ReadU16(unchecked(c.S4 + 40)));
                c.A0 = c.S0;
                m.WriteU32(unchecked(c.SP + 176), c.V0);
                c.V0 = unchecked((uint)(short)m.ReadU16(unchecked(c.S4 + 42)));
                c.A1 = c.S2;
                m.WriteU32(unchecked(c.SP + 180), c.V0);
                c.RA = 2147768440;
                func_8006D674(c, m);
                c.V0 = unchecked((uint)(short)m.ReadU16(unchecked(c.S4 + 38)));
                m.WriteU32(unchecked(c.SP + 136), c.V0);
                c.V0 = unchecked((uint)(short)m.ReadU16(unchecked(c.S4 + 40)));
                m.WriteU32(unchecked(c.SP + 140), c.V0);
                c.V0 = unchecked((uint)(short)m.ReadU16(unchecked(c.S4 + 42)));
                m.WriteU32(unchecked(c.SP + 144), c.V0);
                c.V0 = unchecked((uint)(short)m.ReadU16(unchecked(c.S4 + 38)));
                m.WriteU32(unchecked(c.SP + 148), c.V0);
                c.V0 = unchecked((uint)(short)m.ReadU16(unchecked(c.S4 + 40)));
                m.WriteU32(unchecked(c.SP + 152), c.V0);
                c.V0 = unchecked((uint)(short)m.ReadU16(unchecked(c.S4 + 42)));
                m.WriteU32(unchecked(c.SP + 156), c.V0);
                // For the third call the last two copies are shifted left 16 then arithmetically
                // right 18. This sign-extends and divides by 4, rounding down, so -10 becomes -3.
                c.V0 = unchecked((uint)m.ReadU16(unchecked(c.S4 + 38)));
                c.V0 = c.V0 << 16;
                c.V0 = unchecked((uint)((int)c.V0 >> 18));
                m.WriteU32(unchecked(c.SP + 160), c.V0);
                c.V0 = unchecked((uint)m.ReadU16(unchecked(c.S4 + 40)));
                c.V0 = c.V0 << 16;
                c.V0 = unchecked((uint)((int)c.V0 >> 18));
                m.WriteU32(unchecked(c.SP + 164), c.V0);
                c.V0 = unchecked((uint)m.ReadU16(unchecked(c.S4 + 42)));
                c.V0 = c.V0 << 16;
                c.V0 = unchecked((uint)((int)c.V0 >> 18));
                m.WriteU32(unchecked(c.SP + 168), c.V0);
                c.V0 = unchecked((uint)m.ReadU16(unchecked(c.S4 + 38)));
                // Third call targets slot+48, the slot's previous 12-word area, before the loop
                // below overwrites it.
                c.A0 = unchecked(c.S3 + 48);
                c.V0 = c.V0 << 16;
                c.V0 = unchecked((uint)((int)c.V0 >> 18));
                m.WriteU32(unchecked(c.SP + 172), c.V0);
                c.V0 = unchecked((uint)m.ReadU16(unchecked(c.S4 + 40)));
                c.A0 = unchecked(c.S1 + c.A0);
                c.V0 = c.V0 << 16;
                c.V0 = unchecked((uint)((int)c.V0 >> 18));
                m.WriteU32(unchecked(c.SP + 176), c.V0);
                c.V0 = unchecked((uint)m.ReadU16(unchecked(c.S4 + 42)));
                c.A1 = c.S2;
                c.V0 = c.V0 << 16;
                c.V0 = unchecked((uint)((int)c.V0 >> 18));
                m.WriteU32(unchecked(c.SP + 180), c.V0);
                c.RA = 2147768636;
                func_8006D674(c, m);
                c.A1 = 0;
                // Copies slot words 0..11 to words 12..23 (offsets 48..92). S1 advances as the
                // byte offset and is recomputed afterwards.
                do
                {
                    c.V1 = unchecked(c.S1 + c.S3);
                    c.V0 = m.ReadU32(c.V1);
                    c.A1 = unchecked(c.A1 + 1);
                    m.WriteU32(unchecked(c.V1 + 48), c.V0);
                    c.V0 = (int)c.A1 < 12 ? 1u : 0u;
                    c.S1 = unchecked(c.S1 + 4);
                }
                while (c.V0 != 0);

                // Then copies the 12 words at SP+88 into slot words 0..11. This order keeps the
                // prior contents in the previous area instead of losing them.
                c.A1 = 0;
                c.V0 = 2148401152;
                c.A3 = unchecked(c.V0 - 24280);
                c.A2 = unchecked(c.SP + 88);
                c.V1 = c.S6 << 16;
                c.V1 = unchecked((uint)((int)c.V1 >> 16));
                c.V0 = c.V1 << 1;
                c.V0 = unchecked(c.V0 + c.V1);
                c.V0 = c.V0 << 3;
                c.V0 = unchecked(c.V0 + c.V1);
                c.A0 = c.V0 << 2;
                do
                {
                    c.V1 = m.ReadU32(c.A2);
                    c.A2 = unchecked(c.A2 + 4);
                    c.V0 = unchecked(c.A0 + c.A3);
                    c.A1 = unchecked(c.A1 + 1);
                    m.WriteU32(c.V0, c.V1);
                    c.V0 = (int)c.A1 < 12 ? 1u : 0u;
                    c.A0 = unchecked(c.A0 + 4);
                }
                while (c.V0 != 0);
            }

            // Increments the record's counter at +6 through the address saved at SP+188. The new
            // value, sign-extended, is compared against the signed limit.
            c.T0 = m.ReadU32(unchecked(c.SP + 188));
            c.V0 = unchecked((uint)m.ReadU16(c.T0));
            c.V0 = unchecked(c.V0 + 1);
            m.WriteU16(c.T0, unchecked((ushort)c.V0));
            c.V0 = c.V0 << 16;
            c.T0 = m.ReadU32(unchecked(c.SP + 184));
            c.V0 = unchecked((uint)((int)c.V0 >> 16));
            c.V0 = (int)c.T0 < (int)c.V0 ? 1u : 0u;
            // Runs only when limit < counter, so a limit of 5 ends the path once the counter
            // reaches 6.
            if (c.V0 != 0)
            {
                // func_80043B50 receives the object in A0.
                c.A0 = c.S4;
                c.RA = 2147768800;
                func_80043B50(c, m);
                c.A0 = 2148401152;
                // The record index is read again from the object at +52, and -1 is stored in the
                // record's field +2.
                c.V1 = unchecked((uint)(short)m.ReadU16(unchecked(c.S4 + 52)));
                c.A0 = unchecked(c.A0 - 18448);
                c.V0 = c.V1 << 1;
                c.V0 = unchecked(c.V0 + c.V1);
                c.V0 = c.V0 << 2;
                c.V0 = unchecked(c.V0 - c.V1);
                c.V0 = c.V0 << 1;
                c.V0 = unchecked(c.V0 + c.A0);
                c.V1 = 4294967295;
                m.WriteU16(unchecked(c.V0 + 2), unchecked((ushort)c.V1));
                c.V0 = c.S6 << 16;
                c.A0 = unchecked((uint)((int)c.V0 >> 16));
                c.V0 = 4294967295;
                c.V1 = 2148401152;
                // When the slot index is not -1, the slot's halfword at +96, just past its 24
                // words, is cleared.
                if (c.A0 != c.V0)
                {
                    c.V1 = unchecked(c.V1 - 24280);
                    c.V0 = c.A0 << 1;
                    c.V0 = unchecked(c.V0 + c.A0);
                    c.V0 = c.V0 << 3;
                    c.V0 = unchecked(c.V0 + c.A0);
                    c.V0 = c.V0 << 2;
                    c.V0 = unchecked(c.V0 + c.V1);
                    m.WriteU16(unchecked(c.V0 + 96), unchecked((ushort)0));
                }
            }

            // Restores the saved registers and releases the 232-byte frame; S4 is restored last
            // among the uses of the object pointer.
            c.RA = m.ReadU32(unchecked(c.SP + 228));
            c.FP = m.ReadU32(unchecked(c.SP + 224));
            c.S7 = m.ReadU32(unchecked(c.SP + 220));
            c.S6 = m.ReadU32(unchecked(c.SP + 216));
            c.S5 = m.ReadU32(unchecked(c.SP + 212));
            c.S4 = m.ReadU32(unchecked(c.SP + 208));
            c.S3 = m.ReadU32(unchecked(c.SP + 204));
            c.S2 = m.ReadU32(unchecked(c.SP + 200));
            c.S1 = m.ReadU32(unchecked(c.SP + 196));
            c.S0 = m.ReadU32(unchecked(c.SP + 192));
            c.SP = unchecked(c.SP + 232);
        }
    }
}
