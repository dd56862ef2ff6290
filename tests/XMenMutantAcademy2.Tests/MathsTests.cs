/*
 * Checks the program's fixed-point maths against floating point. The constructor writes the tables
 * these routines read: a quarter-wave of sine halfwords for rsin and rcos, packed sine and cosine
 * words for RotMatrix, and reciprocal square roots for VectorNormal. Rotation builds a matrix at
 * Mat from three angles, and Apply multiplies that matrix by a halfword vector into three words at
 * Out, so the rotation tests run these two in that order. The last test loads an identity into the
 * GTE and checks the screen point, depth and flags that RotTransPers returns.
 */
using System;
using Recompiled;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using Xunit;
using static Recompiled.XMenMutantAcademy2;

namespace XMenMutantAcademy2.Tests
{
    /// <summary>The program's fixed-point maths (4096 = 1.0) on tables the test writes, and the GTE's projection.</summary>
    public class MathsTests
    {
        /// <summary>
        /// Mat holds a 3x3 halfword matrix followed by a translation at +20; Vec, Out and Arg are
        /// separate scratch areas for inputs, results and angles.
        /// </summary>
        const uint Mat = 0x80100000, Vec = 0x80100040, Out = 0x80100050, Arg = 0x80100060;
        readonly CpuContext c;
        readonly PsxMemory m;

        /// <summary>
        /// Angles use 4096 units per turn and results use 4096 for 1.0, rounded half away from
        /// zero; Sin(1024) = 4096, and Cos is Sin a quarter turn (1024) ahead.
        /// </summary>
        static int Sin(int a) => (int)Math.Round(4096 * Math.Sin(a * Math.PI / 2048), MidpointRounding.AwayFromZero);
        static int Cos(int a) => Sin(a + 1024);

        public MathsTests()
        {
            m = Program.Setup(out c);
            c.SP = 0x801FFF00;
            c.GP = 0x800AA3BC;
            // At 0x800A0000 + offset: rsin/rcos a quarter wave of halfwords; RotMatrix: sine | cosine << 16 per angle;
            // VectorNormal: 4096 / sqrt(x / 64) for the normalised square x = 64..255.
            for (int i = 0; i <= 1024; i++) m.WriteU16(0x800A0000 + 10500 + 2 * (uint)i, (uint)Sin(i));
            // The sine goes through ushort, so negative values keep their 16-bit two's-complement
            // bits in the low half without spilling into the cosine half.
            for (int i = 0; i < 4096; i++) m.WriteU32(0x800A0000 + 13380 + 4 * (uint)i, (ushort)Sin(i) | (uint)Cos(i) << 16);
            // The value runs from 4096 at i = 0 down to about 2052 at i = 191.
            for (int i = 0; i < 192; i++) m.WriteU16(0x800A0000 + 12984 + 2 * (uint)i, (uint)Math.Round(32768 / Math.Sqrt(64 + i)));
        }

        void Shorts(uint a, params int[] v) { for (int i = 0; i < v.Length; i++) m.WriteU16(a + 2 * (uint)i, (uint)v[i]); }
        void Words(uint a, params int[] v) { for (int i = 0; i < v.Length; i++) m.WriteU32(a + 4 * (uint)i, (uint)v[i]); }
        /// <summary>
        /// The three 32-bit results are read as signed, so negative components compare correctly.
        /// </summary>
        int[] ReadWords(uint a) => new[] { (int)m.ReadU32(a), (int)m.ReadU32(a + 4), (int)m.ReadU32(a + 8) };

        void Rotation(int x, int y, int z)
        {
            Shorts(Arg, x, y, z);
            c.A0 = Arg; c.A1 = Mat; RotMatrix(c, m);
            // RotMatrix returns the pointer to the matrix it filled.
            Assert.Equal(Mat, c.V0);
        }

        int[] Apply(params int[] v)
        {
            Shorts(Vec, v);
            // ApplyMatrix takes the matrix, a vector of halfwords and an output of three words.
            c.A0 = Mat; c.A1 = Vec; c.A2 = Out; ApplyMatrix(c, m);
            return ReadWords(Out);
        }

        [Fact]
        public void QuarterTurnAboutYSendsXToMinusZAndScaleHalvesIt()
        {
            // A quarter turn (1024) about Y maps the x axis to -z. Scaling by (2048, 4096, 4096),
            // that is (0.5, 1, 1), halves the x column, so (4096, 0, 0) then gives -2048.
            Rotation(0, 1024, 0);
            Assert.Equal(new[] { 0, 0, -4096 }, Apply(4096, 0, 0));
            Words(Arg, 2048, 4096, 4096);
            c.A0 = Mat; c.A1 = Arg; ScaleMatrix(c, m);
            Assert.Equal(new[] { 0, 0, -2048 }, Apply(4096, 0, 0));
        }

        [Theory]
        [InlineData(1024)]
        [InlineData(1500)]
        [InlineData(3000)]
        [InlineData(3500)]
        [InlineData(5000)]
        [InlineData(-1500)]
        public void SineAndCosineReadTheQuarterWaveInEveryQuadrant(int angle)
        {
            // Angles outside 0..4095 must wrap: 5000 acts as 904 and -1500 as 2596, and Math.Sin
            // gives the same periodic result for the expected value.
            c.A0 = (uint)angle; rsin(c, m);
            Assert.Equal(Sin(angle), (int)c.V0);
            c.A0 = (uint)angle; rcos(c, m);
            Assert.Equal(Cos(angle), (int)c.V0);
        }

        // R = Rx Ry Rz applied to (1000, -2000, 3000), against the same product in floating point.
        [Theory]
        [InlineData(300, 700, 1100)]
        [InlineData(-300, -700, -1100)]
        public void RotationTurnsAboutXThenYThenZ(int ax, int ay, int az)
        {
            Rotation(ax, ay, az);
            int[] got = Apply(1000, -2000, 3000);
            double t = Math.PI / 2048, sx = Math.Sin(ax * t), cx = Math.Cos(ax * t), sy = Math.Sin(ay * t), cy = Math.Cos(ay * t), sz = Math.Sin(az * t), cz = Math.Cos(az * t);
            double[] want =
            {
                cy * cz * 1000 - cy * sz * -2000 + sy * 3000,
                (cx * sz + sx * sy * cz) * 1000 + (cx * cz - sx * sy * sz) * -2000 - sx * cy * 3000,
                (sx * sz - cx * sy * cz) * 1000 + (sx * cz + cx * sy * sz) * -2000 + cx * cy * 3000,
            };
            // A tolerance of ±4 allows for rounding in the 12-bit fixed-point products.
            for (int k = 0; k < 3; k++) Assert.InRange(got[k] - want[k], -4, 4);
        }

        [Theory]
        [InlineData(3000, 4000, 0)]
        [InlineData(0, 0, -200)]
        [InlineData(0, 0, 0)]
        public void VectorNormalScalesToLength4096AndAZeroVectorStaysZero(int x, int y, int z)
        {
            Words(Vec, x, y, z);
            // Out is first filled with non-zero words, so the zero-vector case shows that the
            // routine really writes zeros.
            Words(Out, 0x7FFF0000, 0x7FFF0000, 0x7FFF0000);
            c.A0 = Vec; c.A1 = Out; VectorNormal(c, m);
            long square = (long)x * x + (long)y * y + (long)z * z;
            // V0 is the squared length truncated to 32 bits: (3000, 4000, 0) gives 25,000,000, and
            // the normalised result is about (2458, 3277, 0).
            Assert.Equal((uint)square, c.V0);
            // The length has a floor of 1, so the zero vector expects 0 instead of dividing by
            // zero.
            double length = Math.Max(1, Math.Sqrt(square));
            int[] got = ReadWords(Out), v = { x, y, z };
            for (int k = 0; k < 3; k++) Assert.InRange(got[k] - 4096 * v[k] / length, -16, 16);
        }

        // Identity rotation, no translation, centre (160, 120), screen distance 512.
        [Theory]
        [InlineData(0, 0, 1000, 160, 120, 250, 0u)]
        [InlineData(100, -50, 512, 260, 70, 128, 0u)]
        [InlineData(0, 0, 100, 160, 120, 25, 0x80020000u)]
        [InlineData(0, 0, -100, 160, 120, 0, 0x80060000u)]
        public void RotTransPersProjectsAboutTheScreenCentreAndFlagsPointsTooNearOrBehind(int x, int y, int z, int sx, int sy, int depth, uint errors)
        {
            // The identity uses 4096 on the diagonal, and the translation words start at +20, past
            // the nine halfwords and their padding; the same Mat feeds both the rotation and the
            // translation.
            Shorts(Mat, 4096, 0, 0, 0, 4096, 0, 0, 0, 4096);
            Words(Mat + 20, 0, 0, 0);
            c.A0 = Mat; SetRotMatrix(c, m); SetTransMatrix(c, m);
            c.A0 = 160; c.A1 = 120; SetGeomOffset(c, m);
            c.A0 = 512; SetGeomScreen(c, m);
            Shorts(Vec, x, y, z);
            // The outputs are the packed screen x and y at Out, the interpolation value at Out + 4
            // and the flag word at Out + 8.
            c.A0 = Vec; c.A1 = Out; c.A2 = Out + 4; c.A3 = Out + 8;
            RotTransPers(c, m);
            // The screen point is the centre plus x * 512 / z: (100, -50, 512) gives (260, 70),
            // packed as y << 16 | x.
            Assert.Equal((uint)sy << 16 | (ushort)sx, m.ReadU32(Out));
            // The depth is z / 4 in these cases: 1000 gives 250, 512 gives 128 and 100 gives 25,
            // while the point behind the viewer gives 0.
            Assert.Equal(depth, (int)c.V0);
            // Bit 12 (depth cue clamped) depends on the depth-cue constants, which this test leaves alone.
            Assert.Equal(errors, m.ReadU32(Out + 8) & ~0x1000u);
        }
    }
}
