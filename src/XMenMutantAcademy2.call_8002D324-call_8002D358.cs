/*
 * Two routines fill sixteen 16-bit fields at 0x800D6F08 (0x800D0000 + 28424) in emulated memory
 * through IMemory, using CpuContext registers as scratch. Each writes the first eight halfwords
 * with its own constants. It then reads a signed halfword at 0x800AE3DE and uses it to index a
 * table of 32-bit target values at 0x80095F6C. The fetched value picks, through a switch, the
 * constants for the second eight halfwords. An index outside 0..34 selects the 0x8002DA80 case,
 * and a fetched value no case matches goes to Dispatcher.Call instead. The two routines share the
 * selection code and differ only in the first group.
 */
using System;
using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Memory;

namespace Recompiled
{
    public static partial class XMenMutantAcademy2
    {
        /// <summary>
        /// Writes the first group as -4, 0, 0, 4, -4, 0, 3, 500 at offsets 0 to 14, then fills
        /// offsets 16 to 30 from the table-selected case.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void call_8002D324(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x8002D324);
            c.V0=0x800D0000u;
            // 0xFFFFFFFC truncates to 0xFFFC, so offsets 0 and 8 both hold -4 as a signed
            // halfword; A0 keeps this value on exit except on the 0x8002D748 path.
            c.A0=System.UInt32.MaxValue-3;
            
            // This store folds the 28424 offset into its own address because V0 still holds
            // 0x800D0000. Every later store relies on V0 having been advanced to 0x800D6F08.
            m.WriteU16(c.V0 + 28424 +   0, (ushort)(c.A0 >> 0));
            c.V0=c.V0 + 28424;
            c.V1=0x4;
            m.WriteU16(c.V0 + 6, (ushort)(c.V1 >> 0));
            c.V1=0x3;
            m.WriteU16(c.V0 + 12, (ushort)(c.V1 >> 0));
            // 500 is loaded before the zero stores and only written at offset 14, after them.
            c.V1=0x1f4;
            m.WriteU16(c.V0 + 2, (ushort)(0 >> 0));
            m.WriteU16(c.V0 + 4, (ushort)(0 >> 0));
            m.WriteU16(c.V0 + 8, (ushort)(c.A0 >> 0));
            m.WriteU16(c.V0 + 10, (ushort)(0 >> 0));
            m.WriteU16(c.V0 + 14, (ushort)(c.V1 >> 0));
            c.V0=0x800B0000u;
            // 0x800B0000 - 7202 = 0x800AE3DE. The halfword is sign-extended, so a stored 0xFFFF
            // becomes 0xFFFFFFFF rather than 65535.
            c.V1=(uint)(int)(short)(m.ReadU16(c.V0 - 7202u));
            // The comparison is unsigned on the sign-extended value, so only 0..34 pass. Any
            // negative halfword, such as -1 giving 0xFFFFFFFF, fails just as 35 or more does.
            c.V0=(uint)((c.V1 < 0x23)?1:0);
            // This target stands when the index fails the range check, so out-of-range input takes
            // the 0x8002DA80 case and never touches the table.
            uint target=0x8002DA80u;
            if (c.V0==0)
            {
                c.V0=0x80090000u;
            }
            else
            {
                c.V0=0x80090000u;
                c.V0=c.V0 + 24428;
                // Each table entry is four bytes, so index 5 becomes 20 and the read comes from
                // 0x80095F6C + 20 = 0x80095F80.
                c.V1=(uint)(c.V1 << 2);
                c.V1=c.V1 + c.V0;
                c.V0=m.ReadU32(c.V1 + 0);
                // V0 and target both hold the fetched word here, which lets the default case hand
                // V0 to Dispatcher.Call.
                target=c.V0;
            }
            // Every case first resets V0 to 0x800D6F08, because V0 may hold a table word at this
            // point. The trailing stores after the switch depend on that reset.
            switch (target)
            {
                // Writes -4 at 16, -5 at 24, 3 at 28, and zero at 18, 20 and 22; offsets 26 and 30
                // come after the switch.
                case 0x8002D6C8:
                    c.V0=0x800D0000u;
                    c.V0=c.V0 + 28424;
                    c.V1=System.UInt32.MaxValue-3;
                    m.WriteU16(c.V0 + 16, (ushort)(c.V1 >> 0));
                    c.V1=System.UInt32.MaxValue-4;
                    m.WriteU16(c.V0 + 24, (ushort)(c.V1 >> 0));
                    c.V1=0x3;
                    m.WriteU16(c.V0 + 28, (ushort)(c.V1 >> 0));
                    c.V1=0x1f4;
                    m.WriteU16(c.V0 + 18, (ushort)(0 >> 0));
                    m.WriteU16(c.V0 + 20, (ushort)(0 >> 0));
                    m.WriteU16(c.V0 + 22, (ushort)(0 >> 0));
                    break;
                // Writes 1 at 22, -7 at 24, 3 at 28, and zero at 16, 18 and 20.
                case 0x8002D6E0:
                    c.V0=0x800D0000u;
                    c.V0=c.V0 + 28424;
                    c.V1=0x1;
                    m.WriteU16(c.V0 + 22, (ushort)(c.V1 >> 0));
                    c.V1=System.UInt32.MaxValue-6;
                    m.WriteU16(c.V0 + 24, (ushort)(c.V1 >> 0));
                    c.V1=0x3;
                    m.WriteU16(c.V0 + 28, (ushort)(c.V1 >> 0));
                    c.V1=0x1f4;
                    m.WriteU16(c.V0 + 16, (ushort)(0 >> 0));
                    m.WriteU16(c.V0 + 18, (ushort)(0 >> 0));
                    m.WriteU16(c.V0 + 20, (ushort)(0 >> 0));
                    break;
                // Writes 2 at 22, 8 at 24, 3 at 28, and zero at 16, 18 and 20.
                case 0x8002D714:
                    c.V0=0x800D0000u;
                    c.V0=c.V0 + 28424;
                    c.V1=0x2;
                    m.WriteU16(c.V0 + 22, (ushort)(c.V1 >> 0));
                    c.V1=0x8;
                    m.WriteU16(c.V0 + 24, (ushort)(c.V1 >> 0));
                    c.V1=0x3;
                    m.WriteU16(c.V0 + 28, (ushort)(c.V1 >> 0));
                    c.V1=0x1f4;
                    m.WriteU16(c.V0 + 16, (ushort)(0 >> 0));
                    m.WriteU16(c.V0 + 18, (ushort)(0 >> 0));
                    m.WriteU16(c.V0 + 20, (ushort)(0 >> 0));
                    break;
                // This case writes the whole second group itself, 0, 0, 1, 3, -9, 0, 3, 500, and
                // returns early. A0 is overwritten with 3 here, so it no longer holds the -4 used
                // for the first group.
                case 0x8002D748:
                    c.V0=0x800D0000u;
                    c.V0=c.V0 + 28424;
                    c.V1=0x1;
                    c.A0=0x3;
                    m.WriteU16(c.V0 + 20, (ushort)(c.V1 >> 0));
                    c.V1=System.UInt32.MaxValue-8;
                    m.WriteU16(c.V0 + 24, (ushort)(c.V1 >> 0));
                    c.V1=0x1f4;
                    m.WriteU16(c.V0 + 16, (ushort)(0 >> 0));
                    m.WriteU16(c.V0 + 18, (ushort)(0 >> 0));
                    m.WriteU16(c.V0 + 22, (ushort)(c.A0 >> 0));
                    m.WriteU16(c.V0 + 26, (ushort)(0 >> 0));
                    m.WriteU16(c.V0 + 28, (ushort)(c.A0 >> 0));
                    m.WriteU16(c.V0 + 30, (ushort)(c.V1 >> 0));
                    return;
                // The same register value 4 goes to both offset 22 and offset 24.
                case 0x8002D784:
                    c.V0=0x800D0000u;
                    c.V0=c.V0 + 28424;
                    c.V1=0x4;
                    m.WriteU16(c.V0 + 22, (ushort)(c.V1 >> 0));
                    m.WriteU16(c.V0 + 24, (ushort)(c.V1 >> 0));
                    c.V1=0x3;
                    m.WriteU16(c.V0 + 28, (ushort)(c.V1 >> 0));
                    c.V1=0x1f4;
                    m.WriteU16(c.V0 + 16, (ushort)(0 >> 0));
                    m.WriteU16(c.V0 + 18, (ushort)(0 >> 0));
                    m.WriteU16(c.V0 + 20, (ushort)(0 >> 0));
                    break;
                // Writes 1 at 20, 5 at 22, 3 at 28, and zero at 16, 18 and 24.
                case 0x8002D7B4:
                    c.V0=0x800D0000u;
                    c.V0=c.V0 + 28424;
                    c.V1=0x1;
                    m.WriteU16(c.V0 + 20, (ushort)(c.V1 >> 0));
                    c.V1=0x5;
                    m.WriteU16(c.V0 + 22, (ushort)(c.V1 >> 0));
                    c.V1=0x3;
                    m.WriteU16(c.V0 + 28, (ushort)(c.V1 >> 0));
                    c.V1=0x1f4;
                    m.WriteU16(c.V0 + 16, (ushort)(0 >> 0));
                    m.WriteU16(c.V0 + 18, (ushort)(0 >> 0));
                    m.WriteU16(c.V0 + 24, (ushort)(0 >> 0));
                    break;
                // Writes 1 at 20, 6 at 22, -7 at 24 and 3 at 28, with zero only at 16 and 18.
                case 0x8002D7E8:
                    c.V0=0x800D0000u;
                    c.V0=c.V0 + 28424;
                    c.V1=0x1;
                    m.WriteU16(c.V0 + 20, (ushort)(c.V1 >> 0));
                    c.V1=0x6;
                    m.WriteU16(c.V0 + 22, (ushort)(c.V1 >> 0));
                    c.V1=System.UInt32.MaxValue-6;
                    m.WriteU16(c.V0 + 24, (ushort)(c.V1 >> 0));
                    c.V1=0x3;
                    m.WriteU16(c.V0 + 28, (ushort)(c.V1 >> 0));
                    c.V1=0x1f4;
                    m.WriteU16(c.V0 + 16, (ushort)(0 >> 0));
                    m.WriteU16(c.V0 + 18, (ushort)(0 >> 0));
                    break;
                // Writes 1 at 20, 7 at 22, 3 at 28, and zero at 16, 18 and 24.
                case 0x8002D820:
                    c.V0=0x800D0000u;
                    c.V0=c.V0 + 28424;
                    c.V1=0x1;
                    m.WriteU16(c.V0 + 20, (ushort)(c.V1 >> 0));
                    c.V1=0x7;
                    m.WriteU16(c.V0 + 22, (ushort)(c.V1 >> 0));
                    c.V1=0x3;
                    m.WriteU16(c.V0 + 28, (ushort)(c.V1 >> 0));
                    c.V1=0x1f4;
                    m.WriteU16(c.V0 + 16, (ushort)(0 >> 0));
                    m.WriteU16(c.V0 + 18, (ushort)(0 >> 0));
                    m.WriteU16(c.V0 + 24, (ushort)(0 >> 0));
                    break;
                // Writes 1 at 20, 8 at 22, 3 at 28, and zero at 16, 18 and 24.
                case 0x8002D854:
                    c.V0=0x800D0000u;
                    c.V0=c.V0 + 28424;
                    c.V1=0x1;
                    m.WriteU16(c.V0 + 20, (ushort)(c.V1 >> 0));
                    c.V1=0x8;
                    m.WriteU16(c.V0 + 22, (ushort)(c.V1 >> 0));
                    c.V1=0x3;
                    m.WriteU16(c.V0 + 28, (ushort)(c.V1 >> 0));
                    c.V1=0x1f4;
                    m.WriteU16(c.V0 + 16, (ushort)(0 >> 0));
                    m.WriteU16(c.V0 + 18, (ushort)(0 >> 0));
                    m.WriteU16(c.V0 + 24, (ushort)(0 >> 0));
                    break;
                // Nine distinct table values share one body: 1 at 20, 9 at 22, -4 at 24, 3 at 28,
                // and zero at 16 and 18.
                case 0x8002D888:
                case 0x8002D8C0:
                case 0x8002D8F8:
                case 0x8002D930:
                case 0x8002D968:
                case 0x8002D9A0:
                case 0x8002D9D8:
                case 0x8002DA10:
                case 0x8002DA48:
                    c.V0=0x800D0000u;
                    c.V0=c.V0 + 28424;
                    c.V1=0x1;
                    m.WriteU16(c.V0 + 20, (ushort)(c.V1 >> 0));
                    c.V1=0x9;
                    m.WriteU16(c.V0 + 22, (ushort)(c.V1 >> 0));
                    c.V1=System.UInt32.MaxValue-3;
                    m.WriteU16(c.V0 + 24, (ushort)(c.V1 >> 0));
                    c.V1=0x3;
                    m.WriteU16(c.V0 + 28, (ushort)(c.V1 >> 0));
                    c.V1=0x1f4;
                    m.WriteU16(c.V0 + 16, (ushort)(0 >> 0));
                    m.WriteU16(c.V0 + 18, (ushort)(0 >> 0));
                    break;
                // Reached both for this table value and for any index outside 0..34. Writes -4 at
                // 16, -8 at 24, 3 at 28, and zero at 18, 20 and 22.
                case 0x8002DA80:
                    c.V0=0x800D0000u;
                    c.V0=c.V0 + 28424;
                    c.V1=System.UInt32.MaxValue-3;
                    m.WriteU16(c.V0 + 16, (ushort)(c.V1 >> 0));
                    c.V1=System.UInt32.MaxValue-7;
                    m.WriteU16(c.V0 + 24, (ushort)(c.V1 >> 0));
                    c.V1=0x3;
                    m.WriteU16(c.V0 + 28, (ushort)(c.V1 >> 0));
                    c.V1=0x1f4;
                    m.WriteU16(c.V0 + 18, (ushort)(0 >> 0));
                    m.WriteU16(c.V0 + 20, (ushort)(0 >> 0));
                    m.WriteU16(c.V0 + 22, (ushort)(0 >> 0));
                    break;
                // A table word that matches no case goes to Dispatcher.Call with that word in V0.
                // The method then returns without writing offsets 26 and 30, so they keep whatever
                // they held before.
                default:
                    Dispatcher.Call(c, m, c.V0);
                    return;
            }
            // Shared tail for every break case. V1 is 500 on all of them, so each group ends with
            // 3 at 28 and 500 at 30, matching the first group's 3 and 500 at 12 and 14. On exit V0
            // = 0x800D6F08 and V1 = 500.
            m.WriteU16(c.V0 + 26, (ushort)(0 >> 0));
            m.WriteU16(c.V0 + 30, (ushort)(c.V1 >> 0));
        }

        /// <summary>
        /// Same selection and second-group writes as call_8002D324. The first group here is -4, 0,
        /// 1, 5, -1, 0, 3, 500 at offsets 0 to 14, and A0 is left unchanged except on the
        /// 0x8002D748 path.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void call_8002D358(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x8002D358);
            c.V0=0x800D0000u;
            // Unlike call_8002D324, the -4 is held in V1, and V1 is reused for the following
            // constants.
            c.V1=System.UInt32.MaxValue-3;
            
            m.WriteU16(c.V0 + 28424 +   0, (ushort)(c.V1 >> 0));
            c.V0=c.V0 + 28424;
            c.V1=0x1;
            m.WriteU16(c.V0 + 4, (ushort)(c.V1 >> 0));
            c.V1=0x5;
            m.WriteU16(c.V0 + 6, (ushort)(c.V1 >> 0));
            // UInt32.MaxValue truncates to 0xFFFF, stored at offset 8 as -1.
            c.V1=System.UInt32.MaxValue;
            m.WriteU16(c.V0 + 8, (ushort)(c.V1 >> 0));
            c.V1=0x3;
            m.WriteU16(c.V0 + 12, (ushort)(c.V1 >> 0));
            // As in call_8002D324, 500 waits in V1 while the zeros at offsets 2 and 10 are stored.
            c.V1=0x1f4;
            m.WriteU16(c.V0 + 2, (ushort)(0 >> 0));
            m.WriteU16(c.V0 + 10, (ushort)(0 >> 0));
            m.WriteU16(c.V0 + 14, (ushort)(c.V1 >> 0));
            c.V0=0x800B0000u;
            // Same flag address, 0x800AE3DE, with sign extension, as in call_8002D324.
            c.V1=(uint)(int)(short)(m.ReadU16(c.V0 - 7202u));
            // The unsigned test admits indices 0..34; negative or larger values keep the
            // 0x8002DA80 default.
            c.V0=(uint)((c.V1 < 0x23)?1:0);
            uint target=0x8002DA80u;
            if (c.V0==0)
            {
                c.V0=0x80090000u;
            }
            else
            {
                c.V0=0x80090000u;
                c.V0=c.V0 + 24428;
                // Example: index 0 reads 0x80095F6C, and index 34 reads 0x80095F6C + 136 =
                // 0x80095FF4, the last entry this check allows.
                c.V1=(uint)(c.V1 << 2);
                c.V1=c.V1 + c.V0;
                c.V0=m.ReadU32(c.V1 + 0);
                target=c.V0;
            }
            // The cases match call_8002D324 value for value, so a change to one set of constants
            // must be mirrored in the other method to keep them equal.
            switch (target)
            {
                case 0x8002D6C8:
                    c.V0=0x800D0000u;
                    c.V0=c.V0 + 28424;
                    c.V1=System.UInt32.MaxValue-3;
                    m.WriteU16(c.V0 + 16, (ushort)(c.V1 >> 0));
                    c.V1=System.UInt32.MaxValue-4;
                    m.WriteU16(c.V0 + 24, (ushort)(c.V1 >> 0));
                    c.V1=0x3;
                    m.WriteU16(c.V0 + 28, (ushort)(c.V1 >> 0));
                    c.V1=0x1f4;
                    m.WriteU16(c.V0 + 18, (ushort)(0 >> 0));
                    m.WriteU16(c.V0 + 20, (ushort)(0 >> 0));
                    m.WriteU16(c.V0 + 22, (ushort)(0 >> 0));
                    break;
                case 0x8002D6E0:
                    c.V0=0x800D0000u;
                    c.V0=c.V0 + 28424;
                    c.V1=0x1;
                    m.WriteU16(c.V0 + 22, (ushort)(c.V1 >> 0));
                    c.V1=System.UInt32.MaxValue-6;
                    m.WriteU16(c.V0 + 24, (ushort)(c.V1 >> 0));
                    c.V1=0x3;
                    m.WriteU16(c.V0 + 28, (ushort)(c.V1 >> 0));
                    c.V1=0x1f4;
                    m.WriteU16(c.V0 + 16, (ushort)(0 >> 0));
                    m.WriteU16(c.V0 + 18, (ushort)(0 >> 0));
                    m.WriteU16(c.V0 + 20, (ushort)(0 >> 0));
                    break;
                case 0x8002D714:
                    c.V0=0x800D0000u;
                    c.V0=c.V0 + 28424;
                    c.V1=0x2;
                    m.WriteU16(c.V0 + 22, (ushort)(c.V1 >> 0));
                    c.V1=0x8;
                    m.WriteU16(c.V0 + 24, (ushort)(c.V1 >> 0));
                    c.V1=0x3;
                    m.WriteU16(c.V0 + 28, (ushort)(c.V1 >> 0));
                    c.V1=0x1f4;
                    m.WriteU16(c.V0 + 16, (ushort)(0 >> 0));
                    m.WriteU16(c.V0 + 18, (ushort)(0 >> 0));
                    m.WriteU16(c.V0 + 20, (ushort)(0 >> 0));
                    break;
                // Early-return case, identical to its counterpart above; it writes offsets 26 and
                // 30 itself.
                case 0x8002D748:
                    c.V0=0x800D0000u;
                    c.V0=c.V0 + 28424;
                    c.V1=0x1;
                    c.A0=0x3;
                    m.WriteU16(c.V0 + 20, (ushort)(c.V1 >> 0));
                    c.V1=System.UInt32.MaxValue-8;
                    m.WriteU16(c.V0 + 24, (ushort)(c.V1 >> 0));
                    c.V1=0x1f4;
                    m.WriteU16(c.V0 + 16, (ushort)(0 >> 0));
                    m.WriteU16(c.V0 + 18, (ushort)(0 >> 0));
                    m.WriteU16(c.V0 + 22, (ushort)(c.A0 >> 0));
                    m.WriteU16(c.V0 + 26, (ushort)(0 >> 0));
                    m.WriteU16(c.V0 + 28, (ushort)(c.A0 >> 0));
                    m.WriteU16(c.V0 + 30, (ushort)(c.V1 >> 0));
                    return;
                case 0x8002D784:
                    c.V0=0x800D0000u;
                    c.V0=c.V0 + 28424;
                    c.V1=0x4;
                    m.WriteU16(c.V0 + 22, (ushort)(c.V1 >> 0));
                    m.WriteU16(c.V0 + 24, (ushort)(c.V1 >> 0));
                    c.V1=0x3;
                    m.WriteU16(c.V0 + 28, (ushort)(c.V1 >> 0));
                    c.V1=0x1f4;
                    m.WriteU16(c.V0 + 16, (ushort)(0 >> 0));
                    m.WriteU16(c.V0 + 18, (ushort)(0 >> 0));
                    m.WriteU16(c.V0 + 20, (ushort)(0 >> 0));
                    break;
                case 0x8002D7B4:
                    c.V0=0x800D0000u;
                    c.V0=c.V0 + 28424;
                    c.V1=0x1;
                    m.WriteU16(c.V0 + 20, (ushort)(c.V1 >> 0));
                    c.V1=0x5;
                    m.WriteU16(c.V0 + 22, (ushort)(c.V1 >> 0));
                    c.V1=0x3;
                    m.WriteU16(c.V0 + 28, (ushort)(c.V1 >> 0));
                    c.V1=0x1f4;
                    m.WriteU16(c.V0 + 16, (ushort)(0 >> 0));
                    m.WriteU16(c.V0 + 18, (ushort)(0 >> 0));
                    m.WriteU16(c.V0 + 24, (ushort)(0 >> 0));
                    break;
                case 0x8002D7E8:
                    c.V0=0x800D0000u;
                    c.V0=c.V0 + 28424;
                    c.V1=0x1;
                    m.WriteU16(c.V0 + 20, (ushort)(c.V1 >> 0));
                    c.V1=0x6;
                    m.WriteU16(c.V0 + 22, (ushort)(c.V1 >> 0));
                    c.V1=System.UInt32.MaxValue-6;
                    m.WriteU16(c.V0 + 24, (ushort)(c.V1 >> 0));
                    c.V1=0x3;
                    m.WriteU16(c.V0 + 28, (ushort)(c.V1 >> 0));
                    c.V1=0x1f4;
                    m.WriteU16(c.V0 + 16, (ushort)(0 >> 0));
                    m.WriteU16(c.V0 + 18, (ushort)(0 >> 0));
                    break;
                case 0x8002D820:
                    c.V0=0x800D0000u;
                    c.V0=c.V0 + 28424;
                    c.V1=0x1;
                    m.WriteU16(c.V0 + 20, (ushort)(c.V1 >> 0));
                    c.V1=0x7;
                    m.WriteU16(c.V0 + 22, (ushort)(c.V1 >> 0));
                    c.V1=0x3;
                    m.WriteU16(c.V0 + 28, (ushort)(c.V1 >> 0));
                    c.V1=0x1f4;
                    m.WriteU16(c.V0 + 16, (ushort)(0 >> 0));
                    m.WriteU16(c.V0 + 18, (ushort)(0 >> 0));
                    m.WriteU16(c.V0 + 24, (ushort)(0 >> 0));
                    break;
                case 0x8002D854:
                    c.V0=0x800D0000u;
                    c.V0=c.V0 + 28424;
                    c.V1=0x1;
                    m.WriteU16(c.V0 + 20, (ushort)(c.V1 >> 0));
                    c.V1=0x8;
                    m.WriteU16(c.V0 + 22, (ushort)(c.V1 >> 0));
                    c.V1=0x3;
                    m.WriteU16(c.V0 + 28, (ushort)(c.V1 >> 0));
                    c.V1=0x1f4;
                    m.WriteU16(c.V0 + 16, (ushort)(0 >> 0));
                    m.WriteU16(c.V0 + 18, (ushort)(0 >> 0));
                    m.WriteU16(c.V0 + 24, (ushort)(0 >> 0));
                    break;
                // The same nine target values share this body, writing 1, 9 and -4 at 20, 22 and
                // 24.
                case 0x8002D888:
                case 0x8002D8C0:
                case 0x8002D8F8:
                case 0x8002D930:
                case 0x8002D968:
                case 0x8002D9A0:
                case 0x8002D9D8:
                case 0x8002DA10:
                case 0x8002DA48:
                    c.V0=0x800D0000u;
                    c.V0=c.V0 + 28424;
                    c.V1=0x1;
                    m.WriteU16(c.V0 + 20, (ushort)(c.V1 >> 0));
                    c.V1=0x9;
                    m.WriteU16(c.V0 + 22, (ushort)(c.V1 >> 0));
                    c.V1=System.UInt32.MaxValue-3;
                    m.WriteU16(c.V0 + 24, (ushort)(c.V1 >> 0));
                    c.V1=0x3;
                    m.WriteU16(c.V0 + 28, (ushort)(c.V1 >> 0));
                    c.V1=0x1f4;
                    m.WriteU16(c.V0 + 16, (ushort)(0 >> 0));
                    m.WriteU16(c.V0 + 18, (ushort)(0 >> 0));
                    break;
                // This body also serves an out-of-range index.
                case 0x8002DA80:
                    c.V0=0x800D0000u;
                    c.V0=c.V0 + 28424;
                    c.V1=System.UInt32.MaxValue-3;
                    m.WriteU16(c.V0 + 16, (ushort)(c.V1 >> 0));
                    c.V1=System.UInt32.MaxValue-7;
                    m.WriteU16(c.V0 + 24, (ushort)(c.V1 >> 0));
                    c.V1=0x3;
                    m.WriteU16(c.V0 + 28, (ushort)(c.V1 >> 0));
                    c.V1=0x1f4;
                    m.WriteU16(c.V0 + 18, (ushort)(0 >> 0));
                    m.WriteU16(c.V0 + 20, (ushort)(0 >> 0));
                    m.WriteU16(c.V0 + 22, (ushort)(0 >> 0));
                    break;
                // An unmatched table word is passed on to Dispatcher.Call, and the trailing stores
                // are skipped.
                default:
                    Dispatcher.Call(c, m, c.V0);
                    return;
            }
            // Finishes the second group with zero at 26 and 500 at 30, using the V0 reset in each
            // case.
            m.WriteU16(c.V0 + 26, (ushort)(0 >> 0));
            m.WriteU16(c.V0 + 30, (ushort)(c.V1 >> 0));
        }
    }
}
