using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Psx.Bridge;
using RecompOne.Runtime.Helpers;
using RecompOne.Runtime.Diagnostics;
using System.Runtime.CompilerServices;
using static RecompOne.Runtime.Helpers.MipsHelper;
using static RecompOne.Runtime.Psx.Bridge.ExternSymbols;

namespace Recompiled
{
    // Auto-generated static Functions class from MIPS disassembly
    public static partial class XMenMutantAcademy2
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800705A0(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x800705A0);
            c.SP = (uint)(c.SP - 56u);
            m.WriteU32(c.SP + 40u, c.S4);
            c.S4 = (uint)((uint)c.A0);
            m.WriteU32(c.SP + 36u, c.S3);
            c.S3 = (uint)((uint)c.A1);
            c.V0 = (uint)(512u);
            m.WriteU32(c.SP + 48u, c.RA);
            m.WriteU32(c.SP + 44u, c.S5);
            m.WriteU32(c.SP + 32u, c.S2);
            m.WriteU32(c.SP + 28u, c.S1);
            m.WriteU32(c.SP + 24u, c.S0);
            if (c.S3 != c.V0)
            {
                c.V0 = (uint)(480u);
            }
            if (c.S3 == c.V0)
            {
                c.V0 = (uint)(1u);
                m.WriteU32(c.GP + 4148u, c.V0);
            }
            else
            {
                m.WriteU32(c.GP + 4148u, (uint)(0u));
            }
            c.V0 = (uint)(m.ReadU32(c.GP + 4148u));
            c.S0 = (uint)(2148466688u);
            if (c.V0 != 0u)
            {
                c.S0 = (uint)(c.S0 - 31368u);
                c.A0 = (uint)((uint)c.S0);
                c.A1 = (uint)(0u);
                c.A2 = (uint)((uint)c.A1);
                c.A3 = (uint)((uint)c.S4);
                m.WriteU32(c.SP + 16u, c.S3);
                c.RA = 0x8007061C;
                SetDefDispEnv(c, m);
                c.A0 = (uint)(c.S0 + 20u);
                c.A1 = (uint)(0u);
                c.A2 = (uint)((uint)c.A1);
                c.A3 = (uint)((uint)c.S4);
                m.WriteU32(c.SP + 16u, c.S3);
                c.RA = 0x80070634;
                SetDefDispEnv(c, m);
                c.S0 = (uint)(2148466688u);
                c.S0 = (uint)(c.S0 - 32320u);
                c.A0 = (uint)((uint)c.S0);
                c.A1 = (uint)(0u);
                c.A2 = (uint)((uint)c.A1);
                c.A3 = (uint)((uint)c.S4);
                m.WriteU32(c.SP + 16u, c.S3);
                c.RA = 0x80070654;
                SetDefDrawEnv(c, m);
                c.A0 = (uint)(c.S0 + 92u);
                c.A1 = (uint)(0u);
                c.A2 = (uint)((uint)c.A1);
                c.A3 = (uint)((uint)c.S4);
                m.WriteU32(c.SP + 16u, c.S3);
                c.RA = 0x8007066C;
                SetDefDrawEnv(c, m);
                c.A0 = (uint)(0u);
                c.A1 = (uint)((uint)c.A0);
                c.RA = 0x80070678;
                SetGeomOffset(c, m);
                c.V0 = (uint)(1u);
                c.V1 = (uint)((int)(c.S4) >> 1);
                m.WriteU8(c.S0 + 24u, (byte)(c.V0));
                m.WriteU8(c.S0 + 116u, (byte)(c.V0));
                c.V0 = (uint)((int)(c.S3) >> 1);
                m.WriteU16(c.S0 + 8u, (ushort)(c.V1));
                m.WriteU16(c.S0 + 100u, (ushort)(c.V1));
                c.V1 = (uint)(2148139008u);
                m.WriteU16(c.S0 + 10u, (ushort)(c.V0));
                m.WriteU16(c.S0 + 102u, (ushort)(c.V0));
                c.V0 = (uint)(4294967295u);
                m.WriteU32(c.V1 - 6536u, c.V0);
            }
            else
            {
                c.A0 = (uint)(0u);
                c.A1 = (uint)((uint)c.A0);
                c.RA = 0x800706B8;
                SetGeomOffset(c, m);
                c.V0 = (uint)(2148466688u);
                c.S2 = (uint)(c.V0 - 31368u);
                c.A0 = (uint)((uint)c.S2);
                c.A1 = (uint)(0u);
                c.A2 = (uint)(256u);
                c.A3 = (uint)((uint)c.S4);
                m.WriteU32(c.SP + 16u, c.S3);
                c.RA = 0x800706D8;
                SetDefDispEnv(c, m);
                c.A0 = (uint)(c.S2 + 20u);
                c.A1 = (uint)(0u);
                c.A2 = (uint)((uint)c.A1);
                c.A3 = (uint)((uint)c.S4);
                m.WriteU32(c.SP + 16u, c.S3);
                c.RA = 0x800706F0;
                SetDefDispEnv(c, m);
                c.V0 = (uint)(m.ReadU32(c.GP + 4148u));
                c.S5 = (uint)(1u);
                if (c.V0 != 0u)
                {
                    m.WriteU8(c.S2 + 16u, (byte)(c.S5));
                    m.WriteU8(c.S2 + 36u, (byte)(c.S5));
                }
                c.S1 = (uint)(2148466688u);
                c.S0 = (uint)(c.S1 - 32320u);
                c.A0 = (uint)((uint)c.S0);
                c.A1 = (uint)(0u);
                c.A2 = (uint)((uint)c.A1);
                c.A3 = (uint)((uint)c.S4);
                m.WriteU32(c.SP + 16u, c.S3);
                c.RA = 0x80070728;
                SetDefDrawEnv(c, m);
                c.A0 = (uint)(c.S0 + 92u);
                c.A1 = (uint)(0u);
                c.A2 = (uint)((uint)c.A1);
                c.A3 = (uint)((uint)c.S4);
                m.WriteU32(c.SP + 16u, c.S3);
                c.RA = 0x80070740;
                SetDefDrawEnv(c, m);
                c.A0 = (uint)((int)(c.S4) >> 1);
                c.V1 = (uint)((int)(c.S3) >> 1);
                c.V0 = (uint)(256u);
                m.WriteU16(c.S1 - 32320u, (ushort)(0u));
                m.WriteU16(c.S0 + 2u, (ushort)(0u));
                m.WriteU16(c.S0 + 4u, (ushort)(c.S4));
                m.WriteU16(c.S0 + 6u, (ushort)(c.S3));
                m.WriteU16(c.S0 + 8u, (ushort)(c.A0));
                m.WriteU16(c.S0 + 10u, (ushort)(c.V1));
                m.WriteU16(c.S0 + 92u, (ushort)(0u));
                m.WriteU16(c.S0 + 94u, (ushort)(c.V0));
                m.WriteU16(c.S0 + 96u, (ushort)(c.S4));
                m.WriteU16(c.S0 + 98u, (ushort)(c.S3));
                m.WriteU16(c.S0 + 100u, (ushort)(c.A0));
                c.V0 = (uint)(m.ReadU16(c.GP + 1808u));
                c.A0 = (uint)(m.ReadU16(c.GP + 1810u));
                c.A1 = (uint)(m.ReadU16(c.GP + 1812u));
                c.A2 = (uint)(m.ReadU16(c.GP + 1814u));
                c.V1 = (uint)(c.V1 + 256u);
                m.WriteU16(c.S0 + 102u, (ushort)(c.V1));
                m.WriteU8(c.S0 + 24u, (byte)(c.S5));
                m.WriteU8(c.S0 + 116u, (byte)(c.S5));
                m.WriteU8(c.S0 + 25u, (byte)(0u));
                m.WriteU8(c.S0 + 26u, (byte)(0u));
                m.WriteU8(c.S0 + 27u, (byte)(0u));
                m.WriteU8(c.S0 + 117u, (byte)(0u));
                m.WriteU8(c.S0 + 118u, (byte)(0u));
                m.WriteU8(c.S0 + 119u, (byte)(0u));
                m.WriteU16(c.S2 + 8u, (ushort)(c.V0));
                m.WriteU16(c.S2 + 10u, (ushort)(c.A0));
                m.WriteU16(c.S2 + 12u, (ushort)(c.A1));
                m.WriteU16(c.S2 + 14u, (ushort)(c.A2));
                m.WriteU16(c.S2 + 28u, (ushort)(c.V0));
                m.WriteU16(c.S2 + 30u, (ushort)(c.A0));
                m.WriteU16(c.S2 + 32u, (ushort)(c.A1));
                m.WriteU16(c.S2 + 34u, (ushort)(c.A2));
            }
            c.RA = (uint)(m.ReadU32(c.SP + 48u));
            c.S5 = (uint)(m.ReadU32(c.SP + 44u));
            c.S4 = (uint)(m.ReadU32(c.SP + 40u));
            c.S3 = (uint)(m.ReadU32(c.SP + 36u));
            c.S2 = (uint)(m.ReadU32(c.SP + 32u));
            c.S1 = (uint)(m.ReadU32(c.SP + 28u));
            c.S0 = (uint)(m.ReadU32(c.SP + 24u));
            c.SP = (uint)(c.SP + 56);
            return;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800707F4(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x800707F4);
            c.SP = (uint)(c.SP - 24u);
            m.WriteU32(c.SP + 16u, c.RA);
            c.RA = 0x80070804;
            ResetCallback(c, m);
            c.A0 = 0u;
            c.RA = 0x8007080C;
            SetGraphDebug(c, m);
            c.A0 = 3u;
            c.RA = 0x80070814;
            ResetGraph(c, m);
            c.RA = 0x8007081C;
            InitGeom(c, m);
            c.A0 = (uint)(500u);
            c.RA = 0x80070824;
            SetGeomScreen(c, m);
            c.A0 = (uint)(2147942400u);
            c.A0 = (uint)(c.A0 - 4308u);
            c.RA = 0x80070830;
            VSyncCallback(c, m);
            c.A0 = (uint)(2147942400u);
            c.A0 = (uint)(c.A0 - 6516u);
            c.RA = 0x8007083C;
            DrawSyncCallback(c, m);
            c.V0 = (uint)(2148466688u);
            c.A0 = (uint)(11u);
            m.WriteU32(c.V0 + 2872u, c.A0);
            c.V0 = (uint)(c.V0 + 2872u);
            c.V1 = (uint)(2148466688u);
            c.V1 = (uint)(c.V1 - 23384u);
            m.WriteU32(c.V0 + 4u, c.V1);
            c.V1 = (uint)(c.V1 + 8192u);
            m.WriteU32(c.V0 + 8u, (uint)(0u));
            m.WriteU32(c.V0 + 20u, c.A0);
            m.WriteU32(c.V0 + 24u, c.V1);
            m.WriteU32(c.V0 + 28u, (uint)(0u));
            c.RA = (uint)(m.ReadU32(c.SP + 16u));
            c.SP = (uint)(c.SP + 24);
            return;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8007087C(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x8007087C);
            c.V0 = (uint)(m.ReadU32(c.GP + 4092u));
            m.WriteU32(c.A0 + 0u, (uint)(0u));
            m.WriteU32(c.A0 + 4u, (uint)(0u));
            m.WriteU32(c.A0 + 16u, (uint)(0u));
            m.WriteU32(c.A0 + 20u, (uint)(0u));
            m.WriteU32(c.A0 + 24u, (uint)(0u));
            m.WriteU32(c.A0 + 8u, (uint)(0u));
            m.WriteU32(c.A0 + 12u, (uint)(0u));
            m.WriteU32(c.GP + 4120u, (uint)(0u));
            m.WriteU32(c.GP + 4164u, (uint)(0u));
            m.WriteU32(c.A0 + 28u, (uint)(c.V0));
            c.V0 = (uint)(2148204544u);
            m.WriteU32(c.V0 - 19240u, (uint)(0u));
            return;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800708B4(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x800708B4);
            c.SP = (uint)(c.SP - 96u);
            m.WriteU32(c.SP + 72u, c.S2);
            c.S2 = (uint)((uint)c.A0);
            m.WriteU32(c.SP + 68u, c.S1);
            c.S1 = (uint)((uint)c.A1);
            m.WriteU32(c.SP + 88u, c.RA);
            m.WriteU32(c.SP + 84u, c.S5);
            m.WriteU32(c.SP + 80u, c.S4);
            m.WriteU32(c.SP + 76u, c.S3);
            m.WriteU32(c.SP + 64u, c.S0);
            c.S0 = (uint)(m.ReadU32(c.S2 + 28u));
            c.S5 = (uint)((uint)c.A3);
            m.WriteU32(c.GP + 4128u, c.S5);
            c.V0 = (uint)(m.ReadU32(c.S0 + 0u));
            c.S4 = (uint)((uint)c.A2);
            if (c.V0 != 0u)
            {
                c.A0 = (uint)(4278190080u);
                do
                {
                    c.V1 = (uint)(m.ReadU32(c.S0 + 0u));
                    c.V0 = (uint)(c.V1 & c.A0);
                    if (c.V0 == 0u)
                    {
                        c.V0 = (uint)(m.ReadU32(c.S2 + 0u));
                        c.V0 = (uint)(c.V0 + c.V1);
                        m.WriteU32(c.S0 + 0u, c.V0);
                    }
                    c.S0 = (uint)(c.S0 + 4u);
                    c.V0 = (uint)(m.ReadU32(c.S0 + 0u));
                } while (c.V0 != 0u);
            }
            c.S3 = 4294967295u;
            c.V0 = (uint)(m.ReadU32(c.S2 + 24u));
            c.S0 = (uint)(m.ReadU32(c.S2 + 28u));
            c.A0 = (uint)((uint)c.S0);
            if (c.V0 != c.S3)
            {
                m.WriteU32(c.S4 + 28u, c.V0);
            }
            c.A1 = (uint)(2148204544u);
            c.A1 = (uint)(c.A1 - 19352u);
            c.RA = 0x80070958;
            func_8007192C(c, m);
            c.A0 = (uint)(2148466688u);
            c.A0 = (uint)(c.A0 - 27504u);
            c.V0 = (uint)(c.S1 << 1);
            c.V0 = (uint)(c.V0 + c.S1);
            c.V0 = (uint)(c.V0 << 2);
            c.V0 = (uint)(c.V0 - c.S1);
            c.V0 = (uint)(c.V0 << 2);
            c.V0 = (uint)(c.V0 - c.S1);
            c.V1 = (uint)(m.ReadU32(c.S2 + 8u));
            c.V0 = (uint)(c.V0 << 2);
            c.V1 = (uint)(m.ReadU32(c.V1 + 8u));
            c.V0 = (uint)(c.V0 + c.A0);
            m.WriteU32(c.V0 + 116u, (uint)(0u));
            m.WriteU32(c.V0 + 4u, c.V1);
            c.A1 = (uint)(m.ReadU32(c.S2 + 20u));
            c.A0 = (uint)(2148466688u);
            if (c.A1 != c.S3)
            {
                c.A0 = (uint)(c.A0 - 5768u);
                c.V0 = (uint)((uint)c.V1);
                c.A2 = (uint)(c.V0 << 1);
                c.A2 = (uint)(c.A2 + c.V0);
                c.A2 = (uint)(c.A2 << 2);
                c.RA = 0x800709B8;
                memcpy(c, m);
            }
            c.V0 = (uint)(2149515264u);
            c.V0 = (uint)(c.V0 | 59536u);
            c.A0 = (uint)(m.ReadU32(c.S2 + 8u));
            c.V1 = (uint)(m.ReadU32(c.S0 + 0u));
            c.S0 = (uint)((uint)c.A0);
            c.V1 = (uint)(c.V1 - c.A0);
            c.V0 = (uint)(c.V0 - c.V1);
            c.A0 = (uint)(c.V0 + c.V1);
            c.S0 = (uint)(c.S0 + c.V1);
            m.WriteU32(c.GP + 4152u, c.V1);
            c.V1 = (uint)((int)(c.V1) >> 2);
            m.WriteU32(c.GP + 4152u, c.V1);
            c.V1 = (uint)(c.V1 << 2);
            c.V1 = (uint)(c.S0 + c.V1);
            c.V1 = (uint)((c.V1 < c.A0) ? 1u : 0u);
            m.WriteU32(c.GP + 4172u, c.V0);
            c.A1 = (uint)(2148139008u);
            if (c.V1 == 0u)
            {
                c.A0 = (uint)(2148139008u);
                c.A0 = (uint)(c.A0 - 23752u);
                c.A1 = (uint)(c.A1 - 23516u);
                c.A2 = (uint)(2148139008u);
                c.A2 = (uint)(c.A2 - 23688u);
                c.A3 = (uint)(4151u);
                c.RA = 0x80070A1C;
                func_8001F130(c, m);
                while (true)
                {
                    Bios.Break(c, m);
                }
            }
            c.V0 = (uint)(m.ReadU32(c.GP + 4152u));
            c.V1 = (uint)(0u);
            if ((int)(c.V0) > 0)
            {
                c.S0 = (uint)(c.S0 - 4u);
                while (true)
                {
                    c.V0 = (uint)(m.ReadU32(c.S0 + 0u));
                    c.A0 = (uint)(c.A0 - 4u);
                    m.WriteU32(c.A0 + 0u, (uint)(c.V0));
                    c.V0 = (uint)(m.ReadU32(c.GP + 4152u));
                    c.V1 = (uint)(c.V1 + 1u);
                    c.V0 = (uint)(((int)(c.V1) < (int)(c.V0)) ? 1u : 0u);
                    if (c.V0 == 0u)
                    {
                        break;
                    }
                    c.S0 = (uint)(c.S0 - 4u);
                }
                c.S0 = (uint)(c.S0 - 4u);
            }
            c.A1 = (uint)(2148204544u);
            c.S0 = (uint)(m.ReadU32(c.S2 + 8u));
            c.V0 = (uint)(m.ReadU32(c.GP + 4172u));
            c.S3 = (uint)(c.A1 - 19240u);
            m.WriteU32(c.S2 + 8u, c.V0);
            c.V1 = (uint)(m.ReadU32(c.S3 + 4u));
            c.V0 = (uint)(m.ReadU32(c.GP + 4132u));
            c.V1 = (uint)(c.V1 + 1u);
            m.WriteU32(c.S3 + 4u, c.V1);
            c.A0 = (uint)(m.ReadU32(c.S2 + 12u));
            c.V0 = (uint)(c.V0 + 1u);
            m.WriteU32(c.GP + 4132u, c.V0);
            c.V0 = (uint)(4294967295u);
            if (c.A0 != c.V0)
            {
                c.V0 = (uint)(c.S1 << 1);
                c.A0 = (uint)(2148466688u);
                c.A0 = (uint)(c.A0 - 27504u);
                c.V0 = (uint)(c.V0 + c.S1);
                c.V0 = (uint)(c.V0 << 2);
                c.V0 = (uint)(c.V0 - c.S1);
                c.V0 = (uint)(c.V0 << 2);
                c.V0 = (uint)(c.V0 - c.S1);
                c.V0 = (uint)(c.V0 << 2);
                c.V1 = (uint)(m.ReadU32(c.A1 - 19240u));
                c.V0 = (uint)(c.V0 + c.A0);
                m.WriteU32(c.V0 + 124u, c.V1);
                c.A0 = (uint)(m.ReadU32(c.S2 + 12u));
                c.A1 = (uint)((uint)c.SP + 56);
                c.RA = 0x80070AD0;
                func_80072D2C(c, m);
                c.V0 = (uint)(m.ReadU32(c.S4 + 28u));
                c.V0 = (uint)(c.S0 - c.V0);
                m.WriteU32(c.S3 + 16u, c.V0);
                m.WriteU32(c.S4 + 28u, c.S0);
                if (c.S5 != 0u)
                {
                    c.V0 = (uint)(m.ReadU32(c.SP + 56u));
                    m.WriteU32(c.S4 + 28u, c.V0);
                }
            }
            else
            {
                c.V0 = (uint)(c.S1 << 1);
                c.V1 = (uint)(2148466688u);
                c.V1 = (uint)(c.V1 - 27504u);
                c.V0 = (uint)(c.V0 + c.S1);
                c.V0 = (uint)(c.V0 << 2);
                c.V0 = (uint)(c.V0 - c.S1);
                c.V0 = (uint)(c.V0 << 2);
                c.V0 = (uint)(c.V0 - c.S1);
                c.V0 = (uint)(c.V0 << 2);
                c.V0 = (uint)(c.V0 + c.V1);
                m.WriteU32(c.V0 + 124u, c.A0);
            }
            c.A1 = (uint)(m.ReadU32(c.S2 + 8u));
            c.A2 = (uint)(m.ReadU32(c.S4 + 28u));
            c.A0 = (uint)((uint)c.S1);
            c.RA = 0x80070B2C;
            func_800725E8(c, m);
            c.V1 = (uint)(m.ReadU32(c.GP + 4172u));
            m.WriteU32(c.S4 + 28u, c.V0);
            c.V0 = (uint)((c.V0 < c.V1) ? 1u : 0u);
            c.S3 = 4294967295u;
            if (c.V0 == 0u)
            {
                c.A0 = (uint)(2148139008u);
                c.A0 = (uint)(c.A0 - 23752u);
                c.A1 = (uint)(2148139008u);
                c.A1 = (uint)(c.A1 - 23496u);
                c.A2 = (uint)(2148139008u);
                c.A2 = (uint)(c.A2 - 23688u);
                c.A3 = (uint)(4189u);
                c.RA = 0x80070B60;
                func_8001F130(c, m);
                while (true)
                {
                    Bios.Break(c, m);
                }
            }
            c.V0 = (uint)(m.ReadU32(c.S2 + 20u));
            c.A1 = (uint)(2148466688u);
            if (c.V0 != c.S3)
            {
                c.V0 = (uint)(2148466688u);
                c.V0 = (uint)(c.V0 - 27504u);
                c.S0 = (uint)(c.S1 << 1);
                c.S0 = (uint)(c.S0 + c.S1);
                c.S0 = (uint)(c.S0 << 2);
                c.S0 = (uint)(c.S0 - c.S1);
                c.S0 = (uint)(c.S0 << 2);
                c.S0 = (uint)(c.S0 - c.S1);
                c.S0 = (uint)(c.S0 << 2);
                c.S0 = (uint)(c.S0 + c.V0);
                c.V1 = (uint)(m.ReadU32(c.S4 + 28u));
                c.V0 = (uint)(m.ReadU32(c.S0 + 4u));
                c.A1 = (uint)(c.A1 - 5768u);
                m.WriteU32(c.S0 + 104u, (uint)(0u));
                m.WriteU32(c.S0 + 108u, (uint)(0u));
                m.WriteU32(c.S0 + 112u, (uint)(0u));
                m.WriteU32(c.S0 + 100u, c.V1);
                c.A0 = (uint)((uint)c.V1);
                c.A2 = (uint)(c.V0 << 1);
                c.A2 = (uint)(c.A2 + c.V0);
                c.A2 = (uint)(c.A2 << 2);
                c.RA = 0x80070BD4;
                memcpy(c, m);
                c.V1 = (uint)(m.ReadU32(c.S0 + 4u));
                c.V0 = (uint)(c.V1 << 1);
                c.V0 = (uint)(c.V0 + c.V1);
                c.V1 = (uint)(m.ReadU32(c.S4 + 28u));
                c.V0 = (uint)(c.V0 << 2);
                c.V1 = (uint)(c.V1 + c.V0);
                m.WriteU32(c.S4 + 28u, c.V1);
            }
            c.V0 = (uint)(m.ReadU32(c.S2 + 4u));
            bool reportMismatch = false;
            if (c.V0 != c.S3)
            {
                c.V0 = (uint)(m.ReadU32(c.S2 + 20u));
                c.A0 = (uint)(2148139008u);
                if (c.V0 != c.S3)
                {
                    c.A0 = (uint)(c.A0 - 23752u);
                    c.A1 = (uint)(2148139008u);
                    c.A1 = (uint)(c.A1 - 23444u);
                    c.A2 = (uint)(2148139008u);
                    c.A2 = (uint)(c.A2 - 23688u);
                    c.A3 = (uint)(4215u);
                    c.RA = 0x80070C30;
                    func_8001F130(c, m);
                    while (true)
                    {
                        Bios.Break(c, m);
                    }
                }
                c.V1 = (uint)(m.ReadU32(c.S2 + 4u));
                c.V0 = (uint)(4294967295u);
                c.A0 = (uint)(c.A0 - 23752u);
                reportMismatch = c.V1 != c.V0;
            }
            if (!reportMismatch)
            {
                c.V1 = (uint)(m.ReadU32(c.S2 + 20u));
                c.V0 = (uint)(4294967295u);
                c.A0 = (uint)(2148139008u);
                if (c.V1 == c.V0)
                {
                    c.A0 = (uint)(c.A0 - 23752u);
                    c.A1 = (uint)(2148139008u);
                    c.A1 = (uint)(c.A1 - 23372u);
                    c.A2 = (uint)(2148139008u);
                    c.A2 = (uint)(c.A2 - 23688u);
                    c.A3 = (uint)(4216u);
                    c.RA = 0x80070C78;
                    func_8001F130(c, m);
                    while (true)
                    {
                        Bios.Break(c, m);
                    }
                }
                c.V1 = (uint)(m.ReadU32(c.S2 + 4u));
                c.A0 = (uint)(c.A0 - 23752u);
                reportMismatch = c.V1 != c.V0;
            }
            if (reportMismatch)
            {
                c.A1 = (uint)(2148139008u);
                c.A1 = (uint)(c.A1 - 23300u);
                c.A2 = (uint)(2148139008u);
                c.A2 = (uint)(c.A2 - 23688u);
                c.A3 = (uint)(4218u);
                c.RA = 0x80070CAC;
                func_8001F130(c, m);
                while (true)
                {
                    Bios.Break(c, m);
                }
            }
            c.V1 = (uint)(m.ReadU32(c.S2 + 20u));
            c.V0 = (uint)(4294967295u);
            if (c.V1 != c.V0)
            {
                c.V0 = (uint)(2148466688u);
                c.V0 = (uint)(c.V0 - 27504u);
                c.A0 = (uint)(c.S1 << 1);
                c.A0 = (uint)(c.A0 + c.S1);
                c.A0 = (uint)(c.A0 << 2);
                c.A0 = (uint)(c.A0 - c.S1);
                c.A0 = (uint)(c.A0 << 2);
                c.A0 = (uint)(c.A0 - c.S1);
                c.A0 = (uint)(c.A0 << 2);
                c.A0 = (uint)(c.A0 + c.V0);
                c.A1 = (uint)(2148466688u);
                c.A1 = (uint)(c.A1 + 4056u);
                c.V1 = (uint)(m.ReadU32(c.GP + 4164u));
                c.S0 = (uint)(m.ReadU32(c.A0 + 4u));
                c.V0 = (uint)(c.V1 << 2);
                c.V0 = (uint)(c.V0 + c.V1);
                c.V0 = (uint)(c.V0 << 4);
                c.A1 = (uint)(c.V0 + c.A1);
                c.A2 = (uint)((uint)c.S0);
                c.RA = 0x80070D14;
                func_80074544(c, m);
                c.A0 = (uint)(2148139008u);
                c.A1 = (uint)(m.ReadU32(c.GP + 4164u));
                c.A1 = (uint)(c.A1 + c.S0);
                m.WriteU32(c.GP + 4164u, c.A1);
                c.A0 = (uint)(c.A0 - 23268u);
                c.RA = 0x80070D30;
                func_8001F130(c, m);
                c.V0 = (uint)(m.ReadU32(c.GP + 4164u));
                c.V0 = (uint)(((int)(c.V0) < (int)(130u)) ? 1u : 0u);
                c.A3 = (uint)(c.S1 << 1);
                if (c.V0 == 0u)
                {
                    c.A0 = (uint)(2148139008u);
                    c.A0 = (uint)(c.A0 - 23752u);
                    c.A1 = (uint)(2148139008u);
                    c.A1 = (uint)(c.A1 - 23244u);
                    c.A2 = (uint)(2148139008u);
                    c.A2 = (uint)(c.A2 - 23688u);
                    c.A3 = (uint)(4236u);
                    c.RA = 0x80070D64;
                    func_8001F130(c, m);
                    while (true)
                    {
                        Bios.Break(c, m);
                    }
                }
                c.A2 = (uint)(0u);
                c.V0 = (uint)(2148466688u);
                c.T0 = (uint)(c.V0 - 27504u);
                c.V0 = (uint)(c.A3 + c.S1);
                c.V0 = (uint)(c.V0 << 2);
                c.V0 = (uint)(c.V0 - c.S1);
                c.V0 = (uint)(c.V0 << 2);
                c.V0 = (uint)(c.V0 - c.S1);
                c.V0 = (uint)(c.V0 << 2);
                c.V0 = (uint)(c.V0 + c.T0);
                c.A1 = (uint)(m.ReadU32(c.V0 + 0u));
                c.A0 = (uint)(m.ReadU32(c.V0 + 4u));
                c.V1 = (uint)(64u);
                m.WriteU32(c.GP + 4168u, c.V1);
                m.WriteU32(c.V0 + 92u, (uint)(0u));
                if ((int)(c.A0) > 0)
                {
                    c.T2 = (uint)(2148139008u);
                    c.T1 = (uint)(c.T0 + 20u);
                    c.A0 = (uint)(c.A1 + 72u);
                    while (true)
                    {
                        c.V0 = (uint)(c.A3 + c.S1);
                        c.V0 = (uint)(c.V0 << 2);
                        c.V0 = (uint)(c.V0 - c.S1);
                        c.V0 = (uint)(c.V0 << 2);
                        c.V0 = (uint)(c.V0 - c.S1);
                        c.V0 = (uint)(c.V0 << 2);
                        c.V1 = (uint)(c.V0 + c.T1);
                        c.T6 = (uint)(c.T2 + 9940u);
                        c.T3 = (uint)(m.ReadU32(c.T6 + 0u));
                        c.T4 = (uint)(m.ReadU32(c.T6 + 4u));
                        c.T5 = (uint)(m.ReadU32(c.T6 + 8u));
                        m.WriteU32(c.A0 - 68u, (uint)(c.T3));
                        m.WriteU32(c.A0 - 64u, (uint)(c.T4));
                        m.WriteU32(c.A0 - 60u, (uint)(c.T5));
                        c.T3 = (uint)(m.ReadU32(c.T6 + 12u));
                        c.T4 = (uint)(m.ReadU32(c.T6 + 16u));
                        c.T5 = (uint)(m.ReadU32(c.T6 + 20u));
                        m.WriteU32(c.A0 - 56u, (uint)(c.T3));
                        m.WriteU32(c.A0 - 52u, (uint)(c.T4));
                        m.WriteU32(c.A0 - 48u, (uint)(c.T5));
                        c.T3 = (uint)(m.ReadU32(c.T6 + 24u));
                        c.T4 = (uint)(m.ReadU32(c.T6 + 28u));
                        m.WriteU32(c.A0 - 44u, (uint)(c.T3));
                        m.WriteU32(c.A0 - 40u, (uint)(c.T4));
                        m.WriteU32(c.A1 + 0u, (uint)(0u));
                        m.WriteU32(c.A0 + 0u, (uint)(c.V1));
                        c.A0 = (uint)(c.A0 + 80u);
                        c.V0 = (uint)(c.V0 + c.T0);
                        c.V0 = (uint)(m.ReadU32(c.V0 + 4u));
                        c.A2 = (uint)(c.A2 + 1u);
                        c.V0 = (uint)(((int)(c.A2) < (int)(c.V0)) ? 1u : 0u);
                        if (c.V0 == 0u)
                        {
                            break;
                        }
                        c.A1 = (uint)(c.A1 + 80u);
                    }
                    c.A1 = (uint)(c.A1 + 80u);
                }
                c.A0 = (uint)(c.S1 << 1);
                c.A0 = (uint)(c.A0 + c.S1);
                c.A0 = (uint)(c.A0 << 2);
                c.A0 = (uint)(c.A0 - c.S1);
                c.A0 = (uint)(c.A0 << 2);
                c.A0 = (uint)(c.A0 - c.S1);
                c.A0 = (uint)(c.A0 << 2);
                c.V0 = (uint)(2148466688u);
                c.V0 = (uint)(c.V0 - 27504u);
                c.A0 = (uint)(c.A0 + c.V0);
                c.RA = 0x80070E6C;
                func_80074AB4(c, m);
            }
            else
            {
                c.V0 = (uint)(2148466688u);
            }
            c.A0 = (uint)((uint)c.SP + 32);
            c.S0 = (uint)(c.S1 << 1);
            c.S0 = (uint)(c.S0 + c.S1);
            c.S0 = (uint)(c.S0 << 2);
            c.S0 = (uint)(c.S0 - c.S1);
            c.S0 = (uint)(c.S0 << 2);
            c.S0 = (uint)(c.S0 - c.S1);
            c.S0 = (uint)(c.S0 << 2);
            c.V0 = (uint)(2148466688u);
            c.V0 = (uint)(c.V0 - 27484u);
            c.S0 = (uint)(c.S0 + c.V0);
            c.S1 = (uint)(c.S0 + 4u);
            c.A1 = (uint)((uint)c.S1);
            c.V0 = (uint)(4096u);
            m.WriteU16(c.SP + 32u, (ushort)(0u));
            m.WriteU16(c.SP + 34u, (ushort)(0u));
            m.WriteU16(c.SP + 36u, (ushort)(0u));
            m.WriteU32(c.SP + 16u, c.V0);
            m.WriteU32(c.SP + 20u, c.V0);
            m.WriteU32(c.SP + 24u, c.V0);
            c.RA = 0x80070EC0;
            func_80083038(c, m);
            c.A0 = (uint)((uint)c.S1);
            c.A1 = (uint)((uint)c.SP + 16);
            c.RA = 0x80070ECC;
            ScaleMatrix(c, m);
            m.WriteU32(c.S0 + 24u, (uint)(0u));
            m.WriteU32(c.S0 + 28u, (uint)(0u));
            m.WriteU32(c.S0 + 32u, (uint)(0u));
            c.RA = (uint)(m.ReadU32(c.SP + 88u));
            c.S5 = (uint)(m.ReadU32(c.SP + 84u));
            c.S4 = (uint)(m.ReadU32(c.SP + 80u));
            c.S3 = (uint)(m.ReadU32(c.SP + 76u));
            c.S2 = (uint)(m.ReadU32(c.SP + 72u));
            c.S1 = (uint)(m.ReadU32(c.SP + 68u));
            c.S0 = (uint)(m.ReadU32(c.SP + 64u));
            c.SP = (uint)(c.SP + 96);
            return;
        }

    }
}
