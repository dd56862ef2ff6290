// Stand-in for the recompiler's runtime: the CPU registers that every recompiled function works on.
namespace RecompOne.Runtime.Context
{
    /// <summary>The 32 general registers, HI/LO and the coprocessor-0 words, as fields so they can be passed by ref.</summary>
    public sealed class CpuContext
    {
        public uint Zero, ZERO, At, V0, V1, A0, A1, A2, A3;
        public uint T0, T1, T2, T3, T4, T5, T6, T7, T8, T9;
        public uint S0, S1, S2, S3, S4, S5, S6, S7;
        public uint K0, K1, GP, SP, FP, RA;
        public uint HI, LO;
        public uint SR, EPC, Cause;

        /// <summary>Sign-extends the low halfword.</summary>
        public uint Sx(uint value) => (uint)(short)value;

        /// <summary>The low halfword.</summary>
        public ushort U16(uint value) => (ushort)value;
    }
}
