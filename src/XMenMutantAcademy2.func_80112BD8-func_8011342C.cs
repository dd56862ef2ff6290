/*
 * Creates and updates effect slots, each 64 bytes, in a table at 0x800AF2E8. Each slot index comes
 * from func_80043984, whose latest result is also written to the word at 0x800AB1A8. func_801133DC
 * turns an index into a 1620-byte record pointer and calls func_80112D3C. That routine fills a
 * slot, chooses a step value and an update routine by type, and positions the slot through
 * func_8007FB10. It then links a companion slot from func_80112BD8 and a third index from
 * func_8005E630. Word +0x38 of a slot holds the entry address of ptr_80112CE0, ptr_801130E8 or
 * ptr_80113260; the last two advance the slot on each call, copy its halfwords into the linked
 * slots, and release all three through func_80043B50 after 30 calls. func_8011342C is separate: it
 * fills a halfword table at 0x800AABB0 and configures the value returned by func_80023D28.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;

namespace Recompiled;

/// <summary>
/// Recompiled module "XMenMA2".
/// </summary>
public static partial class XMenMutantAcademy2 {
    /// <summary>
    /// Sets up a companion slot for owner index A0, copying A1–A3 into the halfwords at
    /// +0x08/+0x0A/+0x0C. It returns the slot index in V0, or 0 when func_80043984 yields -1.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80112BD8(CpuContext c, IMemory m) {
        CallRing.Enter(0x80112BD8);
        // Reserves 48 bytes and saves S0–S5 and RA. The incoming A0–A3 are kept in S2–S5 because
        // the calls below overwrite the argument registers.
        c.SP = c.SP - 48;
        m.WriteU32(c.SP + 24, c.S2);
        c.S2 = c.A0;
        m.WriteU32(c.SP + 28, c.S3);
        c.S3 = c.A1;
        m.WriteU32(c.SP + 32, c.S4);
        c.S4 = c.A2;
        m.WriteU32(c.SP + 36, c.S5);
        c.S5 = c.A3;
        m.WriteU32(c.SP + 40, c.RA);
        m.WriteU32(c.SP + 20, c.S1);
        m.WriteU32(c.SP + 16, c.S0);
        c.RA = 0x80112C0C;
        // func_80043984 receives the caller's A0–A3 unchanged. Its V0 result is treated as a slot
        // index, and -1 means no slot.
        func_80043984(c, m);
        c.V1 = 0x800B0000;
        c.S1 = c.V0;
        c.V0 = 0xFFFFFFFF;
        if (c.S1 == c.V0) {
            // Both branches write the result, so 0x800AB1A8 always holds the latest func_80043984
            // result, including -1.
            m.WriteU32(c.V1 - 0x4E58, c.S1);
        } else {
            m.WriteU32(c.V1 - 0x4E58, c.S1);
            c.A0 = c.S2 + 1;
            c.A1 = 0x00000001;
            c.V0 = 0x800B0000;
            c.V0 = c.V0 - 0x0D18;
            // Slot address = 0x800AF2E8 + index*64; for example, index 3 gives 0x800AF2E8 + 0xC0 =
            // 0x800AF3A8.
            c.S0 = c.S1 << 6;
            c.S0 = c.S0 + c.V0;
            c.V0 = 0x80110000;
            c.V0 = c.V0 + 0x2CE0;
            // +0x38 gets 0x80112CE0, the same value that ptr_80112CE0 passes to CallRing.Enter.
            m.WriteU32(c.S0 + 0x0038, c.V0);
            c.RA = 0x80112C48;
            // Calls func_80010D3C(owner+1, 1) and stores the result at +0x02. ptr_80112CE0 later
            // recomputes +0x02 with a second argument chosen by the parity of the word at
            // 0x800AAF34.
            func_80010D3C(c, m);
            c.A0 = c.S0;
            c.A1 = 0x00000080;
            c.A2 = c.A1;
            c.A3 = c.A1;
            m.WriteU16(c.S0 + 0x0002, (ushort)c.V0);
            c.RA = 0x80112C60;
            // Calls func_8006D58C(slot, 0x80, 0x80, 0x80). A0 is reloaded from S0 afterwards
            // because a call does not preserve argument registers.
            func_8006D58C(c, m);
            c.A0 = c.S0;
            c.A1 = 0x00000002;
            c.V0 = 0x000007D0;
            m.WriteU16(c.A0 + 0x0014, (ushort)c.V0);
            m.WriteU16(c.A0 + 0x0016, (ushort)c.V0);
            // -100 is stored at +0x1E as the halfword 0xFF9C.
            c.V0 = 0xFFFFFF9C;
            m.WriteU16(c.A0 + 0x0020, 0);
            m.WriteU16(c.A0 + 0x0022, 0);
            m.WriteU16(c.A0 + 0x0024, 0);
            // The caller's A1–A3 are truncated to 16 bits when stored.
            m.WriteU16(c.A0 + 0x0008, (ushort)c.S3);
            m.WriteU16(c.A0 + 0x000A, (ushort)c.S4);
            m.WriteU16(c.A0 + 0x000C, (ushort)c.S5);
            m.WriteU16(c.A0 + 0x0018, 0);
            m.WriteU8(c.A0 + 0x0004, 0);
            m.WriteU16(c.A0 + 0x000E, 0);
            m.WriteU16(c.A0 + 0x0010, 0);
            m.WriteU16(c.A0 + 0x0012, 0);
            m.WriteU16(c.A0 + 0x001E, (ushort)c.V0);
            // +0x34 keeps the owner index, which ptr_80112CE0 reads back as a signed halfword.
            m.WriteU16(c.A0 + 0x0034, (ushort)c.S2);
            c.RA = 0x80112CB0;
            // Calls func_8006D400(slot, 2); A1 was set to 2 earlier.
            func_8006D400(c, m);
            // Success returns the slot index. The failure path falls through to V0 = 0 instead.
            c.V0 = c.S1;
            goto epilogue_88;
        }
        c.V0 = 0;
        // Restores the saved registers and releases the 48-byte frame. Callers see results only
        // through V0 and memory.
        epilogue_88:
        c.RA = m.ReadU32(c.SP + 40);
        c.S5 = m.ReadU32(c.SP + 36);
        c.S4 = m.ReadU32(c.SP + 32);
        c.S3 = m.ReadU32(c.SP + 28);
        c.S2 = m.ReadU32(c.SP + 24);
        c.S1 = m.ReadU32(c.SP + 20);
        c.S0 = m.ReadU32(c.SP + 16);
        c.SP = c.SP + 48;
    }
    /// <summary>
    /// Update routine for slots set up by func_80112BD8; A0 points at the slot. It refreshes +0x02
    /// from func_80010D3C and sets +0x12 to a func_8003246C result cut to its low 12 bits.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_80112CE0(CpuContext c, IMemory m) {
        CallRing.Enter(0x80112CE0);
        c.V0 = 0x800B0000;
        c.A1 = m.ReadU32(c.V0 - 0x50CC);
        c.SP = c.SP - 24;
        m.WriteU32(c.SP + 16, c.S0);
        c.S0 = c.A0;
        m.WriteU32(c.SP + 20, c.RA);
        c.A0 = (uint)(short)m.ReadU16(c.S0 + 0x0034);
        // This line and the next few compute the word at 0x800AAF34 modulo 2, truncating toward
        // zero as C's % does. For example, 5 gives 5 - 4 = 1, and -3 gives -3 - (-2) = -1.
        c.V0 = c.A1 >> 31;
        c.V0 = c.A1 + c.V0;
        c.V0 = (uint)((int)c.V0 >> 1);
        c.V0 = c.V0 << 1;
        c.A1 = c.A1 - c.V0;
        c.A0 = c.A0 + 1;
        // Adding 1 maps the remainder to 1 or 2 for a non-negative word, and to 0 for an odd
        // negative one.
        c.A1 = c.A1 + 1;
        c.RA = 0x80112D1C;
        func_80010D3C(c, m);
        m.WriteU16(c.S0 + 0x0002, (ushort)c.V0);
        c.RA = 0x80112D24;
        func_8003246C(c, m);
        // Masking keeps the low 12 bits, so +0x12 ranges from 0 to 4095.
        c.V0 = c.V0 & 0xFFF;
        m.WriteU16(c.S0 + 0x0012, (ushort)c.V0);
        c.RA = m.ReadU32(c.SP + 20);
        c.S0 = m.ReadU32(c.SP + 16);
        c.SP = c.SP + 24;
    }
    /// <summary>
    /// Builds an effect slot from three arguments: A0, a 1620-byte record pointer as func_801133DC
    /// passes it; A1, that record's index; and A2, a type. On success it links a companion slot at
    /// +0x0E and a func_8005E630 result at +0x12. On failure it returns with V0 still -1.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80112D3C(CpuContext c, IMemory m) {
        CallRing.Enter(0x80112D3C);
        // The 128-byte frame holds the saved registers, an output buffer at SP+40 for
        // func_8007FB10, and outgoing stack arguments at SP+16..SP+36.
        c.SP = c.SP - 128;
        m.WriteU32(c.SP + 104, c.S0);
        c.S0 = c.A0;
        m.WriteU32(c.SP + 112, c.S2);
        c.S2 = c.A1;
        m.WriteU32(c.SP + 116, c.S3);
        c.S3 = c.A2;
        m.WriteU32(c.SP + 120, c.RA);
        m.WriteU32(c.SP + 108, c.S1);
        c.RA = 0x80112D64;
        func_80043984(c, m);
        c.V1 = 0x800B0000;
        c.S1 = c.V0;
        c.V0 = 0xFFFFFFFF;
        if (c.S1 == c.V0) {
            m.WriteU32(c.V1 - 0x4E58, c.S1);
        } else {
            m.WriteU32(c.V1 - 0x4E58, c.S1);
            c.A0 = c.S0;
            c.A1 = c.S1;
            c.RA = 0x80112D84;
            // Calls func_80013E14(record, slot index) before any slot field is written.
            func_80013E14(c, m);
            c.V0 = 0x00000001;
            // The first switch on the type in S3 sets the halfword at +0x20: 0 gives 110, 1 gives
            // 130, 2 gives 150, and 3 gives 175 plus +0x22 = 50. Any other value, negative or
            // above 3, gives 40.
            if (c.S3 == c.V0) {
                c.V0 = 0x800B0000;
            } else {
                c.V0 = 0x800B0000;
                // The signed < 2 test separates 0 and negative types from 2, 3 and above.
                c.V0 = (int)c.S3 < 2 ? 1u : 0u;
                if (c.V0 != 0) {
                    if (c.S3 == 0) {
                        c.V0 = 0x800B0000;
                        goto before_11f;
                    }
                    c.V0 = 0x800B0000;
                    c.V0 = c.V0 - 0x0D18;
                    goto before_120;
                }
                c.V0 = 0x00000002;
                if (c.S3 == c.V0) {
                    c.V0 = 0x800B0000;
                    goto before_11a;
                }
                c.V0 = 0x800B0000;
                c.V0 = 0x00000003;
                if (c.S3 == c.V0) {
                    c.V1 = c.S1 << 6;
                    goto before_11e;
                }
                c.V1 = c.S1 << 6;
                c.V0 = 0x800B0000;
                goto before_11d;
                before_11f:
                c.V0 = c.V0 - 0x0D18;
                c.V1 = c.S1 << 6;
                c.V1 = c.V1 + c.V0;
                c.V0 = 0x0000006E;
                goto branch_43;
            }
            c.V0 = c.V0 - 0x0D18;
            c.V1 = c.S1 << 6;
            c.V1 = c.V1 + c.V0;
            c.V0 = 0x00000082;
            goto branch_43;
            before_11a:
            c.V0 = c.V0 - 0x0D18;
            c.V1 = c.S1 << 6;
            c.V1 = c.V1 + c.V0;
            c.V0 = 0x00000096;
            goto branch_43;
            before_11e:
            c.V0 = 0x800B0000;
            c.V0 = c.V0 - 0x0D18;
            c.V1 = c.V1 + c.V0;
            c.V0 = 0x000000AF;
            // Type 3 also sets +0x22 and uses ptr_80113260, which adds +0x22 to +0x0A on each
            // call. Every other type takes ptr_801130E8, at 0x801130E8.
            m.WriteU16(c.V1 + 0x0020, (ushort)c.V0);
            c.V0 = 0x00000032;
            m.WriteU16(c.V1 + 0x0022, (ushort)c.V0);
            c.V0 = 0x80110000;
            c.V0 = c.V0 + 0x3260;
            goto before_12b;
            before_11d:
            c.V0 = c.V0 - 0x0D18;
            before_120:
            c.V1 = c.S1 << 6;
            c.V1 = c.V1 + c.V0;
            c.V0 = 0x00000028;
            branch_43:
            m.WriteU16(c.V1 + 0x0020, (ushort)c.V0);
            c.V0 = 0x80110000;
            c.V0 = c.V0 + 0x30E8;
            before_12b:
            m.WriteU32(c.V1 + 0x0038, c.V0);
            c.S0 = c.S2 + 1;
            c.A0 = c.S0;
            c.A1 = 0x00000000;
            c.RA = 0x80112E60;
            // Calls func_80010D3C(index+1, 0). From here S0 holds index+1 for the record lookup
            // below.
            func_80010D3C(c, m);
            c.V1 = 0x800B0000;
            c.V1 = c.V1 - 0x0D18;
            c.A0 = c.S1 << 6;
            c.A0 = c.A0 + c.V1;
            m.WriteU16(c.A0 + 0x0002, (ushort)c.V0);
            c.A1 = 0x00000040;
            c.A2 = c.A1;
            c.A3 = 0x00000080;
            c.RA = 0x80112E84;
            // Calls func_8006D58C(slot, 0x40, 0x40, 0x80).
            func_8006D58C(c, m);
            // The second switch reads the byte at +6 of the record 0x800AD330 + (index+1)*1620,
            // then loads a word from offset 0x28 or 0x34 of the 80-byte entry 0x800D61F0 +
            // index*80. For type 3, a non-zero byte selects 0x28. For every other type, a zero
            // byte selects 0x28.
            if ((int)c.S3 < 0) {
                c.V0 = (int)c.S3 < 3 ? 1u : 0u;
            } else {
                c.V0 = (int)c.S3 < 3 ? 1u : 0u;
                if (c.V0 != 0) {
                    c.A0 = 0x800B0000;
                    goto before_1e2;
                }
                c.A0 = 0x800B0000;
                c.V0 = 0x00000003;
                if (c.S3 != c.V0) {
                    c.A0 = c.A0 - 0x2CD0;
                    goto before_1e3;
                }
                c.A0 = c.A0 - 0x2CD0;
                c.A0 = 0x800B0000;
                c.A0 = c.A0 - 0x2CD0;
                // The shifts and subtractions produce 7x, 28x, 27x, 432x, 405x and then 1620x, a
                // multiply by 0x654. Because 0x800AD984 - 0x800AD330 = 0x654, this is the record
                // at 0x800AD984 indexed by the plain index.
                c.V1 = c.S0 << 3;
                c.V1 = c.V1 - c.S0;
                c.V1 = c.V1 << 2;
                c.V1 = c.V1 - c.S0;
                c.V0 = c.V1 << 4;
                c.V0 = c.V0 - c.V1;
                c.V0 = c.V0 << 2;
                c.V0 = c.V0 + c.A0;
                c.V0 = m.ReadU8(c.V0 + 0x0006);
                if (c.V0 != 0) {
                    c.V1 = 0x800D0000;
                    goto after;
                }
                c.V1 = 0x800D0000;
                c.V1 = c.V1 + 0x61F0;
                goto before_1eb;
            }
            c.A0 = 0x800B0000;
            before_1e2:
            c.A0 = c.A0 - 0x2CD0;
            before_1e3:
            c.V0 = c.S2 + 1;
            c.V1 = c.V0 << 3;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 - c.V0;
            c.V0 = c.V1 << 4;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 + c.A0;
            c.V0 = m.ReadU8(c.V0 + 0x0006);
            if (c.V0 == 0) {
                c.V1 = 0x800D0000;
                goto after;
            }
            c.V1 = 0x800D0000;
            c.V1 = c.V1 + 0x61F0;
            before_1eb:
            c.V0 = c.S2 << 2;
            // The offset is index*5*16 = index*80; for example, index 2 reads from 0x800D61F0 +
            // 0xA0 = 0x800D6290.
            c.V0 = c.V0 + c.S2;
            c.V0 = c.V0 << 4;
            c.V0 = c.V0 + c.V1;
            c.A2 = m.ReadU32(c.V0 + 0x0034);
            c.V0 = c.S2 << 3;
            goto postlude;
            after:
            c.V1 = c.V1 + 0x61F0;
            c.V0 = c.S2 << 2;
            c.V0 = c.V0 + c.S2;
            c.V0 = c.V0 << 4;
            c.V0 = c.V0 + c.V1;
            c.A2 = m.ReadU32(c.V0 + 0x0028);
            c.V0 = c.S2 << 3;
            postlude:
            c.V0 = c.V0 - c.S2;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.S2;
            c.A0 = c.V0 << 4;
            c.A0 = c.A0 - c.V0;
            c.A0 = c.A0 << 2;
            c.S0 = 0x800B0000;
            c.S0 = c.S0 - 0x267C;
            c.A0 = c.A0 + c.S0;
            c.A1 = c.SP + 40;
            c.A3 = 0x00000000;
            c.V0 = 0xFFFFFFCE;
            // Calls func_8007FB10(record, SP+40, the word loaded above, 0) with stack arguments 0
            // and -50. The halfwords afterwards read from SP+48, SP+50 and SP+52 become the slot's
            // +0x08/+0x0A/+0x0C.
            m.WriteU32(c.SP + 16, 0x00000000);
            m.WriteU32(c.SP + 20, c.V0);
            c.RA = 0x80112F94;
            func_8007FB10(c, m);
            c.V1 = c.S2 + 1;
            c.V0 = c.V1 << 3;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.V1;
            c.V1 = c.V0 << 4;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            // S0 = 0x800AD984 + (index+1)*1620. Subtracting 0x644 (1604) lands 16 bytes into the
            // record for the index, so the halfword read is record +0x10.
            c.S0 = c.S0 + c.V1;
            c.V0 = m.ReadU16(c.S0 - 0x0644);
            c.V0 = c.V0 & 0xFFF;
            // The low 12 bits minus 0x800 decide the branch. Above 0x800 (0x900 gives 0x100), byte
            // +6 and +0x10 are cleared. At or below it (0x400 gives -0x400), byte +6 becomes 1,
            // +0x10 becomes 0x800, and +0x20 is negated, so a type-0 step of 110 becomes -110.
            c.V0 = c.V0 - 0x0800;
            if ((int)c.V0 <= 0) {
                c.V1 = 0x800B0000;
            } else {
                c.V1 = 0x800B0000;
                c.V1 = c.V1 - 0x0D18;
                c.V0 = c.S1 << 6;
                c.V0 = c.V0 + c.V1;
                m.WriteU8(c.V0 + 0x0006, 0);
                m.WriteU16(c.V0 + 0x0010, 0);
                goto after_1fc;
            }
            c.V0 = 0x800B0000;
            c.V0 = c.V0 - 0x0D18;
            c.A0 = c.S1 << 6;
            c.A0 = c.A0 + c.V0;
            c.V0 = 0x00000001;
            m.WriteU8(c.A0 + 0x0006, (byte)c.V0);
            c.V0 = (uint)(short)m.ReadU16(c.A0 + 0x0020);
            c.V1 = 0x00000800;
            m.WriteU16(c.A0 + 0x0010, (ushort)c.V1);
            c.V0 = 0 - c.V0;
            m.WriteU16(c.A0 + 0x0020, (ushort)c.V0);
            after_1fc:
            c.V0 = 0x800B0000;
            c.V0 = c.V0 - 0x0D18;
            c.S0 = c.S1 << 6;
            c.S0 = c.S0 + c.V0;
            m.WriteU16(c.S0 + 0x0024, 0);
            // Copies the three halfwords from the func_8007FB10 buffer into +0x08/+0x0A/+0x0C;
            // +0x0C is written last, from V1.
            c.V0 = m.ReadU16(c.SP + 48);
            c.A0 = c.S0;
            m.WriteU16(c.S0 + 0x0008, (ushort)c.V0);
            c.V0 = m.ReadU16(c.SP + 50);
            c.A1 = 0x00000002;
            m.WriteU16(c.S0 + 0x000A, (ushort)c.V0);
            c.V1 = m.ReadU16(c.SP + 52);
            // +0x14/+0x16 start at 1500 here. The update routines reset them to a value from 1500
            // to 2011 on each call.
            c.V0 = 0x000005DC;
            m.WriteU16(c.S0 + 0x0014, (ushort)c.V0);
            m.WriteU16(c.S0 + 0x0016, (ushort)c.V0);
            c.V0 = 0xFFFFFF9C;
            m.WriteU16(c.S0 + 0x0018, 0);
            m.WriteU8(c.S0 + 0x0004, 0);
            m.WriteU16(c.S0 + 0x000E, 0);
            m.WriteU16(c.S0 + 0x0012, 0);
            m.WriteU16(c.S0 + 0x001E, (ushort)c.V0);
            m.WriteU16(c.S0 + 0x0034, (ushort)c.S2);
            m.WriteU16(c.S0 + 0x000C, (ushort)c.V1);
            c.RA = 0x80113074;
            // Calls func_8006D400(slot, 2).
            func_8006D400(c, m);
            c.A1 = (uint)(short)m.ReadU16(c.SP + 48);
            c.A2 = (uint)(short)m.ReadU16(c.SP + 50);
            c.A3 = (uint)(short)m.ReadU16(c.SP + 52);
            c.A0 = c.S2;
            c.RA = 0x80113088;
            // Creates the companion slot with owner = index and the same three halfwords,
            // sign-extended. Its result, a slot index or 0, goes to +0x0E, which the update
            // routines use as a slot index.
            func_80112BD8(c, m);
            c.A0 = c.S2;
            c.A3 = 0x00000BB8;
            m.WriteU16(c.S0 + 0x000E, (ushort)c.V0);
            c.A1 = (uint)(short)m.ReadU16(c.SP + 48);
            c.A2 = (uint)(short)m.ReadU16(c.SP + 52);
            c.V0 = c.A3;
            m.WriteU32(c.SP + 16, c.V0);
            c.V0 = 0x00000064;
            m.WriteU32(c.SP + 20, c.V0);
            m.WriteU32(c.SP + 24, c.V0);
            c.V0 = 0x000000B4;
            m.WriteU32(c.SP + 28, c.V0);
            c.V0 = 0x0000001E;
            m.WriteU32(c.SP + 32, c.V0);
            m.WriteU32(c.SP + 36, 0x00000000);
            c.RA = 0x801130C8;
            // Calls func_8005E630(index, the +0x08 value, the +0x0C value, 3000) with stack
            // arguments 3000, 100, 100, 180, 30 and 0. Its V0 is stored at +0x12, another slot
            // index used by the update routines.
            func_8005E630(c, m);
            m.WriteU16(c.S0 + 0x0012, (ushort)c.V0);
        }
        c.RA = m.ReadU32(c.SP + 120);
        c.S3 = m.ReadU32(c.SP + 116);
        c.S2 = m.ReadU32(c.SP + 112);
        c.S1 = m.ReadU32(c.SP + 108);
        c.S0 = m.ReadU32(c.SP + 104);
        c.SP = c.SP + 128;
    }
    /// <summary>
    /// Update routine for slots of every type but 3; A0 points at the slot. It adds +0x20 to +0x08
    /// and adjusts +0x0A from the owner record's flag word. It also sets +0x14/+0x16 from
    /// func_8003246C, copies the slot's halfwords into the linked slots, and counts calls in +0x18.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_801130E8(CpuContext c, IMemory m) {
        CallRing.Enter(0x801130E8);
        c.SP = c.SP - 32;
        m.WriteU32(c.SP + 16, c.S0);
        c.S0 = c.A0;
        m.WriteU32(c.SP + 28, c.RA);
        m.WriteU32(c.SP + 24, c.S2);
        m.WriteU32(c.SP + 20, c.S1);
        c.V0 = m.ReadU16(c.S0 + 0x0008);
        c.V1 = m.ReadU16(c.S0 + 0x0020);
        c.A0 = 0x800B0000;
        c.V0 = c.V0 + c.V1;
        // Only the low byte of +0x34 is read, so the owner index is taken as 0..255. The record is
        // 0x800AD330 + (owner+1)*1620, which is the owner's own record.
        c.V1 = m.ReadU8(c.S0 + 0x0034);
        c.A0 = c.A0 - 0x2CD0;
        m.WriteU16(c.S0 + 0x0008, (ushort)c.V0);
        c.V1 = c.V1 + 1;
        c.V0 = c.V1 << 3;
        c.V0 = c.V0 - c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.V1;
        c.V1 = c.V0 << 4;
        c.V1 = c.V1 - c.V0;
        c.V1 = c.V1 << 2;
        c.V1 = c.V1 + c.A0;
        // The word at record +0xD8 holds the bits tested below. +0x0A changes only if some bit of
        // 0xF0 is set.
        c.A0 = m.ReadU32(c.V1 + 0x00D8);
        c.S1 = (uint)(short)m.ReadU16(c.S0 + 0x000E);
        c.V0 = c.A0 & 0xF0;
        if (c.V0 == 0) {
            c.V0 = c.A0 & 0x1000;
        } else {
            // With a 0xF0 bit set, bit 0x1000 subtracts 50 from +0x0A and bit 0x4000 adds 50. If
            // both bits are set, the changes cancel.
            c.V0 = c.A0 & 0x1000;
            if (c.V0 != 0) {
                c.V0 = m.ReadU16(c.S0 + 0x000A);
                c.V0 = c.V0 - 0x32;
                m.WriteU16(c.S0 + 0x000A, (ushort)c.V0);
            }
            c.V0 = m.ReadU32(c.V1 + 0x00D8);
            c.V0 = c.V0 & 0x4000;
            if (c.V0 != 0) {
                c.V0 = m.ReadU16(c.S0 + 0x000A);
                c.V0 = c.V0 + 0x32;
                m.WriteU16(c.S0 + 0x000A, (ushort)c.V0);
            }
        }
        c.RA = 0x80113198;
        func_8003246C(c, m);
        // The low 9 bits plus 1500 give a value from 1500 to 2011, stored in both +0x14 and +0x16.
        c.V0 = c.V0 & 0x1FF;
        c.V0 = c.V0 + 0x5DC;
        m.WriteU16(c.S0 + 0x0014, (ushort)c.V0);
        m.WriteU16(c.S0 + 0x0016, (ushort)c.V0);
        c.V0 = 0x800B0000;
        c.S2 = c.V0 - 0x0D18;
        c.V0 = c.S1 << 6;
        c.V1 = m.ReadU16(c.S0 + 0x0008);
        // S1 becomes the address of the slot whose index is in +0x0E; that slot receives all three
        // halfwords.
        c.S1 = c.V0 + c.S2;
        m.WriteU16(c.S1 + 0x0008, (ushort)c.V1);
        c.V0 = m.ReadU16(c.S0 + 0x000A);
        m.WriteU16(c.S1 + 0x000A, (ushort)c.V0);
        c.V0 = m.ReadU16(c.S0 + 0x000C);
        m.WriteU16(c.S1 + 0x000C, (ushort)c.V0);
        c.V0 = (uint)(short)m.ReadU16(c.S0 + 0x0012);
        // The slot indexed by +0x12 receives only +0x08 and +0x0C, not +0x0A.
        c.V1 = m.ReadU16(c.S0 + 0x0008);
        c.V0 = c.V0 << 6;
        c.V0 = c.V0 + c.S2;
        m.WriteU16(c.V0 + 0x0008, (ushort)c.V1);
        c.V0 = (uint)(short)m.ReadU16(c.S0 + 0x0012);
        c.V1 = m.ReadU16(c.S0 + 0x000C);
        c.V0 = c.V0 << 6;
        c.V0 = c.V0 + c.S2;
        m.WriteU16(c.V0 + 0x000C, (ushort)c.V1);
        c.V0 = m.ReadU16(c.S0 + 0x0018);
        c.V0 = c.V0 + 1;
        m.WriteU16(c.S0 + 0x0018, (ushort)c.V0);
        // The counter is compared as a signed 16-bit value. It starts at 0 from func_80112D3C, so
        // the 30th call brings it to 30 and releases this slot and both linked slots through
        // func_80043B50.
        c.V0 = c.V0 << 16;
        c.V0 = (uint)((int)c.V0 >> 16);
        c.V0 = (int)c.V0 < 30 ? 1u : 0u;
        if (c.V0 == 0) {
            c.A0 = c.S0;
            c.RA = 0x8011322C;
            func_80043B50(c, m);
            c.A0 = c.S1;
            c.RA = 0x80113234;
            func_80043B50(c, m);
            c.A0 = (uint)(short)m.ReadU16(c.S0 + 0x0012);
            c.A0 = c.A0 << 6;
            c.A0 = c.A0 + c.S2;
            c.RA = 0x80113248;
            func_80043B50(c, m);
        }
        c.RA = m.ReadU32(c.SP + 28);
        c.S2 = m.ReadU32(c.SP + 24);
        c.S1 = m.ReadU32(c.SP + 20);
        c.S0 = m.ReadU32(c.SP + 16);
        c.SP = c.SP + 32;
    }
    /// <summary>
    /// Update routine for type-3 slots. It matches ptr_801130E8 except that +0x0A also advances by
    /// +0x22 before the flag tests.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_80113260(CpuContext c, IMemory m) {
        CallRing.Enter(0x80113260);
        c.SP = c.SP - 32;
        m.WriteU32(c.SP + 16, c.S0);
        c.S0 = c.A0;
        m.WriteU32(c.SP + 28, c.RA);
        m.WriteU32(c.SP + 24, c.S2);
        m.WriteU32(c.SP + 20, c.S1);
        c.V0 = m.ReadU16(c.S0 + 0x0008);
        c.V1 = m.ReadU16(c.S0 + 0x0020);
        c.A1 = m.ReadU16(c.S0 + 0x000A);
        c.A0 = m.ReadU16(c.S0 + 0x0022);
        c.V0 = c.V0 + c.V1;
        c.A1 = c.A1 + c.A0;
        c.A0 = 0x800B0000;
        c.V1 = m.ReadU8(c.S0 + 0x0034);
        c.A0 = c.A0 - 0x2CD0;
        m.WriteU16(c.S0 + 0x0008, (ushort)c.V0);
        m.WriteU16(c.S0 + 0x000A, (ushort)c.A1);
        c.V1 = c.V1 + 1;
        c.V0 = c.V1 << 3;
        c.V0 = c.V0 - c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.V1;
        c.V1 = c.V0 << 4;
        c.V1 = c.V1 - c.V0;
        c.V1 = c.V1 << 2;
        c.V1 = c.V1 + c.A0;
        c.A0 = m.ReadU32(c.V1 + 0x00D8);
        c.S1 = (uint)(short)m.ReadU16(c.S0 + 0x000E);
        c.V0 = c.A0 & 0xF0;
        if (c.V0 == 0) {
            c.V0 = c.A0 & 0x1000;
        } else {
            c.V0 = c.A0 & 0x1000;
            if (c.V0 == 0) {
                // The 0x1000 test reuses the new +0x0A still held in A1. The stored value equals
                // what ptr_801130E8 gets by reading +0x0A again.
                c.V0 = c.A1 - 0x32;
            } else {
                c.V0 = c.A1 - 0x32;
                m.WriteU16(c.S0 + 0x000A, (ushort)c.V0);
            }
            c.V0 = m.ReadU32(c.V1 + 0x00D8);
            c.V0 = c.V0 & 0x4000;
            if (c.V0 != 0) {
                c.V0 = m.ReadU16(c.S0 + 0x000A);
                c.V0 = c.V0 + 0x32;
                m.WriteU16(c.S0 + 0x000A, (ushort)c.V0);
            }
        }
        // From here the code matches ptr_801130E8: +0x14/+0x16 from func_8003246C, the copies into
        // the linked slots, and the release after 30 calls.
        c.RA = 0x80113314;
        func_8003246C(c, m);
        c.V0 = c.V0 & 0x1FF;
        c.V0 = c.V0 + 0x5DC;
        m.WriteU16(c.S0 + 0x0014, (ushort)c.V0);
        m.WriteU16(c.S0 + 0x0016, (ushort)c.V0);
        c.V0 = 0x800B0000;
        c.S2 = c.V0 - 0x0D18;
        c.V0 = c.S1 << 6;
        c.V1 = m.ReadU16(c.S0 + 0x0008);
        c.S1 = c.V0 + c.S2;
        m.WriteU16(c.S1 + 0x0008, (ushort)c.V1);
        c.V0 = m.ReadU16(c.S0 + 0x000A);
        m.WriteU16(c.S1 + 0x000A, (ushort)c.V0);
        c.V0 = m.ReadU16(c.S0 + 0x000C);
        m.WriteU16(c.S1 + 0x000C, (ushort)c.V0);
        c.V0 = (uint)(short)m.ReadU16(c.S0 + 0x0012);
        c.V1 = m.ReadU16(c.S0 + 0x0008);
        c.V0 = c.V0 << 6;
        c.V0 = c.V0 + c.S2;
        m.WriteU16(c.V0 + 0x0008, (ushort)c.V1);
        c.V0 = (uint)(short)m.ReadU16(c.S0 + 0x0012);
        c.V1 = m.ReadU16(c.S0 + 0x000C);
        c.V0 = c.V0 << 6;
        c.V0 = c.V0 + c.S2;
        m.WriteU16(c.V0 + 0x000C, (ushort)c.V1);
        c.V0 = m.ReadU16(c.S0 + 0x0018);
        c.V0 = c.V0 + 1;
        m.WriteU16(c.S0 + 0x0018, (ushort)c.V0);
        c.V0 = c.V0 << 16;
        c.V0 = (uint)((int)c.V0 >> 16);
        c.V0 = (int)c.V0 < 30 ? 1u : 0u;
        if (c.V0 == 0) {
            c.A0 = c.S0;
            c.RA = 0x801133A8;
            func_80043B50(c, m);
            c.A0 = c.S1;
            c.RA = 0x801133B0;
            func_80043B50(c, m);
            c.A0 = (uint)(short)m.ReadU16(c.S0 + 0x0012);
            c.A0 = c.A0 << 6;
            c.A0 = c.A0 + c.S2;
            c.RA = 0x801133C4;
            func_80043B50(c, m);
        }
        c.RA = m.ReadU32(c.SP + 28);
        c.S2 = m.ReadU32(c.SP + 24);
        c.S1 = m.ReadU32(c.SP + 20);
        c.S0 = m.ReadU32(c.SP + 16);
        c.SP = c.SP + 32;
    }
    /// <summary>
    /// Creates an effect from A0 = index and A1 = type. It builds the record pointer 0x800AD984 +
    /// index*1620 (index 1 gives 0x800ADFD8) and calls func_80112D3C(record, index, type), so V0 is
    /// that call's result.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_801133DC(CpuContext c, IMemory m) {
        CallRing.Enter(0x801133DC);
        c.SP = c.SP - 24;
        c.A3 = c.A0;
        c.A2 = c.A1;
        c.V0 = c.A3 << 3;
        c.V0 = c.V0 - c.A3;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.A3;
        c.V1 = c.V0 << 4;
        c.V1 = c.V1 - c.V0;
        c.V1 = c.V1 << 2;
        c.A0 = 0x800B0000;
        c.A0 = c.A0 - 0x267C;
        c.A0 = c.V1 + c.A0;
        // Only RA needs saving, because the call overwrites it and no S register is used.
        m.WriteU32(c.SP + 16, c.RA);
        c.A1 = c.A3;
        c.RA = 0x8011341C;
        func_80112D3C(c, m);
        c.RA = m.ReadU32(c.SP + 16);
        c.SP = c.SP + 24;
    }
    /// <summary>
    /// Takes an index in A0. Calls func_800675A0(0x6E, 0x39, 0x39, 10) with -1 as the fifth, stack,
    /// argument and stores its V0 as a halfword at 0x800AABB0 + index*2. It then passes
    /// func_80023D28(0x6D, 0)'s result to func_800680D0 with 60, to func_80067F80 with 60 and 60,
    /// and to func_80066E3C.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8011342C(CpuContext c, IMemory m) {
        CallRing.Enter(0x8011342C);
        c.SP = c.SP - 32;
        m.WriteU32(c.SP + 24, c.S0);
        c.S0 = c.A0;
        c.A0 = 0x0000006E;
        c.A1 = 0x00000039;
        c.A2 = c.A1;
        c.V0 = 0xFFFFFFFF;
        c.A3 = 0x0000000A;
        m.WriteU32(c.SP + 28, c.RA);
        m.WriteU32(c.SP + 16, c.V0);
        c.RA = 0x80113458;
        func_800675A0(c, m);
        c.A0 = 0x0000006D;
        c.A1 = 0x00000000;
        c.V1 = 0x800B0000;
        c.V1 = c.V1 - 0x5450;
        // The table holds halfwords, so index 4 writes to 0x800AABB8.
        c.S0 = c.S0 << 1;
        c.S0 = c.S0 + c.V1;
        m.WriteU16(c.S0 + 0x0000, (ushort)c.V0);
        c.RA = 0x80113478;
        func_80023D28(c, m);
        // S0 changes from the table address to func_80023D28's result, which each of the three
        // calls below receives as A0.
        c.S0 = c.V0;
        c.A0 = c.S0;
        c.A1 = 0x0000003C;
        c.RA = 0x80113488;
        func_800680D0(c, m);
        c.A0 = c.S0;
        c.A1 = 0x0000003C;
        c.A2 = c.A1;
        c.RA = 0x80113498;
        func_80067F80(c, m);
        c.A0 = c.S0;
        c.RA = 0x801134A0;
        func_80066E3C(c, m);
        c.RA = m.ReadU32(c.SP + 28);
        c.S0 = m.ReadU32(c.SP + 24);
        c.SP = c.SP + 32;
    }
}
