// Stand-in for the console's geometry coprocessor (GTE): its registers and the commands the program issues.
using System;
using System.Linq;
using System.Numerics;

namespace RecompOne.Runtime
{
    /// <summary>
    /// 32 data and 32 control registers, and the commands RTPS, RTPT, NCLIP, AVSZ3, AVSZ4, MVMVA, SQR,
    /// GPF and NCT, with the coprocessor's fixed point, saturation and FLAG bits.
    /// </summary>
    public static class Gte
    {
        static readonly uint[] D = new uint[32], C = new uint[32];
        static uint flag;
        // The divider's reciprocal seed table.
        static readonly long[] Unr = Enumerable.Range(0, 257).Select(i => (long)Math.Max(0, (0x40000 / (i + 0x100) + 1) / 2 - 0x101)).ToArray();

        public static uint Read(int r) => D[r];
        public static uint StoreWord(int r) => D[r];
        public static void LoadWord(int r, uint v) => Write(r, v);
        public static uint ReadControl(int r) => C[r];

        /// <summary>VZ and IR read back sign-extended, OTZ and SZ zero-extended; LZCS sets LZCR.</summary>
        public static void Write(int r, uint v)
        {
            switch (r)
            {
                case 1: case 3: case 5: case 8: case 9: case 10: case 11: D[r] = (uint)(short)v; break;
                case 7: case 16: case 17: case 18: case 19: D[r] = v & 0xFFFF; break;
                case 30: D[30] = v; D[31] = (uint)BitOperations.LeadingZeroCount((int)v < 0 ? ~v : v); break;
                case 31: break;
                default: D[r] = v; break;
            }
        }

        /// <summary>The single 16-bit controls read back sign-extended; FLAG keeps bits 12-30 and sums bit 31.</summary>
        public static void WriteControl(int r, uint v)
        {
            C[r] = r switch { 4 or 12 or 20 or 26 or 27 or 29 or 30 => (uint)(short)v, _ => v };
            if (r == 31) { flag = v & 0x7FFFF000; C[31] = Flag(); }
        }

        public static void Execute(uint command)
        {
            int sf = (int)(command >> 19 & 1) * 12;
            bool lm = (command >> 10 & 1) != 0;
            flag = 0;
            switch (command & 0x3F)
            {
                case 0x01: Rtp(0, sf, true); break;
                case 0x30: Rtp(0, sf, false); Rtp(1, sf, false); Rtp(2, sf, true); break;
                case 0x06:
                    long x0 = (short)D[12], y0 = (short)(D[12] >> 16), x1 = (short)D[13], y1 = (short)(D[13] >> 16), x2 = (short)D[14], y2 = (short)(D[14] >> 16);
                    Mac0(x0 * y1 + x1 * y2 + x2 * y0 - x0 * y2 - x1 * y0 - x2 * y1);
                    break;
                case 0x2D: Otz((short)C[29] * ((long)D[17] + D[18] + D[19])); break;
                case 0x2E: Otz((short)C[30] * ((long)D[16] + D[17] + D[18] + D[19])); break;
                // Matrix mx (rotation, light, colour), vector v (V0-V2, IR), translation cv (TR, BK, FC, none).
                case 0x12: Transform((int)(command >> 17 & 3) * 8, (int)(command >> 15 & 3), (int)(command >> 13 & 3), sf, lm); break;
                case 0x28: for (int k = 1; k <= 3; k++) MacIr(k, (long)(short)D[8 + k] * (short)D[8 + k], sf, lm); break;
                case 0x3D: for (int k = 1; k <= 3; k++) MacIr(k, (long)(short)D[8] * (short)D[8 + k], sf, lm); PushColour(); break;
                case 0x20:
                    for (int i = 0; i < 3; i++) { Transform(8, i, 3, sf, lm); Transform(16, 3, 1, sf, lm); PushColour(); }
                    break;
                default: throw new NotSupportedException($"GTE command 0x{command:X8}");
            }
            C[31] = Flag();
        }

        static uint Flag() => (flag & 0x7F87E000) != 0 ? flag | 0x80000000 : flag;

        static long Lim(long v, long lo, long hi, uint bit)
        {
            if (v >= lo && v <= hi) return v;
            flag |= bit;
            return v < lo ? lo : hi;
        }

        // MAC1-3 flag bits 30-28 (positive) and 27-25 (negative) past 43 bits; IR1-3 saturate with bits 24-22.
        static void MacIr(int k, long v, int sf, bool lm)
        {
            if (v >= 1L << 43) flag |= 0x80000000 >> k;
            else if (v < -(1L << 43)) flag |= 0x10000000u >> k;
            D[24 + k] = (uint)(v >> sf);
            D[8 + k] = (uint)(short)Lim(v >> sf, lm ? 0 : -0x8000, 0x7FFF, 0x2000000u >> k);
        }

        static long Mac0(long v)
        {
            if (v > int.MaxValue) flag |= 1 << 16;
            else if (v < int.MinValue) flag |= 1 << 15;
            D[24] = (uint)v;
            return v;
        }

        static void Otz(long v) => D[7] = (uint)Lim(Mac0(v) >> 12, 0, 0xFFFF, 1 << 18);

        static long Vec(int v, int k) => v == 3 ? (short)D[9 + k] : (short)(k == 2 ? D[2 * v + 1] : D[2 * v] >> 16 * k);

        static long Mat(int mb, int row, int col) => (short)(C[mb + (row * 3 + col) / 2] >> ((row * 3 + col) & 1) * 16);

        // (translation << 12 + matrix × vector) >> sf into MAC1-3 and IR1-3; all three products read the vector first.
        static void Transform(int mb, int v, int cv, int sf, bool lm)
        {
            var s = new long[3];
            for (int k = 0; k < 3; k++)
                s[k] = (cv == 3 ? 0 : (long)(int)C[5 + cv * 8 + k] << 12) + Mat(mb, k, 0) * Vec(v, 0) + Mat(mb, k, 1) * Vec(v, 1) + Mat(mb, k, 2) * Vec(v, 2);
            for (int k = 0; k < 3; k++) MacIr(k + 1, s[k], sf, lm);
        }

        // Rotates and translates vertex i, pushes SZ3 and SXY2 onto their FIFOs; the last vertex sets IR0.
        static void Rtp(int i, int sf, bool last)
        {
            Transform(0, i, 0, sf, false);
            D[16] = D[17]; D[17] = D[18]; D[18] = D[19];
            D[19] = (uint)Lim((int)D[27] >> (12 - sf), 0, 0xFFFF, 1 << 18);
            long n = Divide((ushort)C[26], D[19]);
            D[12] = D[13]; D[13] = D[14];
            long x = Lim(Mac0(n * (short)D[9] + (int)C[24]) >> 16, -0x400, 0x3FF, 1 << 14);
            long y = Lim(Mac0(n * (short)D[10] + (int)C[25]) >> 16, -0x400, 0x3FF, 1 << 13);
            D[14] = (ushort)x | (uint)y << 16;
            if (last) D[8] = (uint)Lim(Mac0(n * (short)C[27] + (int)C[28]) >> 12, 0, 0x1000, 1 << 12);
        }

        // H / SZ3 in 16.16 by the coprocessor's Newton-Raphson step, 0x1FFFF with bit 17 on overflow.
        static long Divide(uint h, uint sz)
        {
            if (h >= sz * 2) { flag |= 1 << 17; return 0x1FFFF; }
            int z = BitOperations.LeadingZeroCount(sz) - 16;
            long n = (long)h << z, d = sz << z, u = Unr[(d - 0x7FC0) >> 7] + 0x101;
            d = (0x2000080 - d * u) >> 8;
            d = (0x0000080 + d * u) >> 8;
            return Math.Min(0x1FFFF, (n * d + 0x8000) >> 16);
        }

        // Colour FIFO: RGB2 = MAC1-3 / 16 saturated to 0-255 (bits 21-19), with the code byte of RGBC.
        static void PushColour()
        {
            D[20] = D[21]; D[21] = D[22];
            D[22] = (uint)Lim((int)D[25] >> 4, 0, 255, 1 << 21) | (uint)Lim((int)D[26] >> 4, 0, 255, 1 << 20) << 8
                | (uint)Lim((int)D[27] >> 4, 0, 255, 1 << 19) << 16 | D[6] & 0xFF000000;
        }
    }
}
