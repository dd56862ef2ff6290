/*
 * Fills per-object 56-byte records from lists of 16-byte commands, builds a transform matrix from
 * an object's stored angles, position and scale, and resets and reports on a 122-word slot table
 * that a later check reads. Every routine takes arguments in A0–A3 and returns in V0 on the
 * CpuContext, and reaches memory only through IMemory. The larger routines save RA and the S
 * registers they use in a stack frame. func_800566F8 picks a command list by index and sends each
 * command through a jump table to setter routines, seven of which appear here and each store A1–A3
 * at fixed offsets inside one record. func_80056AEC sets the table at 0x800DD988 to 0xFFFFFFFF,
 * and func_80056C3C reads slots from it to test whether any of an object's five records points at
 * a matching 44-byte entry.
 */
namespace Recompiled;

using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;

public static partial class XMenMutantAcademy2
{
    /// <summary>
    /// Stores A1, A2 and A3 as 16-bit values at offsets 18, 20 and 22 of the record at A0.
    /// func_800566F8 reaches it for table target 0x800568B8, passing signed halfwords from command
    /// offsets 8, 10 and 12.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_8005669C(CpuContext c, IMemory m)
    {
        // Each routine first records its entry address with the runtime call ring before touching
        // registers or memory.
        RecompOne.Runtime.Diagnostics.CallRing.Enter(0x8005669C);
        m.WriteU16(c.A0 + 18, (ushort)c.A1);
        m.WriteU16(c.A0 + 20, (ushort)c.A2);
        m.WriteU16(c.A0 + 22, (ushort)c.A3);
    }

    /// <summary>
    /// Same pattern one group further on: A1–A3 go to record offsets 24, 26 and 28. Used for table
    /// target 0x800568E8.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_800566AC(CpuContext c, IMemory m)
    {
        RecompOne.Runtime.Diagnostics.CallRing.Enter(0x800566AC);
        m.WriteU16(c.A0 + 24, (ushort)c.A1);
        m.WriteU16(c.A0 + 26, (ushort)c.A2);
        m.WriteU16(c.A0 + 28, (ushort)c.A3);
    }

    /// <summary>
    /// Stores the low byte of A1 at record offset 36. Reached for target 0x80056918 with the byte
    /// at command offset 8.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_800566BC(CpuContext c, IMemory m)
    {
        RecompOne.Runtime.Diagnostics.CallRing.Enter(0x800566BC);
        m.WriteU8(c.A0 + 36, (byte)c.A1);
    }

    /// <summary>
    /// Stores three values, each cut to 0–255, as halfwords at record offsets 38, 40 and 42. Used
    /// for target 0x80056940.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_800566C4(CpuContext c, IMemory m)
    {
        RecompOne.Runtime.Diagnostics.CallRing.Enter(0x800566C4);
        // The masks change A1–A3 in the context itself, so the caller sees them cut down after
        // return; for example, A1 = 0x1234 is stored and left as 0x0034.
        c.A1 &= 0xFFu;
        c.A2 &= 0xFFu;
        c.A3 &= 0xFFu;
        m.WriteU16(c.A0 + 38, (ushort)c.A1);
        m.WriteU16(c.A0 + 40, (ushort)c.A2);
        m.WriteU16(c.A0 + 42, (ushort)c.A3);
    }

    /// <summary>
    /// Stores the low byte of A1 at record offset 44 (target 0x80056970).
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_800566E0(CpuContext c, IMemory m)
    {
        RecompOne.Runtime.Diagnostics.CallRing.Enter(0x800566E0);
        m.WriteU8(c.A0 + 44, (byte)c.A1);
    }

    /// <summary>
    /// Stores the low byte of A1 at record offset 45 (target 0x80056998), right after the byte
    /// written by func_800566E0.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_800566E8(CpuContext c, IMemory m)
    {
        RecompOne.Runtime.Diagnostics.CallRing.Enter(0x800566E8);
        m.WriteU8(c.A0 + 45, (byte)c.A1);
    }

    /// <summary>
    /// Stores A1 as a halfword at record offset 46, the highest offset written by these setters
    /// inside the 56-byte record (target 0x800569C0).
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_800566F0(CpuContext c, IMemory m)
    {
        RecompOne.Runtime.Diagnostics.CallRing.Enter(0x800566F0);
        m.WriteU16(c.A0 + 46, (ushort)c.A1);
    }

    /// <summary>
    /// Runs command list number A1 (low 16 bits) of object A0. Each command names a target record
    /// at A0 + 0x4BC + 56*target and a handler chosen through a table of code addresses.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_800566F8(CpuContext c, IMemory m)
    {
        RecompOne.Runtime.Diagnostics.CallRing.Enter(0x800566F8);
        // A 0x28-byte frame holds S0–S3 at 0x10–0x1C and RA at 0x20. S1 keeps the object base for
        // the whole routine.
        c.SP -= 0x28;
        m.WriteU32(c.SP + 0x14, c.S1);
        c.S1 = c.A0;
        m.WriteU32(c.SP + 0x20, c.RA);
        m.WriteU32(c.SP + 0x1C, c.S3);
        m.WriteU32(c.SP + 0x18, c.S2);
        m.WriteU32(c.SP + 0x10, c.S0);
        // A nonzero byte at 0x5ED skips all command processing. The S0 value loaded on that path
        // is not read again before it is restored.
        c.V0 = m.ReadU8((c.S1 + 0x5ED) & 0xFFFFFFFF);
        if (c.V0 != 0)
        {
            c.S0 = c.A1 & 0xFFFFu;
        }
        else
        {
            c.S0 = c.A1 & 0xFFFFu;
            // The signed halfword at offset 0 is the number of lists. The compare is signed, so
            // with a count of 5 index 4 passes and index 5 takes the call below.
            c.V0 = (uint)(short)m.ReadU16(c.S1);
            c.V0 = ((int)c.S0 < (int)c.V0) ? 1u : 0u;
            if (c.V0 != 0)
            {
                c.V0 = c.S0 << 2;
            }
            else
            {
                c.V0 = c.S0 << 2;
                // For an out-of-range index, func_800324B8 gets three fixed addresses and 0x3BF,
                // and on return the same index is still used.
                c.A0 = 0x800A0000;
                c.A0 -= 0x6900;
                c.A1 = 0x800B0000;
                c.A1 -= 0x5690;
                c.A2 = 0x800A0000;
                c.A2 -= 0x68E8;
                c.A3 = 0x3BF;
                c.RA = 0x80056758;
                func_800324B8(c, m);
                c.V0 = c.S0 << 2;
            }
            // Computes 1204*index + 4 by steps: 5*i, then 15 times that = 75*i, then times 4 =
            // 300*i, plus i, times 4, plus 4. Index 2 gives S1 + 2412 (0x96C) as the list header.
            c.V0 += c.S0;
            c.V1 = c.V0 << 4;
            c.V1 -= c.V0;
            c.V1 <<= 2;
            c.V1 += c.S0;
            c.V1 <<= 2;
            c.V1 += 4;
            c.S3 = c.S1 + c.V1;
            // The halfword at header +2 is the command count. Zero leaves S2 at 0 and runs no
            // command.
            c.V0 = m.ReadU16(c.S3 + 2);
            if (c.V0 == 0)
            {
                c.S2 = 0;
            }
            else
            {
                c.S2 = 0;
                // S0 walks the commands in 16-byte steps from the header. Command k has its opcode
                // at S3 + 16k + 4, its target record index at +6 and its operands from +8.
                c.S0 = c.S3;
                do
                {
                    c.V1 = m.ReadU16(c.S0 + 4);
                    // Only opcodes 0–17 are looked up. Larger ones are skipped, and the loop moves
                    // on to the next command.
                    c.V0 = (c.V1 < 18u) ? 1u : 0u;
                    if (c.V0 == 0)
                    {
                        c.V0 = 0x800A0000;
                    }
                    else
                    {
                        // The table holds 4-byte code addresses at 0x80099800 (0x800A0000 -
                        // 0x6800). Opcode 5 reads the word at 0x80099814, and the switch matches
                        // that address to a handler.
                        c.V0 = 0x800A0000;
                        c.V0 -= 0x6800;
                        c.V1 <<= 2;
                        c.V1 += c.V0;
                        c.V0 = m.ReadU32(c.V1);
                        switch (c.V0)
                        {
                            case 0x800567C0u:
                                // Each handler builds A0 = S1 + 0x4BC + 56*target, with 56 coming
                                // from (t*8 - t)*8; target 3 gives S1 + 0x564. The target is a
                                // signed halfword, so a negative value addresses below 0x4BC.
                                c.V0 = (uint)(short)m.ReadU16(c.S0 + 6);
                                c.A1 = m.ReadU8(c.S0 + 8);
                                c.A0 = c.V0 << 3;
                                c.A0 -= c.V0;
                                c.A0 <<= 3;
                                c.A0 += 0x4BC;
                                c.A0 = c.S1 + c.A0;
                                c.RA = 0x800567E0;
                                func_80056664(c, m);
                                break;
                            case 0x800567E8u:
                                c.V0 = (uint)(short)m.ReadU16(c.S0 + 6);
                                c.A1 = m.ReadU8(c.S0 + 8);
                                c.A0 = c.V0 << 3;
                                c.A0 -= c.V0;
                                c.A0 <<= 3;
                                c.A0 += 0x4BC;
                                c.A0 = c.S1 + c.A0;
                                c.RA = 0x80056808;
                                func_8005666C(c, m);
                                break;
                            case 0x80056810u:
                                c.V0 = (uint)(short)m.ReadU16(c.S0 + 6);
                                c.A1 = m.ReadU8(c.S0 + 8);
                                c.A0 = c.V0 << 3;
                                c.A0 -= c.V0;
                                c.A0 <<= 3;
                                c.A0 += 0x4BC;
                                c.A0 = c.S1 + c.A0;
                                c.RA = 0x80056830;
                                func_80056674(c, m);
                                break;
                            case 0x80056838u:
                                c.V0 = (uint)(short)m.ReadU16(c.S0 + 6);
                                c.A1 = m.ReadU8(c.S0 + 8);
                                c.A0 = c.V0 << 3;
                                c.A0 -= c.V0;
                                c.A0 <<= 3;
                                c.A0 += 0x4BC;
                                c.A0 = c.S1 + c.A0;
                                c.RA = 0x80056858;
                                func_8005667C(c, m);
                                break;
                            case 0x80056860u:
                                c.V0 = (uint)(short)m.ReadU16(c.S0 + 6);
                                c.A1 = m.ReadU8(c.S0 + 8);
                                c.A0 = c.V0 << 3;
                                c.A0 -= c.V0;
                                c.A0 <<= 3;
                                c.A0 += 0x4BC;
                                c.A0 = c.S1 + c.A0;
                                c.RA = 0x80056880;
                                func_80056684(c, m);
                                break;
                            case 0x80056888u:
                                // These three handlers pass signed halfwords from command offsets
                                // 8, 10 and 12 in A1–A3.
                                c.A1 = (uint)(short)m.ReadU16(c.S0 + 8);
                                c.A2 = (uint)(short)m.ReadU16(c.S0 + 10);
                                c.V0 = (uint)(short)m.ReadU16(c.S0 + 6);
                                c.A3 = (uint)(short)m.ReadU16(c.S0 + 12);
                                c.A0 = c.V0 << 3;
                                c.A0 -= c.V0;
                                c.A0 <<= 3;
                                c.A0 += 0x4BC;
                                c.A0 = c.S1 + c.A0;
                                c.RA = 0x800568B0;
                                func_8005668C(c, m);
                                break;
                            case 0x800568B8u:
                                c.A1 = (uint)(short)m.ReadU16(c.S0 + 8);
                                c.A2 = (uint)(short)m.ReadU16(c.S0 + 10);
                                c.V0 = (uint)(short)m.ReadU16(c.S0 + 6);
                                c.A3 = (uint)(short)m.ReadU16(c.S0 + 12);
                                c.A0 = c.V0 << 3;
                                c.A0 -= c.V0;
                                c.A0 <<= 3;
                                c.A0 += 0x4BC;
                                c.A0 = c.S1 + c.A0;
                                c.RA = 0x800568E0;
                                func_8005669C(c, m);
                                break;
                            case 0x800568E8u:
                                c.A1 = (uint)(short)m.ReadU16(c.S0 + 8);
                                c.A2 = (uint)(short)m.ReadU16(c.S0 + 10);
                                c.V0 = (uint)(short)m.ReadU16(c.S0 + 6);
                                c.A3 = (uint)(short)m.ReadU16(c.S0 + 12);
                                c.A0 = c.V0 << 3;
                                c.A0 -= c.V0;
                                c.A0 <<= 3;
                                c.A0 += 0x4BC;
                                c.A0 = c.S1 + c.A0;
                                c.RA = 0x80056910;
                                func_800566AC(c, m);
                                break;
                            case 0x80056918u:
                                c.V0 = (uint)(short)m.ReadU16(c.S0 + 6);
                                c.A1 = m.ReadU8(c.S0 + 8);
                                c.A0 = c.V0 << 3;
                                c.A0 -= c.V0;
                                c.A0 <<= 3;
                                c.A0 += 0x4BC;
                                c.A0 = c.S1 + c.A0;
                                c.RA = 0x80056938;
                                func_800566BC(c, m);
                                break;
                            case 0x80056940u:
                                // Unlike the halfword handlers, this one reads single bytes at
                                // command offsets 8, 10 and 12.
                                c.A1 = m.ReadU8(c.S0 + 8);
                                c.A2 = m.ReadU8(c.S0 + 10);
                                c.V0 = (uint)(short)m.ReadU16(c.S0 + 6);
                                c.A3 = m.ReadU8(c.S0 + 12);
                                c.A0 = c.V0 << 3;
                                c.A0 -= c.V0;
                                c.A0 <<= 3;
                                c.A0 += 0x4BC;
                                c.A0 = c.S1 + c.A0;
                                c.RA = 0x80056968;
                                func_800566C4(c, m);
                                break;
                            case 0x80056970u:
                                c.V0 = (uint)(short)m.ReadU16(c.S0 + 6);
                                c.A1 = m.ReadU8(c.S0 + 8);
                                c.A0 = c.V0 << 3;
                                c.A0 -= c.V0;
                                c.A0 <<= 3;
                                c.A0 += 0x4BC;
                                c.A0 = c.S1 + c.A0;
                                c.RA = 0x80056990;
                                func_800566E0(c, m);
                                break;
                            case 0x80056998u:
                                c.V0 = (uint)(short)m.ReadU16(c.S0 + 6);
                                c.A1 = m.ReadU8(c.S0 + 8);
                                c.A0 = c.V0 << 3;
                                c.A0 -= c.V0;
                                c.A0 <<= 3;
                                c.A0 += 0x4BC;
                                c.A0 = c.S1 + c.A0;
                                c.RA = 0x800569B8;
                                func_800566E8(c, m);
                                break;
                            case 0x800569C0u:
                                c.V0 = (uint)(short)m.ReadU16(c.S0 + 6);
                                // The only handler that passes a signed halfword in A1 alone.
                                c.A1 = (uint)(short)m.ReadU16(c.S0 + 8);
                                c.A0 = c.V0 << 3;
                                c.A0 -= c.V0;
                                c.A0 <<= 3;
                                c.A0 += 0x4BC;
                                c.A0 = c.S1 + c.A0;
                                c.RA = 0x800569E0;
                                func_800566F0(c, m);
                                break;
                            // A table entry equal to this address does nothing for that command.
                            case 0x800569E0u:
                                break;
                            default:
                                // Any other table value is handed to the runtime dispatcher, and
                                // this method returns right after that call.
                                RecompOne.Runtime.Dispatch.Dispatcher.Call(c, m, c.V0);
                                return;
                        }
                    }
                    c.S0 += 0x10;
                    // The count is reread from header +2 on every pass and compared signed with
                    // the incremented counter. A handler that writes that halfword therefore
                    // changes how many commands run.
                    c.V0 = m.ReadU16(c.S3 + 2);
                    c.S2 = c.S2 + 1;
                    c.V0 = ((int)c.S2 < (int)c.V0) ? 1u : 0u;
                } while (c.V0 != 0);
            }
        }
        // Restores RA and S0–S3 from the frame and releases its 0x28 bytes.
        c.RA = m.ReadU32(c.SP + 0x20);
        c.S3 = m.ReadU32(c.SP + 0x1C);
        c.S2 = m.ReadU32(c.SP + 0x18);
        c.S1 = m.ReadU32(c.SP + 0x14);
        c.S0 = m.ReadU32(c.SP + 0x10);
        c.SP += 0x28;
    }

    /// <summary>
    /// Builds the matrix at A1 from object A0: rotation from the halfwords at 0x5DA–0x5DE,
    /// translation from 0x5D4–0x5D8 and scale from 0x5E0–0x5E4. The halfword at 0x5FE chooses how
    /// rotation is done.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_80056A14(CpuContext c, IMemory m)
    {
        RecompOne.Runtime.Diagnostics.CallRing.Enter(0x80056A14);
        c.SP -= 0x40;
        m.WriteU32(c.SP + 0x3C, c.RA);
        m.WriteU32(c.SP + 0x38, c.S0);
        // The angles are copied unchanged as three halfwords to SP+0x10..0x14, forming the short
        // vector that the rotation call reads. SP+0x16 is not written.
        c.V0 = m.ReadU16(c.A0 + 0x5DA);
        m.WriteU16(c.SP + 0x10, (ushort)c.V0);
        c.V0 = m.ReadU16(c.A0 + 0x5DC);
        m.WriteU16(c.SP + 0x12, (ushort)c.V0);
        c.V0 = m.ReadU16(c.A0 + 0x5DE);
        m.WriteU16(c.SP + 0x14, (ushort)c.V0);
        // Position and scale halfwords are sign-extended into 32-bit words at SP+0x18..0x20 and
        // SP+0x28..0x30; for example, 0xFF00 becomes 0xFFFFFF00 (-256).
        c.V0 = (uint)(short)m.ReadU16(c.A0 + 0x5D4);
        m.WriteU32(c.SP + 0x18, c.V0);
        c.V0 = (uint)(short)m.ReadU16(c.A0 + 0x5D6);
        m.WriteU32(c.SP + 0x1C, c.V0);
        c.V0 = (uint)(short)m.ReadU16(c.A0 + 0x5D8);
        m.WriteU32(c.SP + 0x20, c.V0);
        c.V0 = (uint)(short)m.ReadU16(c.A0 + 0x5E0);
        m.WriteU32(c.SP + 0x28, c.V0);
        c.V0 = (uint)(short)m.ReadU16(c.A0 + 0x5E2);
        m.WriteU32(c.SP + 0x2C, c.V0);
        c.V0 = (uint)(short)m.ReadU16(c.A0 + 0x5E4);
        m.WriteU32(c.SP + 0x30, c.V0);
        c.V1 = (uint)(short)m.ReadU16(c.A0 + 0x5FE);
        // Mode 0 calls RotMatrix and mode 1 calls RotMatrixYXZ. With any other mode no rotation
        // call is made, and whatever the matrix at A1 already holds goes on to translation and
        // scale.
        if (c.V1 != 0)
        {
            c.S0 = c.A1;
            c.V0 = 1;
            if (c.V1 != c.V0)
            {
                c.A0 = c.S0;
            }
            else
            {
                c.A0 = c.S0;
                c.A0 = c.SP + 0x10;
                c.A1 = c.S0;
                c.RA = 0x80056AC4;
                RotMatrixYXZ(c, m);
                c.A0 = c.S0;
            }
        }
        else
        {
            c.S0 = c.A1;
            c.A0 = c.SP + 0x10;
            c.RA = 0x80056AA4;
            RotMatrix(c, m);
            c.A0 = c.S0;
        }
        // Translation is applied before scaling. Both work on the same matrix, whose address is
        // kept in S0 across the calls.
        c.A1 = c.SP + 0x18;
        c.RA = 0x80056AD0;
        TransMatrix(c, m);
        c.A0 = c.S0;
        c.A1 = c.SP + 0x28;
        c.RA = 0x80056ADC;
        ScaleMatrix(c, m);
        c.RA = m.ReadU32(c.SP + 0x3C);
        c.S0 = m.ReadU32(c.SP + 0x38);
        c.SP += 0x40;
    }

    /// <summary>
    /// Fills the slot table with 0xFFFFFFFF, runs three calls that share a counter on the stack,
    /// and then reports how far the word at *A0, copied to the GP+0xEE4 cell, moved across them.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_80056AEC(CpuContext c, IMemory m)
    {
        RecompOne.Runtime.Diagnostics.CallRing.Enter(0x80056AEC);
        c.SP -= 0x30;
        m.WriteU32(c.SP + 0x24, c.S3);
        c.S3 = c.A0;
        // Loop setup: A0 = 0x79 (121) counts down, and V0 starts at 0x800DD988 + 0x1E4 =
        // 0x800DDB6C.
        c.A1 = 0xFFFFFFFF;
        c.A0 = 0x79;
        c.V0 = 0x800E0000;
        c.V0 -= 0x2678;
        m.WriteU32(c.SP + 0x28, c.RA);
        m.WriteU32(c.SP + 0x20, c.S2);
        m.WriteU32(c.SP + 0x1C, c.S1);
        m.WriteU32(c.SP + 0x18, c.S0);
        // The word at SP+0x10 starts at zero. Its address goes to the next three calls, and its
        // final value is checked against 40.
        m.WriteU32(c.SP + 0x10, 0);
        c.V1 = m.ReadU32(c.S3);
        c.V0 += 0x1E4;
        // The word at *A0 is copied to the GP+0xEE4 cell and also kept in S2 as the starting
        // value.
        m.WriteU32(c.GP + 0xEE4, c.V1);
        c.S2 = m.ReadU32(c.S3);
        while (true)
        {
            // Writes 0xFFFFFFFF before each decrement and stops once the counter drops below zero.
            // This fills 122 words, from 0x800DDB6C down to 0x800DD988.
            m.WriteU32(c.V0, c.A1);
            c.A0 = c.A0 - 1u;
            if ((int)c.A0 < 0)
            {
                break;
            }
            c.V0 = c.V0 - 4u;
        }
        c.V0 -= 0x4;
        c.S0 = c.SP + 0x10;
        c.A0 = c.S0;
        c.RA = 0x80056B48;
        func_80059848(c, m);
        c.A0 = 0x800A0000;
        // A1 gets the GP+0xEE4 cell minus its starting value, which is how far it moved across
        // func_80059848; a start of 0x1000 and 0x1400 afterwards passes 0x400.
        c.A1 = m.ReadU32(c.GP + 0xEE4);
        c.A0 -= 0x68D8;
        c.A1 -= c.S2;
        c.RA = 0x80056B5C;
        func_8001F130(c, m);
        // S1 takes the value as it stands now, so the next report covers only func_80060498.
        c.S1 = m.ReadU32(c.GP + 0xEE4);
        c.A0 = c.S0;
        c.RA = 0x80056B68;
        func_80060498(c, m);
        c.A0 = 0x800A0000;
        c.A1 = m.ReadU32(c.GP + 0xEE4);
        c.A0 -= 0x68C0;
        c.A1 -= c.S1;
        c.RA = 0x80056B7C;
        func_8001F130(c, m);
        c.A0 = c.S0;
        c.RA = 0x80056B84;
        func_8006066C(c, m);
        c.V0 = m.ReadU32(c.SP + 0x10);
        // A final count of 40 or more (signed) calls func_800324B8 with fixed addresses and 0x44B.
        // A count of 39 or less goes straight on.
        c.V0 = ((int)c.V0 < 40) ? 1u : 0u;
        if (c.V0 != 0)
        {
            c.A2 = 0x800B0000;
        }
        else
        {
            c.A2 = 0x800B0000;
            c.A0 = 0x800A0000;
            c.A0 -= 0x68A4;
            c.A1 = 0x800B0000;
            c.A1 -= 0x5690;
            c.A2 -= 0x5688;
            c.A3 = 0x44B;
            c.RA = 0x80056BB4;
            func_800324B8(c, m);
        }
        c.RA = 0x80056BBC;
        func_8005552C(c, m);
        c.A0 = 0x800A0000;
        c.A0 -= 0x6888;
        c.V0 = m.ReadU32(c.GP + 0xEE4);
        c.A1 = c.S2;
        // The cell's current value is written back to *A0, so the caller's word ends up holding
        // the value left after all the calls.
        m.WriteU32(c.S3, c.V0);
        c.RA = 0x80056BD4;
        func_8001F130(c, m);
        // The next three reports pass the starting value, the current cell value, and the
        // difference between them.
        c.A0 = 0x800A0000;
        c.A1 = m.ReadU32(c.GP + 0xEE4);
        c.A0 -= 0x6874;
        c.RA = 0x80056BE4;
        func_8001F130(c, m);
        c.A0 = 0x800A0000;
        c.A1 = m.ReadU32(c.GP + 0xEE4);
        c.A0 -= 0x6860;
        c.A1 -= c.S2;
        c.RA = 0x80056BF8;
        func_8001F130(c, m);
        c.A0 = 0x800A0000;
        c.A1 = 0x800B0000;
        // The last two reports pass the words at 0x800AAE5C and 0x800AAE60.
        c.A1 = m.ReadU32(c.A1 - 0x51A4);
        c.A0 -= 0x6834;
        c.RA = 0x80056C0C;
        func_8001F130(c, m);
        c.A0 = 0x800A0000;
        c.A1 = 0x800B0000;
        c.A1 = m.ReadU32(c.A1 - 0x51A0);
        c.A0 -= 0x681C;
        c.RA = 0x80056C20;
        func_8001F130(c, m);
        c.RA = m.ReadU32(c.SP + 0x28);
        c.S3 = m.ReadU32(c.SP + 0x24);
        c.S2 = m.ReadU32(c.SP + 0x20);
        c.S1 = m.ReadU32(c.SP + 0x1C);
        c.S0 = m.ReadU32(c.SP + 0x18);
        c.SP += 0x30;
    }

    /// <summary>
    /// Returns V0 = 1 if any of five 56-byte records starting at A0+0x4BC holds, in its first word,
    /// the address of a 44-byte entry at 0x800B2BA8 picked by a slot from the table that
    /// func_80056AEC fills. Otherwise it returns 0.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_80056C3C(CpuContext c, IMemory m)
    {
        RecompOne.Runtime.Diagnostics.CallRing.Enter(0x80056C3C);
        // A zero byte at 0x5EC returns 0 at once, leaving A0 unchanged.
        c.V0 = m.ReadU8((c.A0 + 0x5EC) & 0xFFFFFFFF);
        if (c.V0 != 0)
        {
            c.T1 = 0;
        }
        else
        {
            c.T1 = 0;
            c.V0 = 0;
            return;
        }
        c.A2 = 0x800B0000;
        // The mode word at 0x800AAFC8 is read only once, so the same slots are tested for every
        // record.
        c.A2 = m.ReadU32(c.A2 - 0x5038);
        c.V0 = 0x800E0000;
        c.T0 = c.V0 - 0x2678;
        c.V0 = 0x800B0000;
        c.A3 = c.V0 + 0x2BA8;
        while (true)
        {
            bool checkSlot = false;
            // Mode 15 tests slot +0x1DC, mode 14 slot +0x120, and mode 16 slots +0x128 and +0x124.
            // Any other mode tests only the common slot at +0x160 below.
            c.V0 = 0xF;
            if (c.A2 == c.V0)
            {
                c.V0 = m.ReadU32(c.T0 + 0x1DC);
                checkSlot = true;
            }
            else if ((int)c.A2 < 16)
            {
                c.V0 = 0xE;
                if (c.A2 == c.V0)
                {
                    c.V0 = m.ReadU32(c.T0 + 0x120);
                    checkSlot = true;
                }
            }
            else
            {
                c.V0 = 0x10;
                if (c.A2 == c.V0)
                {
                    c.V1 = m.ReadU32(c.T0 + 0x128);
                    c.A1 = m.ReadU32(c.A0 + 0x4BC);
                    // Multiplies the slot value by 44 as ((3v)*4 - v)*4. Slot 3 gives 0x800B2BA8 +
                    // 132 = 0x800B2C2C, which is compared with the record's first word.
                    c.V0 = c.V1 << 1;
                    c.V0 += c.V1;
                    c.V0 <<= 2;
                    c.V0 -= c.V1;
                    c.V0 <<= 2;
                    c.V0 += c.A3;
                    if (c.V0 == c.A1)
                    {
                        c.V0 = 1;
                        return;
                    }
                    c.V1 = m.ReadU32(c.T0 + 0x124);
                    c.V0 = c.V1 << 1;
                    c.V0 += c.V1;
                    c.V0 <<= 2;
                    c.V0 -= c.V1;
                    c.V0 <<= 2;
                    c.V0 += c.A3;
                    if (c.V0 == c.A1)
                    {
                        c.V0 = 1;
                        return;
                    }
                }
            }
            // Modes 15 and 14 share this check of the one slot loaded above.
            if (checkSlot)
            {
                c.V1 = c.V0 << 1;
                c.V1 += c.V0;
                c.V1 <<= 2;
                c.V1 -= c.V0;
                c.V1 <<= 2;
                c.V0 = m.ReadU32(c.A0 + 0x4BC);
                c.V1 += c.A3;
                if (c.V1 == c.V0)
                {
                    c.V0 = 1;
                    return;
                }
            }
            // Slot +0x160 is tested for every mode, unless it holds 0xFFFFFFFF, the fill value
            // written by func_80056AEC.
            c.V1 = m.ReadU32(c.T0 + 0x160);
            c.V0 = 0xFFFFFFFF;
            if (c.V1 == c.V0)
            {
                c.V0 = c.V1 << 1;
            }
            else
            {
                c.V0 = c.V1 << 1;
                c.V0 += c.V1;
                c.V0 <<= 2;
                c.V0 -= c.V1;
                c.V0 <<= 2;
                c.V1 = m.ReadU32(c.A0 + 0x4BC);
                c.V0 += c.A3;
                if (c.V0 == c.V1)
                {
                    c.V0 = 1;
                    return;
                }
            }
            // Five records are tested as T1 runs from 0 to 4. A match returns 1 and leaves A0 at
            // the matching record.
            c.T1 = c.T1 + 1;
            c.V0 = ((int)c.T1 < 5) ? 1u : 0u;
            if (c.V0 == 0)
            {
                break;
            }
            c.A0 += 0x38;
        }
        // With no match, A0 has moved by 5*0x38 = 0x118 in total and V0 is 0.
        c.A0 += 0x38;
        c.V0 = 0;
    }

} // end of class XMenMutantAcademy2
