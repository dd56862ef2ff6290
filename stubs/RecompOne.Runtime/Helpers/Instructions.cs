// Stand-in for the recompiler's runtime: the helpers through which some recompiled files spell MIPS instructions.
using RecompOne.Runtime.Memory;

namespace RecompOne.Runtime
{
    /// <summary>Casts: w the 32-bit word, sw the signed word, sh the sign-extended halfword.</summary>
    public static class HintIntrinsics
    {
        public static uint w(long value) => (uint)value;
        public static int sw(uint value) => (int)value;
        public static short sh(ushort value) => (short)value;
    }

    /// <summary>The instructions as operations on 32-bit values.</summary>
    public static class Recomp
    {
        public static uint Add32(uint a, uint b) => a + b;
        public static uint Sub32(uint a, uint b) => a - b;
        public static uint And32(uint a, uint b) => a & b;
        public static uint ShiftLeft32(uint value, int shift) => value << shift;
        public static uint ArithmeticShiftRight32(uint value, int shift) => (uint)((int)value >> shift);
        public static uint SignExtend16(ushort value) => (uint)(short)value;
        public static bool LessThanSigned(uint a, uint b) => (int)a < (int)b;
        public static bool LessOrEqualThanSigned(uint a, uint b) => (int)a <= (int)b;
        public static bool LessThanUnsigned32(uint a, uint b) => a < b;
    }
}

namespace RecompOne.Runtime.Helpers
{
    /// <summary>The instructions with the target register by ref; stores are (value, offset, base register).</summary>
    public static class CpuArithmetic
    {
        public static void addu(ref uint rd, uint rs, uint rt) => rd = rs + rt;
        public static void addiu(ref uint rt, uint rs, int immediate) => rt = rs + (uint)immediate;
        public static void subu(ref uint rd, uint rs, uint rt) => rd = rs - rt;
        public static void sll(ref uint rd, uint rt, int shift) => rd = rt << shift;
        public static void sra(ref uint rd, uint rt, int shift) => rd = (uint)((int)rt >> shift);
        public static void andi(ref uint rt, uint rs, uint immediate) => rt = rs & immediate;
        public static void sw(ref IMemory m, uint rt, uint offset, uint rs) => m.WriteU32(rs + offset, rt);
        public static void sh(ref IMemory m, uint rt, uint offset, uint rs) => m.WriteU16(rs + offset, rt);
        public static void sb(ref IMemory m, uint rt, uint offset, uint rs) => m.WriteU8(rs + offset, rt);
    }
}

namespace RecompOne.Runtime.Intrinsics
{
    /// <summary>Adds, subtracts and loads as the recompiler emits them.</summary>
    public static class RI
    {
        public static uint Add(uint a, uint b) => a + b;
        public static uint Sub(uint a, uint b) => a - b;
        public static uint LoadU32(IMemory m, uint address) => m.ReadU32(address);
        public static ushort LoadU16(IMemory m, uint address) => m.ReadU16(address);
    }
}

namespace Recompiled
{
    /// <summary>Set-on-less-than and byte widening as the recompiler emits them.</summary>
    public static class DataHelper
    {
        public static bool SetOnLessThanWord(int a, int b) => a < b;
        public static bool SetOnLessThanWordUnsigned(uint a, uint b) => a < b;
        public static uint ZeroExtendI32(byte value) => value;
    }
}
