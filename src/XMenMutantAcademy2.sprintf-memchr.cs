/*
 * Formats text into a caller's buffer the way C sprintf does, working on emulated MIPS registers
 * in CpuContext and emulated memory in IMemory. sprintf walks the format string one byte at a time
 * and copies plain bytes. For each %, it parses flags, width, precision and size modifiers into
 * stack-frame slots, then converts the next argument into a text run, then pads that run and
 * copies it into the output. memchr is called by the string conversion to bound a string by a
 * precision. Argument registers are spilled so every variadic argument is read from one contiguous
 * stack area.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Diagnostics;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{

/// <summary>
/// Takes the destination pointer in A0 and the format pointer in A1, with arguments in A2, A3 and
/// the caller's stack; returns in V0 the bytes written, not counting the terminating zero. Frame
/// slots: SP+0x210 flag word (0x01 left-justify, 0x02 plus, 0x04 alternate, 0x08 zero-pad, 0x10
/// precision given, 0x20/0x40/0x80 size modifiers), SP+0x211 a sign byte, SP+0x214 width, SP+0x218
/// precision, SP+0x220 next-argument pointer, SP+0x24C format pointer. S2 is the output index and
/// S3 the destination.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
public static void sprintf(CpuContext c, IMemory m)
{ CallRing.Enter(0x80081634u);
// Spilling A1–A3 into the caller's argument slots places the format pointer and the first two
// arguments next to any stack-passed arguments, so one pointer can step through all arguments in
// order.
m.WriteU32((c.SP + 0x00000004u), c.A1);
m.WriteU32((c.SP + 0x00000008u), c.A2);
m.WriteU32((c.SP + 0x0000000Cu), c.A3);
c.SP = (c.SP - 0x00000248u);
m.WriteU32((c.SP + 0x00000234u), c.S3);
c.S3 = c.A0;
// SP+0x250 is the caller's slot for A2, the first argument after the format; it is kept at
// SP+0x220 and advanced by 4 for each argument consumed.
c.V0 = (c.SP + 0x00000250u);
m.WriteU32((c.SP + 0x00000244u), c.RA);
m.WriteU32((c.SP + 0x00000240u), c.S6);
m.WriteU32((c.SP + 0x0000023Cu), c.S5);
m.WriteU32((c.SP + 0x00000238u), c.S4);
m.WriteU32((c.SP + 0x00000230u), c.S2);
m.WriteU32((c.SP + 0x0000022Cu), c.S1);
m.WriteU32((c.SP + 0x00000228u), c.S0);
// From here on this slot points at the format byte most recently loaded into A1.
m.WriteU32((c.SP + 0x0000024Cu), c.A1);
m.WriteU32((c.SP + 0x00000220u), c.V0);
// Bytes are sign-extended; an empty format skips the loop, writes only the terminator and returns
// 0.
c.A1 = (uint)((sbyte)m.ReadU8(c.A1));
if (c.A1 == 0u)
{
c.S2 = 0u;
}
else
{
c.S2 = 0u;
// S5, S6 and S4 hold '-', '+' and ' ' for the whole call; S4 is also the padding byte.
c.S5 = 0x0000002Du;
c.S6 = 0x0000002Bu;
c.S4 = 0x00000020u;
c.V0 = 0x00000025u;
while (true)
{
// Any byte other than '%' is copied unchanged at the write after this block.
if (c.A1 != c.V0)
{ 
c.V0 = (c.S3 + c.S2);
}
else
{ 
c.V0 = (c.S3 + c.S2);
// Flags, width and precision are reset from a 12-byte template before each conversion, so nothing
// carries over from the previous one.
c.A1 = 0x800A0000u;
c.A1 = (c.A1 + 0x2864u);
c.V0 = m.ReadU32(c.A1 + 0x00000000u);
c.V1 = m.ReadU32(c.A1 + 0x00000004u);
c.A0 = m.ReadU32(c.A1 + 0x00000008u);
m.WriteU32((c.SP + 0x00000210u), c.V0);
m.WriteU32((c.SP + 0x00000214u), c.V1);
m.WriteU32((c.SP + 0x00000218u), c.A0);
c.A0 = 0x00000023u;
c.V1 = 0x00000030u;
// Consumes '-', '+', ' ', '#' and '0' in any order and number; the first other byte leaves the
// loop in A1.
while (true)
{
c.A2 = m.ReadU32((c.SP + 0x0000024Cu));
c.V0 = (c.A2 + 0x00000001u);
m.WriteU32((c.SP + 0x0000024Cu), c.V0);
c.A1 = (uint)((sbyte)m.ReadU8((c.A2 + 0x00000001u)));
if (c.A1 == c.S5)
{
c.V0 = m.ReadU32((c.SP + 0x00000210u));
c.V0 = (c.V0 | 0x00000001u);
m.WriteU32((c.SP + 0x00000210u), c.V0);
}
else if (c.A1 == c.S6)
{
c.V0 = m.ReadU32((c.SP + 0x00000210u));
c.V0 = (c.V0 | 0x00000002u);
m.WriteU32((c.SP + 0x00000210u), c.V0);
}
else if (c.A1 == c.S4)
{
// The space flag stores ' ' as the sign byte; a signed conversion replaces it with '-' for
// negatives or '+' under the plus flag.
m.WriteU8((c.SP + 0x00000211u), (byte)(c.A1));
}
else if (c.A1 == c.A0)
{
c.V0 = m.ReadU32((c.SP + 0x00000210u));
c.V0 = (c.V0 | 0x00000004u);
m.WriteU32((c.SP + 0x00000210u), c.V0);
}
else
{
if (c.A1 != c.V1)
{
c.V0 = 0x0000002Au;
break;
}
c.V0 = 0x0000002Au;
c.V0 = m.ReadU32((c.SP + 0x00000210u));
c.V0 = (c.V0 | 0x00000008u);
m.WriteU32((c.SP + 0x00000210u), c.V0);
}
}
// Width: '*' takes the next argument, otherwise decimal digits are accumulated starting at l1.
if (c.A1 != c.V0)
{
c.V0 = (c.A1 - 0x00000030u);
goto l1;
}
c.V0 = (c.A1 - 0x00000030u);
c.V0 = m.ReadU32((c.SP + 0x00000220u));
c.A0 = m.ReadU32(c.V0 + 0x00000000u);
c.V0 = (c.V0 + 0x00000004u);
m.WriteU32((c.SP + 0x00000220u), c.V0);
// A negative '*' width becomes its magnitude with left-justify set, e.g. -6 gives width 6 and bit
// 0x01.
if ((int)(c.A0) >= 0)
{
m.WriteU32((c.SP + 0x00000214u), c.A0);
}
else
{
m.WriteU32((c.SP + 0x00000214u), c.A0);
c.V1 = m.ReadU32((c.SP + 0x00000210u));
c.V0 = (uint)(0 - c.A0);
m.WriteU32((c.SP + 0x00000214u), c.V0);
c.V1 = (c.V1 | 0x00000001u);
m.WriteU32((c.SP + 0x00000210u), c.V1);
}
// A2 still points at the byte before '*', so A2+2 is the byte after it.
c.V0 = (c.A2 + 0x00000002u);
m.WriteU32((c.SP + 0x0000024Cu), c.V0);
c.A1 = (uint)((sbyte)m.ReadU8((c.A2 + 0x00000002u)));
c.V0 = 0x0000002Eu;
goto l2;

l0:
c.V1 = m.ReadU32((c.SP + 0x00000214u));
// width = width*10 + (c - '0'), computed as ((w<<2)+w)<<1; for "12" the width goes 0, 1, 12.
c.V0 = (c.V1 << 2);
c.V0 = (c.V0 + c.V1);
c.V0 = (c.V0 << 1);
c.V0 = (c.V0 - 0x00000030u);
c.V0 = (c.V0 + c.A1);
m.WriteU32((c.SP + 0x00000214u), c.V0);
c.V1 = m.ReadU32((c.SP + 0x0000024Cu));
c.V0 = (c.V1 + 0x00000001u);
m.WriteU32((c.SP + 0x0000024Cu), c.V0);
c.A1 = (uint)((sbyte)m.ReadU8((c.V1 + 0x00000001u)));
c.V0 = (c.A1 - 0x00000030u);

l1:
c.V0 = (uint)((c.V0 < 0x0000000Au ? 1u : 0u));
if (c.V0 != 0u)
{
c.V0 = 0x0000002Eu;
goto l0;
}
c.V0 = 0x0000002Eu;

l2:
if (c.A1 == c.V0)
{
c.A0 = m.ReadU32((c.SP + 0x0000024Cu));
c.V0 = (c.A0 + 0x00000001u);
m.WriteU32((c.SP + 0x0000024Cu), c.V0);
c.A1 = (uint)((sbyte)m.ReadU8((c.A0 + 0x00000001u)));
c.V0 = 0x0000002Au;
if (c.A1 != c.V0)
{
c.V0 = (c.A1 - 0x00000030u);
goto l4;
}
c.V0 = (c.A1 - 0x00000030u);
c.V0 = m.ReadU32((c.SP + 0x00000220u));
c.V1 = m.ReadU32(c.V0 + 0x00000000u);
c.V0 = (c.V0 + 0x00000004u);
m.WriteU32((c.SP + 0x00000220u), c.V0);
c.V0 = (c.A0 + 0x00000002u);
m.WriteU32((c.SP + 0x00000218u), c.V1);
m.WriteU32((c.SP + 0x0000024Cu), c.V0);
c.A1 = (uint)((sbyte)m.ReadU8((c.A0 + 0x00000002u)));
goto l5;

l3:
c.V1 = m.ReadU32((c.SP + 0x00000218u));
c.V0 = (c.V1 << 2);
c.V0 = (c.V0 + c.V1);
c.V0 = (c.V0 << 1);
c.V0 = (c.V0 - 0x00000030u);
c.V0 = (c.V0 + c.A1);
m.WriteU32((c.SP + 0x00000218u), c.V0);
c.V1 = m.ReadU32((c.SP + 0x0000024Cu));
c.V0 = (c.V1 + 0x00000001u);
m.WriteU32((c.SP + 0x0000024Cu), c.V0);
c.A1 = (uint)((sbyte)m.ReadU8((c.V1 + 0x00000001u)));
c.V0 = (c.A1 - 0x00000030u);

l4:
c.V0 = (uint)((c.V0 < 0x0000000Au ? 1u : 0u));
if (c.V0 != 0u) { goto l3; }

l5:
c.V0 = m.ReadU32((c.SP + 0x00000218u));
// Only a non-negative precision marks it as given, so a negative '*' precision acts as if none
// were written.
if ((int)(c.V0) >= 0)
{
c.V0 = m.ReadU32((c.SP + 0x00000210u));
c.V0 = (c.V0 | 0x00000010u);
m.WriteU32((c.SP + 0x00000210u), c.V0);
}
}
// Left-justify clears zero-pad, so "-0" pads with spaces on the right.
c.V1 = m.ReadU32((c.SP + 0x00000210u));
c.V0 = (c.V1 & 0x00000001u);
if (c.V0 == 0u)
{
c.S1 = (c.SP + 0x00000210u);
}
else
{
c.S1 = (c.SP + 0x00000210u);
c.V0 = 0xFFFFFFF7u;
c.V0 = (c.V1 & c.V0);
m.WriteU32((c.SP + 0x00000210u), c.V0);
}
// The unsigned range test keeps conversion bytes 'L' through 'x' (45 values) for the jump table
// and sends all others to l20.
c.V1 = (c.A1 - 0x0000004Cu);
while (true)
{
c.V0 = (uint)((c.V1 < 0x0000002Du ? 1u : 0u));
if (c.V0 == 0u)
{
c.V0 = (c.V1 << 2);
goto l20;
}
c.V0 = (c.V1 << 2);
c.At = 0x800A0000u;
c.At = (c.At + c.V0);
// Each table word is a code address; the chain below maps those addresses to the labels here.
c.V0 = m.ReadU32(c.At - 0x00005548u);
if (c.V0 == 0x800818F4u) { goto l6; }
if (c.V0 == 0x80081900u) { goto l7; }
if (c.V0 == 0x8008190Cu) { goto l8; }
if (c.V0 == 0x80081938u) { break; }
if (c.V0 == 0x80081990u) { goto l10; }
if (c.V0 == 0x80081AB0u) { goto l12; }
if (c.V0 == 0x80081BB0u) { goto l13; }
if (c.V0 == 0x80081BC4u) { goto l14; }
if (c.V0 == 0x80081BD0u) { goto l15; }
if (c.V0 == 0x80081CDCu) { goto l17; }
if (c.V0 == 0x80081CFCu) { goto l18; }
if (c.V0 == 0x80081D88u) { goto l19; }
if (c.V0 == 0x80081DBCu) { goto l20; }
Dispatcher.Call(c, m, c.V0);
return;

// Size modifiers only set a flag bit and read the next byte, then the switch runs again, so
// several can stack before the conversion.
l6:
c.V0 = m.ReadU32((c.SP + 0x00000210u));
c.V0 = (c.V0 | 0x00000020u);
goto l9;

l7:
c.V0 = m.ReadU32((c.SP + 0x00000210u));
c.V0 = (c.V0 | 0x00000040u);
goto l9;

l8:
c.V0 = m.ReadU32((c.SP + 0x00000210u));
c.V0 = (c.V0 | 0x00000080u);

l9:
m.WriteU32((c.SP + 0x00000210u), c.V0);
c.V1 = m.ReadU32((c.SP + 0x0000024Cu));
c.V0 = (c.V1 + 0x00000001u);
m.WriteU32((c.SP + 0x0000024Cu), c.V0);
c.A1 = (uint)((sbyte)m.ReadU8((c.V1 + 0x00000001u)));
c.V1 = (c.A1 - 0x0000004Cu);
}
// Signed decimal: with bit 0x20 the argument is sign-extended from its low 16 bits, e.g.
// 0x0001FFFF becomes -1.
c.V0 = m.ReadU32((c.SP + 0x00000220u));
c.A0 = m.ReadU32(c.V0 + 0x00000000u);
c.V0 = (c.V0 + 0x00000004u);
m.WriteU32((c.SP + 0x00000220u), c.V0);
c.V1 = m.ReadU32((c.SP + 0x00000210u));
c.V0 = (c.V1 >> 5);
c.V0 = (c.V0 & 0x00000001u);
if (c.V0 == 0u)
{
c.V0 = (c.A0 << 16);
}
else
{
c.V0 = (c.A0 << 16);
c.A0 = (uint)((int)(c.V0) >> 16);
}
// A negative value is negated and given a '-' sign byte; a non-negative one gets '+' only under
// the plus flag.
if ((int)(c.A0) >= 0)
{
c.V0 = (c.V1 >> 1);
}
else
{
c.V0 = (c.V1 >> 1);
c.A0 = (uint)(0 - c.A0);
m.WriteU8((c.SP + 0x00000211u), (byte)(c.S5));
goto l11;
}
c.V0 = (c.V0 & 0x00000001u);
if (c.V0 == 0u) { goto l11; }
m.WriteU8((c.SP + 0x00000211u), (byte)(c.S6));
goto l11;

// Unsigned decimal: optional 16-bit mask and a zero sign byte so no sign is emitted, then the
// digit code at l11 is shared.
l10:
c.V0 = m.ReadU32((c.SP + 0x00000220u));
c.A0 = m.ReadU32(c.V0 + 0x00000000u);
c.V0 = (c.V0 + 0x00000004u);
m.WriteU32((c.SP + 0x00000220u), c.V0);
c.V0 = m.ReadU32((c.SP + 0x00000210u));
c.V0 = (c.V0 >> 5);
c.V0 = (c.V0 & 0x00000001u);
if (c.V0 != 0u)
{
c.A0 = (c.A0 & 0x0000FFFFu);
}
m.WriteU8((c.SP + 0x00000211u), (byte)(0));

// Without a given precision, zero-padding works by raising the precision to the width, minus one
// for a sign byte: width 5 with a sign gives 4 digits. A precision of 0 or less becomes 1, so the
// value 0 still prints "0".
l11:
c.V1 = m.ReadU32((c.SP + 0x00000210u));
c.V0 = (c.V1 >> 4);
c.V0 = (c.V0 & 0x00000001u);
if (c.V0 != 0u)
{
c.V0 = (c.V1 >> 3);
}
else
{
c.V0 = (c.V1 >> 3);
c.V0 = (c.V0 & 0x00000001u);
if (c.V0 != 0u)
{
c.V1 = m.ReadU32((c.SP + 0x00000214u));
c.V0 = (uint)((sbyte)m.ReadU8((c.SP + 0x00000211u)));
if (c.V0 == 0u)
{
m.WriteU32((c.SP + 0x00000218u), c.V1);
}
else
{
m.WriteU32((c.SP + 0x00000218u), c.V1);
c.V0 = (c.V1 - 0x00000001u);
m.WriteU32((c.SP + 0x00000218u), c.V0);
}
}
c.V0 = m.ReadU32((c.SP + 0x00000218u));
if ((int)(c.V0) > 0)
{
c.V0 = 0x00000001u;
}
else
{
c.V0 = 0x00000001u;
m.WriteU32((c.SP + 0x00000218u), c.V0);
}
}
// Digits are written backwards below SP+0x210, with S1 at the first byte and S0 counting them.
// Division by 10 takes the high word of a multiply by 0xCCCCCCCD shifted right 3: 123 gives 12,
// remainder 3, written as '3'.
if (c.A0 == 0u)
{
c.S0 = 0u;
}
else
{
c.S0 = 0u;
c.A1 = 0xCCCC0000u;
c.A1 = (c.A1 | 0xCCCDu);
while (true)
{
var tmp_1 = ((ulong)((uint)(c.A0)) * (ulong)((uint)(c.A1)));
c.LO = (uint)(tmp_1);
c.HI = (uint)((tmp_1 >> 32));
c.S1 = (c.S1 - 0x00000001u);
c.S0 = (c.S0 + 0x00000001u);
c.T0 = c.HI;
c.V1 = (c.T0 >> 3);
c.V0 = (c.V1 << 2);
c.V0 = (c.V0 + c.V1);
c.V0 = (c.V0 << 1);
c.V0 = (c.A0 - c.V0);
c.V0 = (c.V0 + 0x00000030u);
c.A0 = (c.V1 + 0x00000000u);
if (c.A0 == 0u) { break; }
m.WriteU8((c.S1 + 0x00000000u), (byte)c.V0);
}
m.WriteU8((c.S1 + 0x00000000u), (byte)c.V0);
}
// Leading '0's are added until the count reaches the precision.
c.V0 = m.ReadU32((c.SP + 0x00000218u));
c.V0 = (uint)((((int)(c.S0) < (int)(c.V0)) ? 1u : 0u));
if (c.V0 == 0u)
{
c.V1 = 0x00000030u;
}
else
{
c.V1 = 0x00000030u;
c.S1 = (c.S1 - 0x00000001u);
while (true)
{
m.WriteU8((c.S1 + 0x00000000u), (byte)c.V1);
c.V0 = m.ReadU32((c.SP + 0x00000218u));
c.S0 = (c.S0 + 0x00000001u);
c.V0 = (uint)((((int)(c.S0) < (int)(c.V0)) ? 1u : 0u));
if (c.V0 == 0u) { break; }
c.S1 = (c.S1 - 0x00000001u);
}
c.S1 = (c.S1 - 0x00000001u);
c.S1 = (c.S1 + 0x00000001u);
}
// A non-zero sign byte goes in front and counts toward the length used for padding.
c.V0 = (uint)((sbyte)m.ReadU8((c.SP + 0x00000211u)));
c.V1 = (uint)(m.ReadU8((c.SP + 0x00000211u)));
if (c.V0 == 0u) { goto l21; }
c.S1 = (c.S1 - 0x00000001u);
m.WriteU8((c.S1 + 0x00000000u), (byte)c.V1);
c.S0 = (c.S0 + 0x00000001u);
goto l21;

// Octal: three bits per digit, taken from the low end.
l12:
c.V0 = m.ReadU32((c.SP + 0x00000220u));
c.A0 = m.ReadU32(c.V0 + 0x00000000u);
c.V0 = (c.V0 + 0x00000004u);
m.WriteU32((c.SP + 0x00000220u), c.V0);
c.V1 = m.ReadU32((c.SP + 0x00000210u));
c.V0 = (c.V1 >> 5);
c.V0 = (c.V0 & 0x00000001u);
if (c.V0 == 0u)
{
c.V0 = (c.V1 >> 4);
}
else
{
c.V0 = (c.V1 >> 4);
c.A0 = (c.A0 & 0x0000FFFFu);
}
c.V0 = (c.V0 & 0x00000001u);
if (c.V0 != 0u)
{
c.V0 = (c.V1 >> 3);
}
else
{
c.V0 = (c.V1 >> 3);
c.V0 = (c.V0 & 0x00000001u);
if (c.V0 != 0u)
{
c.V0 = m.ReadU32((c.SP + 0x00000214u));
m.WriteU32((c.SP + 0x00000218u), c.V0);
}
c.V0 = m.ReadU32((c.SP + 0x00000218u));
if ((int)(c.V0) > 0)
{
c.V0 = 0x00000001u;
}
else
{
c.V0 = 0x00000001u;
m.WriteU32((c.SP + 0x00000218u), c.V0);
}
}
if (c.A0 == 0u)
{
c.S0 = 0u;
}
else
{
c.S0 = 0u;
while (true)
{
c.S1 = (c.S1 - 0x00000001u);
c.V0 = (c.A0 & 0x00000007u);
c.V0 = (c.V0 + 0x00000030u);
m.WriteU8((c.S1 + 0x00000000u), (byte)c.V0);
c.A0 = (c.A0 >> 3);
if (c.A0 == 0u) { break; }
c.S0 = (c.S0 + 0x00000001u);
}
c.S0 = (c.S0 + 0x00000001u);
}
c.V0 = m.ReadU32((c.SP + 0x00000210u));
c.V0 = (c.V0 >> 2);
c.V0 = (c.V0 & 0x00000001u);
// The '#' flag adds a leading '0' when there is at least one digit and the first is not already
// '0'.
if (c.V0 != 0u)
{
if (c.S0 == 0u)
{
c.V1 = 0x00000030u;
}
else
{
c.V1 = 0x00000030u;
c.V0 = (uint)((sbyte)m.ReadU8((c.S1 + 0x00000000u)));
if (c.V0 != c.V1)
{
c.S1 = (c.S1 - 0x00000001u);
m.WriteU8((c.S1 + 0x00000000u), (byte)c.V1);
c.S0 = (c.S0 + 0x00000001u);
}
}
}
c.V0 = m.ReadU32((c.SP + 0x00000218u));
c.V0 = (uint)((((int)(c.S0) < (int)(c.V0)) ? 1u : 0u));
if (c.V0 == 0u)
{
c.V1 = 0x00000030u;
goto l21;
}
c.V1 = 0x00000030u;
c.S1 = (c.S1 - 0x00000001u);
while (true)
{
m.WriteU8((c.S1 + 0x00000000u), (byte)c.V1);
c.V0 = m.ReadU32((c.SP + 0x00000218u));
c.S0 = (c.S0 + 0x00000001u);
c.V0 = (uint)((((int)(c.S0) < (int)(c.V0)) ? 1u : 0u));
if (c.V0 == 0u) { break; }
c.S1 = (c.S1 - 0x00000001u);
}
c.S1 = (c.S1 - 0x00000001u);
c.S1 = (c.S1 + 0x00000001u);
goto l21;

// This case forces precision 8 and sets 0x40 and 0x10 before sharing the hex code, giving at least
// 8 digits.
l13:
c.V1 = m.ReadU32((c.SP + 0x00000210u));
c.V0 = 0x00000008u;
m.WriteU32((c.SP + 0x00000218u), c.V0);
c.V1 = (c.V1 | 0x00000050u);
m.WriteU32((c.SP + 0x00000210u), c.V1);

// These entries differ only in which 16-byte character table A3 points at; each 4-bit group of the
// value indexes it.
l14:
c.A3 = 0x800A0000u;
c.A3 = (c.A3 - 0x5570u);
goto l16;

l15:
c.A3 = 0x800A0000u;
c.A3 = (c.A3 - 0x555Cu);

l16:
c.V0 = m.ReadU32((c.SP + 0x00000220u));
c.A0 = m.ReadU32(c.V0 + 0x00000000u);
c.V0 = (c.V0 + 0x00000004u);
m.WriteU32((c.SP + 0x00000220u), c.V0);
c.V1 = m.ReadU32((c.SP + 0x00000210u));
c.V0 = (c.V1 >> 5);
c.V0 = (c.V0 & 0x00000001u);
if (c.V0 == 0u)
{
c.V0 = (c.V1 >> 4);
}
else
{
c.V0 = (c.V1 >> 4);
c.A0 = (c.A0 & 0x0000FFFFu);
}
c.V0 = (c.V0 & 0x00000001u);
if (c.V0 != 0u)
{
c.V0 = (c.V1 >> 3);
}
else
{
c.V0 = (c.V1 >> 3);
c.V0 = (c.V0 & 0x00000001u);
if (c.V0 == 0u)
{
c.V0 = (c.V1 >> 2);
}
else
{
// Zero-padding to the width leaves two places for the prefix when '#' is set.
c.V0 = (c.V1 >> 2);
c.A2 = m.ReadU32((c.SP + 0x00000214u));
c.V0 = (c.V0 & 0x00000001u);
if (c.V0 == 0u)
{
m.WriteU32((c.SP + 0x00000218u), c.A2);
}
else
{
m.WriteU32((c.SP + 0x00000218u), c.A2);
c.V0 = (c.A2 - 0x00000002u);
m.WriteU32((c.SP + 0x00000218u), c.V0);
}
}
c.V0 = m.ReadU32((c.SP + 0x00000218u));
if ((int)(c.V0) > 0)
{
c.V0 = 0x00000001u;
}
else
{
c.V0 = 0x00000001u;
m.WriteU32((c.SP + 0x00000218u), c.V0);
}
}
if (c.A0 == 0u)
{
c.S0 = 0u;
}
else
{
c.S0 = 0u;
while (true)
{
c.S1 = (c.S1 - 0x00000001u);
c.V0 = (c.A0 & 0x0000000Fu);
c.A0 = (c.A0 >> 4);
c.V0 = (c.A3 + c.V0);
c.V0 = (uint)(m.ReadU8((c.V0 + 0x00000000u)));
c.S0 = (c.S0 + 0x00000001u);
if (c.A0 == 0u) { break; }
m.WriteU8((c.S1 + 0x00000000u), (byte)c.V0);
}
m.WriteU8((c.S1 + 0x00000000u), (byte)c.V0);
}
c.V0 = m.ReadU32((c.SP + 0x00000218u));
c.V0 = (uint)((((int)(c.S0) < (int)(c.V0)) ? 1u : 0u));
if (c.V0 != 0u)
{
c.V1 = 0x00000030u;
c.S1 = (c.S1 - 0x00000001u);
while (true)
{
m.WriteU8((c.S1 + 0x00000000u), (byte)c.V1);
c.V0 = m.ReadU32((c.SP + 0x00000218u));
c.S0 = (c.S0 + 0x00000001u);
c.V0 = (uint)((((int)(c.S0) < (int)(c.V0)) ? 1u : 0u));
if (c.V0 == 0u) { break; }
c.S1 = (c.S1 - 0x00000001u);
}
c.S1 = (c.S1 - 0x00000001u);
c.S1 = (c.S1 + 0x00000001u);
}
c.V0 = m.ReadU32((c.SP + 0x00000210u));
c.V0 = (c.V0 >> 2);
c.V0 = (c.V0 & 0x00000001u);
// With '#', '0' followed by the conversion byte itself is placed in front, adding 2 to the length.
if (c.V0 == 0u)
{
c.V0 = 0x00000030u;
goto l21;
}
c.V0 = 0x00000030u;
c.S1 = (c.S1 - 0x00000001u);
m.WriteU8((c.S1 + 0x00000000u), (byte)c.A1);
c.S1 = (c.S1 - 0x00000001u);
c.S0 = (c.S0 + 0x00000002u);
m.WriteU8((c.S1 + 0x00000000u), (byte)c.V0);
goto l21;

// Character: the low byte of the next argument word becomes a one-byte run.
l17:
c.S1 = (c.S1 - 0x00000001u);
c.V0 = m.ReadU32((c.SP + 0x00000220u));
c.S0 = 0x00000001u;
c.V1 = (uint)(m.ReadU8((c.V0 + 0x00000000u)));
c.V0 = (c.V0 + 0x00000004u);
m.WriteU8((c.S1 + 0x00000000u), (byte)c.V1);
m.WriteU32((c.SP + 0x00000220u), c.V0);
goto l21;

// String: with '#' the first byte at the pointer is the length and the text follows it, cut to the
// precision when one is given and smaller.
l18:
c.V0 = m.ReadU32((c.SP + 0x00000220u));
c.V1 = m.ReadU32((c.SP + 0x00000210u));
c.S1 = m.ReadU32(c.V0 + 0x00000000u);
c.V0 = (c.V0 + 0x00000004u);
m.WriteU32((c.SP + 0x00000220u), c.V0);
c.V0 = (c.V1 >> 2);
c.V0 = (c.V0 & 0x00000001u);
if (c.V0 == 0u)
{
c.V0 = (c.V1 >> 4);
}
else
{
c.V0 = (c.V1 >> 4);
c.S0 = (uint)(m.ReadU8((c.S1 + 0x00000000u)));
c.V0 = (c.V0 & 0x00000001u);
if (c.V0 == 0u)
{
c.S1 = (c.S1 + 0x00000001u);
goto l21;
}
c.S1 = (c.S1 + 0x00000001u);
c.V1 = m.ReadU32((c.SP + 0x00000218u));
c.V0 = (uint)((((int)(c.V1) < (int)(c.S0)) ? 1u : 0u));
if (c.V0 == 0u) { goto l21; }
c.S0 = (c.V1 + 0x00000000u);
goto l21;
}
// Without '#': with no precision the length comes from strlen; otherwise memchr looks for a zero
// byte in the first precision bytes, giving the distance to it, or the full precision if none is
// found.
c.V0 = (c.V0 & 0x00000001u);
if (c.V0 != 0u)
{
c.A0 = (c.S1 + 0x00000000u);
}
else
{
c.A0 = (c.S1 + 0x00000000u);
c.A0 = c.S1;
c.RA = 0x80081D60u;
strlen(c, m);
c.S0 = (c.V0 + 0x00000000u);
goto l21;
}
c.A2 = m.ReadU32((c.SP + 0x00000218u));
c.A1 = 0x00000000u;
c.RA = 0x80081D74u;
memchr(c, m);
if (c.V0 != 0u)
{
c.S0 = (c.V0 - c.S1);
goto l21;
}
c.S0 = (c.V0 - c.S1);
c.S0 = m.ReadU32((c.SP + 0x00000218u));
goto l21;

// Stores the output count so far through the next argument pointer, 16 bits wide under bit 0x20,
// else 32; nothing is output.
l19:
c.V0 = m.ReadU32((c.SP + 0x00000220u));
c.V1 = m.ReadU32((c.SP + 0x00000210u));
c.S1 = m.ReadU32(c.V0 + 0x00000000u);
c.V0 = (c.V0 + 0x00000004u);
m.WriteU32((c.SP + 0x00000220u), c.V0);
c.V0 = (c.V1 >> 5);
c.V0 = (c.V0 & 0x00000001u);
if (c.V0 != 0u)
{
m.WriteU16((c.S1 + 0x00000000u), (ushort)(c.S2));
goto l23;
}
m.WriteU32((c.S1 + 0x00000000u), c.S2);
goto l23;

// Any other conversion byte ends formatting at l24 with the text so far; "%%" falls through to
// copy a single '%'.
l20:
c.V0 = 0x00000025u;
if (c.A1 != c.V0)
{
c.V0 = (c.S3 + c.S2);
goto l24;
}
c.V0 = (c.S3 + c.S2);
}
m.WriteU8((c.V0 + 0x00000000u), (byte)c.A1);
c.S2 = (c.S2 + 0x00000001u);
goto l23;

// When the run is shorter than the width and left-justify is off, spaces go before it while the
// stored width is lowered: width 5 and length 2 writes 3 spaces and leaves width 2.
l21:
c.V0 = m.ReadU32((c.SP + 0x00000214u));
c.V0 = (uint)((((int)(c.S0) < (int)(c.V0)) ? 1u : 0u));
if (c.V0 == 0u)
{
c.A0 = (c.S3 + c.S2);
}
else
{
c.A0 = (c.S3 + c.S2);
c.V0 = m.ReadU32((c.SP + 0x00000210u));
c.V0 = (c.V0 & 0x00000001u);
if (c.V0 != 0u)
{
c.A1 = (c.S1 + 0x00000000u);
goto l22;
}
c.A1 = (c.S1 + 0x00000000u);
while (true)
{
c.V0 = (c.S3 + c.S2);
m.WriteU8((c.V0 + 0x00000000u), (byte)c.S4);
c.V0 = m.ReadU32((c.SP + 0x00000214u));
c.V0 = (c.V0 - 0x00000001u);
m.WriteU32((c.SP + 0x00000214u), c.V0);
c.V0 = (uint)((((int)(c.S0) < (int)(c.V0)) ? 1u : 0u));
if (c.V0 == 0u) { break; }
c.S2 = (c.S2 + 0x00000001u);
}
c.S2 = (c.S2 + 0x00000001u);
c.A0 = (c.S3 + c.S2);
}
c.A1 = (c.S1 + 0x00000000u);

// memmove copies S0 bytes of the run from S1 into the output at S3+S2.
l22:
c.A2 = (c.S0 + 0x00000000u);
c.RA = 0x80081E30u;
memmove(c, m);
// After a left-justified run, spaces fill the rest of the width; after right-justify the width
// already equals the length, so this adds nothing.
c.V0 = m.ReadU32((c.SP + 0x00000214u));
c.V0 = (uint)((((int)(c.S0) < (int)(c.V0)) ? 1u : 0u));
if (c.V0 == 0u)
{
c.S2 = (c.S2 + c.S0);
}
else
{
c.S2 = (c.S2 + c.S0);
while (true)
{
c.V0 = (c.S3 + c.S2);
m.WriteU8((c.V0 + 0x00000000u), (byte)c.S4);
c.V0 = m.ReadU32((c.SP + 0x00000214u));
c.S0 = (c.S0 + 0x00000001u);
c.V0 = (uint)((((int)(c.S0) < (int)(c.V0)) ? 1u : 0u));
if (c.V0 == 0u) { break; }
c.S2 = (c.S2 + 0x00000001u);
}
c.S2 = (c.S2 + 0x00000001u);
}

// Advances the format pointer past the byte just handled; a zero byte ends the loop.
l23:
c.V1 = m.ReadU32((c.SP + 0x0000024Cu));
c.V0 = (c.V1 + 0x00000001u);
m.WriteU32((c.SP + 0x0000024Cu), c.V0);
c.A1 = (uint)((sbyte)m.ReadU8((c.V1 + 0x00000001u)));
if (c.A1 == 0u) { break; }
c.V0 = 0x00000025u;
}
c.V0 = 0x00000025u;
}

// Writes the terminating zero, returns the count without it, and restores the saved registers and
// SP.
l24:
c.V0 = (c.S3 + c.S2);
m.WriteU8((c.V0 + 0x00000000u), (byte)(0));
c.V0 = (c.S2 + 0x00000000u);
c.RA = m.ReadU32((c.SP + 0x00000244u));
c.S6 = m.ReadU32((c.SP + 0x00000240u));
c.S5 = m.ReadU32((c.SP + 0x0000023Cu));
c.S4 = m.ReadU32((c.SP + 0x00000238u));
c.S3 = m.ReadU32((c.SP + 0x00000234u));
c.S2 = m.ReadU32((c.SP + 0x00000230u));
c.S1 = m.ReadU32((c.SP + 0x0000022Cu));
c.S0 = m.ReadU32((c.SP + 0x00000228u));
c.SP = (c.SP + 0x00000248u);
return;
}

/// <summary>
/// Searches the first A2 bytes at A0 for the low byte of A1. Returns in V0 the address of the first
/// match, or 0 when nothing matches, A0 is 0, or A2 is zero or negative.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
public static void memchr(CpuContext c, IMemory m)
{ CallRing.Enter(0x80081EB4u);
if (c.A0 == 0u)
{
c.V0 = 0x00000000u;
return;
}
c.V0 = 0x00000000u;
if ((int)(c.A2) > 0)
{
c.A2 = (c.A2 - 0x00000001u);
if ((int)(c.A2) < 0)
{
c.V0 = 0x00000000u;
return;
}
c.V0 = 0x00000000u;
c.A1 = (c.A1 & 0x000000FFu);
while (true)
{
// Each miss advances A0 and lowers A2; the loop ends once A2 goes negative, after comparing the
// original A2 bytes.
c.V0 = (uint)(m.ReadU8((c.A0 + 0x00000000u)));
if (c.V0 == c.A1)
{
c.A0 = (c.A0 + 0x00000001u);
c.V0 = (c.A0 - 0x00000001u);
return;
}
c.A0 = (c.A0 + 0x00000001u);
c.A2 = (c.A2 - 0x00000001u);
if ((int)(c.A2) < 0) { break; }
c.V0 = 0x00000000u;
}
c.V0 = 0x00000000u;
}
}
}
