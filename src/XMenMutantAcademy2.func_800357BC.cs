/*
 * Applies one numbered setting to the structure whose base address comes in A0. A1 is the setting
 * number (3 to 123) and A2 carries its value. The setting number indexes a table of 32-bit words
 * in memory, and the word read there is matched against fixed values to choose a handler. Most
 * handlers store all or part of the value at a fixed offset in the structure. Others loop over 16
 * slots picked by a 14-bit mask in bits 17-30 of the value, remap the value through lookup tables,
 * or call helper functions. A word that matches no handler goes to Dispatcher.Call, and every
 * other handler ends at the shared epilogue that restores RA and the stack frame.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Diagnostics;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    // func_800357BC @ 0x800357BC
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_800357BC(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x800357BCu);
        // Reserves a 32-byte frame and saves RA at SP+24. Handlers that reach L_1871 reload RA
        // from that slot. That is how the return address survives the calls to func_80047960,
        // func_800479BC and func_80046DC4, which overwrite RA.
        c.SP -= 32;
        m.WriteU32(c.SP + 24u, c.RA);
        // T2 holds the structure base for every store below, because A0 is reused as a loop
        // pointer and as a call argument in several handlers.
        c.T2 = c.A0;
        c.A3 = c.A2;
        c.T0 = c.A3 << 15;
        c.V0 = (uint)((int)c.A3 >> 17);
        c.T1 = c.V0 & 16383u;
        // The unsigned compare checks the range in one step: A1 - 3 must be below 121, so A1 from
        // 3 to 123 passes. A1 = 2 wraps to 0xFFFFFFFF and, like any A1 above 123, goes to L_80 and
        // writes nothing.
        c.V1 = c.A1 - 3u;
        c.V0 = (c.V1 < 121u) ? 1u : 0u;
        if (c.V0 == 0u) goto L_80;
        c.T0 = (uint)((int)c.T0 >> 15);
        c.V0 = 2148139008u;
        c.V0 = c.V0 - 31032u;
        // The index is scaled by 4 for word entries. A1 = 3 reads the first entry and A1 = 123
        // reads the 121st.
        c.V1 = c.V1 << 2;
        c.V1 = c.V1 + c.V0;
        c.V0 = m.ReadU32(c.V1 + 0u);
        {
            // The table word is compared against fixed values, each leading to one handler. The
            // last value jumps straight to the epilogue, so that setting changes nothing.
            uint _sel = c.V0;
            if (_sel == 2147702792u) goto L_67;
            if (_sel == 2147702816u) goto L_75;
            if (_sel == 2147702824u) goto L_91;
            if (_sel == 2147702832u) goto L_97;
            if (_sel == 2147702840u) goto L_99;
            if (_sel == 2147702856u) goto L_108;
            if (_sel == 2147702884u) goto L_138;
            if (_sel == 2147703044u) goto L_264;
            if (_sel == 2147703096u) goto L_202;
            if (_sel == 2147703148u) goto L_170;
            if (_sel == 2147703200u) goto L_334;
            if (_sel == 2147703280u) goto L_444;
            if (_sel == 2147703332u) goto L_528;
            if (_sel == 2147703672u) goto L_945;
            if (_sel == 2147703724u) goto L_979;
            if (_sel == 2147703776u) goto L_1013;
            if (_sel == 2147703828u) goto L_1047;
            if (_sel == 2147703880u) goto L_1117;
            if (_sel == 2147703944u) goto L_855;
            if (_sel == 2147703996u) goto L_1223;
            if (_sel == 2147704008u) goto L_1260;
            if (_sel == 2147704016u) goto L_1266;
            if (_sel == 2147704028u) goto L_1272;
            if (_sel == 2147704036u) goto L_1278;
            if (_sel == 2147704176u) goto L_1368;
            if (_sel == 2147704184u) goto L_1457;
            if (_sel == 2147704192u) goto L_1467;
            if (_sel == 2147704200u) goto L_1577;
            if (_sel == 2147704284u) goto L_1490;
            if (_sel == 2147704292u) goto L_1494;
            if (_sel == 2147704300u) goto L_1406;
            if (_sel == 2147704324u) goto L_1508;
            if (_sel == 2147704332u) goto L_1514;
            if (_sel == 2147704448u) goto L_1669;
            if (_sel == 2147704532u) goto L_1672;
            if (_sel == 2147704540u) goto L_1675;
            if (_sel == 2147704548u) goto L_1327;
            if (_sel == 2147704560u) goto L_1708;
            if (_sel == 2147704568u) goto L_1714;
            if (_sel == 2147704576u) goto L_1325;
            if (_sel == 2147704584u) goto L_1741;
            if (_sel == 2147704612u) goto L_1768;
            if (_sel == 2147704620u) goto L_1773;
            if (_sel == 2147704628u) goto L_1620;
            if (_sel == 2147704644u) goto L_1626;
            if (_sel == 2147704660u) goto L_1811;
            if (_sel == 2147704668u) goto L_1817;
            if (_sel == 2147704676u) goto L_1821;
            if (_sel == 2147704684u) goto L_1644;
            if (_sel == 2147704692u) goto L_1650;
            if (_sel == 2147704700u) goto L_1653;
            if (_sel == 2147704708u) goto L_1656;
            if (_sel == 2147704716u) goto L_1659;
            if (_sel == 2147704720u) goto L_1871;
        }
        // A table word matching none of the values is used as a call target through
        // Dispatcher.Call, with the current context and memory. This path returns right after that
        // call.
        Dispatcher.Call(c, m, (uint)c.V0);
        return;
L_67:
        c.V0 = (uint)((int)c.A3 >> 8);
        c.V0 = c.V0 & 255u;
        m.WriteU16(c.T2 + 1374u, (ushort)c.V0);
        c.V0 = c.A3 & 255u;
        m.WriteU16(c.T2 + 1376u, (ushort)c.V0);
        goto L_1871;
L_75:
        m.WriteU8(c.T2 + 1368u, (byte)c.A3);
        goto L_1871;
L_80:
        c.T0 = (uint)((int)c.T0 >> 15);
        goto L_1871;
L_91:
        m.WriteU8(c.T2 + 1370u, (byte)c.A3);
        goto L_1871;
L_97:
        m.WriteU16(c.T2 + 1382u, (ushort)c.A3);
        goto L_1871;
L_99:
        c.V0 = (uint)((int)c.A3 >> 16);
        m.WriteU16(c.T2 + 1384u, (ushort)c.V0);
        m.WriteU16(c.T2 + 1386u, (ushort)c.A3);
        goto L_1871;
L_108:
        m.WriteU8(c.T2 + 1090u, (byte)c.A3);
        if (c.A3 == 0u) goto L_124;
        c.V0 = 100u;
        m.WriteU8(c.T2 + 1091u, (byte)c.V0);
        goto L_1871;
L_124:
        m.WriteU8(c.T2 + 1091u, (byte)0);
        goto L_1871;
L_138:
        c.V0 = (uint)m.ReadU8(c.T2 + 6u);
        // Here T0 is recomputed as A3 >> 8, replacing the 17-bit value. When the byte at +6 is
        // nonzero, T0 is replaced again by the word at index T0 in the table based at 2148139008 +
        // 1792.
        c.T0 = (uint)((int)c.A3 >> 8);
        if (c.V0 == 0u) goto L_166;
        c.V1 = 2148139008u;
        c.V1 = c.V1 + 1792u;
        c.V0 = c.T0 << 2;
        c.V0 = c.V0 + c.V1;
        c.T0 = m.ReadU32(c.V0 + 0u);
L_166:
        c.V0 = c.A3 & 1u;
        bool _odd = c.V0 != 0u;
        c.A1 = 2148335616u;
        c.A1 = c.A1 + 25072u;
        // A1 is read from a table of 80-byte rows. The row is the signed halfword at +0 minus 1,
        // multiplied by 5 and then 16. The column is T0 * 4. Example: halfword 2 and T0 = 3 give
        // offset 80 + 12 = 92 from 2148335616 + 25072.
        c.V1 = (uint)(short)m.ReadU16(c.T2 + 0u);
        c.A0 = c.T0 << 2;
        c.V1 = c.V1 - 1u;
        c.V0 = c.V1 << 2;
        c.V0 = c.V0 + c.V1;
        c.V0 = c.V0 << 4;
        c.A0 = c.A0 + c.V0;
        c.A0 = c.A0 + c.A1;
        c.A1 = m.ReadU32(c.A0 + 0u);
        c.A0 = c.T2;
        if (!_odd) goto L_239;
        //   jal 0x80047960
        c.RA = 0x800358C4u; func_80047960(c, m);
        goto L_1871;
L_239:
        c.RA = 0x800358FCu; func_800479BC(c, m);
        goto L_1871;
L_170:
        c.A1 = 0u;
        c.A0 = c.T2;
L_174:
        c.V0 = (uint)((int)c.T1 >> ((int)c.A1 & 31));
        c.V0 = c.V0 & 1u;
        if (c.V0 != 0u) m.WriteU16(c.A0 + 470u, (ushort)c.T0);
        c.A1 = c.A1 + 1u;
        c.V0 = (c.A1 < 16) ? 1u : 0u;
        if (c.V0 == 0u) goto L_190;
        c.A0 = c.A0 + 2u;
        goto L_174;
L_190:
        c.A0 = c.A0 + 2u;
        goto L_1871;
L_202:
        c.A1 = 0u;
        c.A0 = c.T2;
L_206:
        c.V0 = (uint)((int)c.T1 >> ((int)c.A1 & 31));
        c.V0 = c.V0 & 1u;
        if (c.V0 != 0u) goto L_222;
        c.A1 = c.A1 + 1u;
        c.V0 = (c.A1 < 16) ? 1u : 0u;
        if (c.V0 == 0u) goto L_245;
        c.A0 = c.A0 + 2u;
        goto L_206;
L_222:
        m.WriteU16(c.A0 + 406u, (ushort)c.T0);
        c.A1 = c.A1 + 1u;
        c.V0 = (c.A1 < 16) ? 1u : 0u;
        if (c.V0 == 0u) goto L_245;
        c.A0 = c.A0 + 2u;
        goto L_206;
L_245:
        c.A0 = c.A0 + 2u;
        goto L_1871;
L_264:
        c.A1 = 0u;
        c.A0 = c.T2;
L_268:
        c.V0 = (uint)((int)c.T1 >> ((int)c.A1 & 31));
        c.V0 = c.V0 & 1u;
        if (c.V0 != 0u) goto L_284;
        c.A1 = c.A1 + 1u;
        c.V0 = (c.A1 < 16) ? 1u : 0u;
        if (c.V0 == 0u) goto L_307;
        c.A0 = c.A0 + 2u;
        goto L_268;
L_284:
        m.WriteU16(c.A0 + 438u, (ushort)c.T0);
        c.A1 = c.A1 + 1u;
        c.V0 = (c.A1 < 16) ? 1u : 0u;
        if (c.V0 == 0u) goto L_307;
        c.A0 = c.A0 + 2u;
        goto L_268;
L_307:
        c.A0 = c.A0 + 2u;
        goto L_1871;
L_334:
        c.A1 = 0u;
        c.A3 = 8u;
        c.V0 = 2148335616u;
        c.A2 = c.V0 + 19936u;
        c.V1 = 1u;
        c.A0 = c.T2;
L_350:
        c.V0 = (uint)((int)c.T1 >> ((int)c.A1 & 31));
        c.V0 = c.V0 & 1u;
        if (c.V0 != 0u) goto L_372;
        c.A1 = c.A1 + 1u;
        c.V0 = (c.A1 < 16) ? 1u : 0u;
        if (c.V0 == 0u) goto L_399;
        c.A0 = c.A0 + 2u;
        goto L_350;
L_372:
        if (c.A1 != c.A3) goto L_388;
        m.WriteU16(c.A2 + 8u, (ushort)c.V1);
L_388:
        m.WriteU16(c.A0 + 502u, (ushort)c.T0);
        c.A1 = c.A1 + 1u;
        c.V0 = (c.A1 < 16) ? 1u : 0u;
        if (c.V0 == 0u) goto L_399;
        c.A0 = c.A0 + 2u;
        goto L_350;
L_399:
        c.A0 = c.A0 + 2u;
        goto L_1871;
L_444:
        c.A1 = 0u;
        c.A0 = c.T2;
L_448:
        c.V0 = (uint)((int)c.T1 >> ((int)c.A1 & 31));
        c.V0 = c.V0 & 1u;
        if (c.V0 != 0u) goto L_464;
        c.A1 = c.A1 + 1u;
        c.V0 = (c.A1 < 16) ? 1u : 0u;
        if (c.V0 == 0u) goto L_487;
        c.A0 = c.A0 + 2u;
        goto L_448;
L_464:
        m.WriteU16(c.A0 + 534u, (ushort)c.T0);
        c.A1 = c.A1 + 1u;
        c.V0 = (c.A1 < 16) ? 1u : 0u;
        if (c.V0 == 0u) goto L_487;
        c.A0 = c.A0 + 2u;
        goto L_448;
L_487:
        c.A0 = c.A0 + 2u;
        goto L_1871;
L_528:
        c.A1 = 0u;
        c.V0 = 2148204544u;
        c.T4 = c.V0 - 11472u;
        c.A0 = 32u;
        c.T3 = 31u;
        c.A3 = 34u;
        c.A2 = c.T2;
L_548:
        c.V0 = (uint)m.ReadU16(c.T2 + 0u);
        c.V0 = c.V0 ^ 3u;
        c.V0 = c.V0 << 16;
        c.V0 = (uint)((int)c.V0 >> 16);
        // This shift-and-subtract chain multiplies by 1620 through 7v, 27v, 405v and then times 4.
        // Example: halfword 1 XOR 3 = 2, which gives offset 3240 from T4.
        c.V1 = c.V0 << 3;
        c.V1 = c.V1 - c.V0;
        c.V1 = c.V1 << 2;
        c.V1 = c.V1 - c.V0;
        c.V0 = c.V1 << 4;
        c.V0 = c.V0 - c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 + c.T4;
        c.V1 = (uint)(short)m.ReadU16(c.V0 + 1030u);
        c.V0 = 20u;
        // The stored value depends on W and T0. When W is 32, T0 of 31, 32, 34 or 37 becomes 1601,
        // 1602, 1603 or 1606. When W is 20, T0 of 31, 32 or 34 becomes 1074, 1075 or 1076. Each
        // translated value is written only if the slot bit is set; otherwise the loop just moves
        // on.
        if (c.V1 != c.A0) goto L_589;
        c.V0 = (uint)((int)c.T1 >> ((int)c.A1 & 31));
        if (c.T0 != c.T3) goto L_577;
        c.V0 = c.V0 & 1u;
        if (c.V0 != 0u) goto L_573;
        c.V0 = 1601u;
        goto L_850;
L_573:
        c.V0 = 1601u;
        m.WriteU16(c.A2 + 630u, (ushort)c.V0);
        goto L_850;
L_577:
        c.V0 = c.V0 & 1u;
        if (c.T0 != c.A0) goto L_580;
        if (c.V0 != 0u) goto L_585;
        c.V0 = 1602u;
        goto L_850;
L_585:
        c.V0 = 1602u;
        m.WriteU16(c.A2 + 630u, (ushort)c.V0);
        goto L_850;
L_580:
        c.V0 = 37u;
        if (c.T0 != c.A3) goto L_583;
        c.V0 = (uint)((int)c.T1 >> ((int)c.A1 & 31));
        c.V0 = c.V0 & 1u;
        if (c.V0 != 0u) goto L_581;
        c.V0 = 1603u;
        goto L_850;
L_581:
        c.V0 = 1603u;
        m.WriteU16(c.A2 + 630u, (ushort)c.V0);
        goto L_850;
L_583:
        if (c.T0 == c.V0) goto L_586;
        c.V0 = (uint)((int)c.T1 >> ((int)c.A1 & 31));
        goto L_815;
L_586:
        c.V0 = (uint)((int)c.T1 >> ((int)c.A1 & 31));
        c.V0 = c.V0 & 1u;
        if (c.V0 != 0u) goto L_587;
        c.V0 = 1606u;
        goto L_850;
L_587:
        c.V0 = 1606u;
        m.WriteU16(c.A2 + 630u, (ushort)c.V0);
        goto L_850;
L_589:
        if (c.V1 == c.V0) goto L_592;
        c.V0 = (uint)((int)c.T1 >> ((int)c.A1 & 31));
        goto L_815;
L_592:
        c.V0 = (uint)((int)c.T1 >> ((int)c.A1 & 31));
        c.V0 = c.V0 & 1u;
        if (c.T0 != c.T3) goto L_670;
        if (c.V0 != 0u) goto L_600;
        c.V0 = 1074u;
        goto L_850;
L_600:
        c.V0 = 1074u;
        m.WriteU16(c.A2 + 630u, (ushort)c.V0);
        goto L_850;
L_670:
        c.V0 = (uint)((int)c.T1 >> ((int)c.A1 & 31));
        if (c.T0 != c.A0) goto L_688;
        c.V0 = c.V0 & 1u;
        if (c.V0 != 0u) goto L_684;
        c.V0 = 1075u;
        goto L_850;
L_684:
        c.V0 = 1075u;
        m.WriteU16(c.A2 + 630u, (ushort)c.V0);
        goto L_850;
L_688:
        c.V0 = c.V0 & 1u;
        if (c.T0 != c.A3) goto L_816;
        c.V0 = (uint)((int)c.T1 >> ((int)c.A1 & 31));
        c.V0 = c.V0 & 1u;
        if (c.V0 != 0u) goto L_700;
        c.V0 = 1076u;
        goto L_850;
L_700:
        c.V0 = 1076u;
        m.WriteU16(c.A2 + 630u, (ushort)c.V0);
        goto L_850;
L_815:
        c.V0 = c.V0 & 1u;
L_816:
        if (c.V0 == 0u) goto L_850;
        m.WriteU16(c.A2 + 630u, (ushort)c.T0);
L_850:
        c.A1 = c.A1 + 1u;
        c.V0 = (c.A1 < 16) ? 1u : 0u;
        if (c.V0 == 0u) goto L_874;
        c.A2 = c.A2 + 2u;
        goto L_548;
L_874:
        c.A2 = c.A2 + 2u;
        goto L_1871;
L_945:
        c.A1 = 0u;
        c.A0 = c.T2;
L_948:
        c.V0 = (uint)((int)c.T1 >> ((int)c.A1 & 31));
        c.V0 = c.V0 & 1u;
        if (c.V0 != 0u) goto L_964;
        c.A1 = c.A1 + 1u;
        c.V0 = (c.A1 < 16) ? 1u : 0u;
        if (c.V0 == 0u) goto L_987;
        c.A0 = c.A0 + 2u;
        goto L_948;
L_964:
        m.WriteU16(c.A0 + 726u, (ushort)c.T0);
        c.A1 = c.A1 + 1u;
        c.V0 = (c.A1 < 16) ? 1u : 0u;
        if (c.V0 == 0u) goto L_987;
        c.A0 = c.A0 + 2u;
        goto L_948;
L_979:
        c.A1 = 0u;
        c.A0 = c.T2;
L_982:
        c.V0 = (uint)((int)c.T1 >> ((int)c.A1 & 31));
        c.V0 = c.V0 & 1u;
        if (c.V0 != 0u) goto L_998;
        c.A1 = c.A1 + 1u;
        c.V0 = (c.A1 < 16) ? 1u : 0u;
        if (c.V0 == 0u) goto L_1021;
        c.A0 = c.A0 + 2u;
        goto L_982;
L_998:
        m.WriteU16(c.A0 + 758u, (ushort)c.T0);
        c.A1 = c.A1 + 1u;
        c.V0 = (c.A1 < 16) ? 1u : 0u;
        if (c.V0 == 0u) goto L_1021;
        c.A0 = c.A0 + 2u;
        goto L_982;
L_987:
        c.A0 = c.A0 + 2u;
        goto L_1871;
L_1021:
        c.A0 = c.A0 + 2u;
        goto L_1871;
L_1047:
        c.A1 = 0u;
        c.A0 = c.T2;
L_1050:
        c.V0 = (uint)((int)c.T1 >> ((int)c.A1 & 31));
        c.V0 = c.V0 & 1u;
        if (c.V0 != 0u) goto L_1066;
        c.A1 = c.A1 + 1u;
        c.V0 = (c.A1 < 16) ? 1u : 0u;
        if (c.V0 == 0u) goto L_1089;
        c.A0 = c.A0 + 2u;
        goto L_1050;
L_1066:
        m.WriteU16(c.A0 + 822u, (ushort)c.T0);
        c.A1 = c.A1 + 1u;
        c.V0 = (c.A1 < 16) ? 1u : 0u;
        if (c.V0 == 0u) goto L_1089;
        c.A0 = c.A0 + 2u;
        goto L_1050;
L_1089:
        c.A0 = c.A0 + 2u;
        goto L_1871;
L_1013:
        c.A1 = 0u;
        c.A0 = c.T2;
L_1016:
        c.V0 = (uint)((int)c.T1 >> ((int)c.A1 & 31));
        c.V0 = c.V0 & 1u;
        if (c.V0 != 0u) goto L_1032;
        c.A1 = c.A1 + 1u;
        c.V0 = (c.A1 < 16) ? 1u : 0u;
        if (c.V0 == 0u) goto L_1055;
        c.A0 = c.A0 + 2u;
        goto L_1016;
L_1032:
        m.WriteU16(c.A0 + 790u, (ushort)c.T0);
        c.A1 = c.A1 + 1u;
        c.V0 = (c.A1 < 16) ? 1u : 0u;
        if (c.V0 == 0u) goto L_1055;
        c.A0 = c.A0 + 2u;
        goto L_1016;
L_1055:
        c.A0 = c.A0 + 2u;
        goto L_1871;
L_1117:
        c.V0 = (uint)m.ReadU8(c.T2 + 1412u);
        c.A1 = 0u;
        if (c.V0 != 0u) goto L_1871;
        c.A0 = c.T2;
L_1127:
        c.V0 = (uint)((int)c.T1 >> ((int)c.A1 & 31));
        c.V0 = c.V0 & 1u;
        if (c.V0 != 0u) goto L_1143;
        c.A1 = c.A1 + 1u;
        c.V0 = (c.A1 < 16) ? 1u : 0u;
        if (c.V0 == 0u) goto L_1166;
        c.A0 = c.A0 + 4u;
        goto L_1127;
L_1143:
        m.WriteU32(c.A0 + 856u, c.T0);
        c.A1 = c.A1 + 1u;
        c.V0 = (c.A1 < 16) ? 1u : 0u;
        if (c.V0 == 0u) goto L_1166;
        c.A0 = c.A0 + 4u;
        goto L_1127;
L_855:
        c.A1 = 0u;
        c.A0 = c.T2;
L_858:
        c.V0 = (uint)((int)c.T1 >> ((int)c.A1 & 31));
        c.V0 = c.V0 & 1u;
        if (c.V0 != 0u) m.WriteU32(c.A0 + 920u, c.A3);
        c.A1 = c.A1 + 1u;
        c.V0 = (c.A1 < 16) ? 1u : 0u;
        if (c.V0 == 0u) goto L_1166;
        c.A0 = c.A0 + 4u;
        goto L_858;
L_1223:
        c.V0 = c.A3 << 8;
        m.WriteU16(c.T2 + 1148u, (ushort)c.V0);
        goto L_1871;
L_1166:
        c.A0 = c.A0 + 4u;
        goto L_1871;
L_1260:
        m.WriteU16(c.T2 + 1148u, (ushort)c.A3);
        goto L_1871;
L_1266:
        c.V0 = c.A3 << 8;
        m.WriteU16(c.T2 + 1146u, (ushort)c.V0);
        goto L_1871;
L_1272:
        m.WriteU16(c.T2 + 1146u, (ushort)c.A3);
        goto L_1871;
L_1278:
        c.A1 = c.A3 & 7u;
        c.A3 = (uint)((int)c.A3 >> 3);
        c.V0 = c.A3 & 31u;
        c.A3 = (uint)((int)c.A3 >> 5);
        c.V1 = c.A3 & 31u;
        c.A3 = (uint)((int)c.A3 >> 5);
        c.A0 = c.A3 & 63u;
        c.A3 = (uint)((int)c.A3 >> 6);
        m.WriteU32(c.GP + 2016u, c.A1);
        c.A1 = c.A3 & 63u;
        // This halfword is read from the scratch word right after the 3-bit field was stored
        // there, and is the value that ends up at +1314.
        c.A2 = (uint)m.ReadU16(c.GP + 2016u);
        c.A3 = (uint)((int)c.A3 >> 6);
        m.WriteU32(c.GP + 2016u, c.V0);
        // The 5-bit fields are centred by v*16 - 256, giving -256 to 240 with 16 mapping to 0;
        // they go to +1316 and +1318. The 6-bit fields use v*2 - 64, giving -64 to 62 with 32
        // mapping to 0; they go to +1320, +1322 and +1324.
        c.V0 = c.V0 << 4;
        c.V0 = c.V0 - 256u;
        m.WriteU32(c.GP + 2016u, c.V1);
        c.V1 = c.V1 << 4;
        c.V1 = c.V1 - 256u;
        m.WriteU32(c.GP + 2016u, c.A0);
        c.A0 = c.A0 << 1;
        c.A0 = c.A0 - 64u;
        m.WriteU32(c.GP + 2016u, c.A1);
        c.A1 = c.A1 << 1;
        c.A1 = c.A1 - 32u;
        m.WriteU16(c.T2 + 1316u, (ushort)c.V0);
        c.V0 = c.A3 & 63u;
        m.WriteU32(c.GP + 2016u, c.V0);
        c.V0 = c.V0 << 1;
        c.V0 = c.V0 - 64u;
        m.WriteU16(c.T2 + 1318u, (ushort)c.V1);
        m.WriteU16(c.T2 + 1320u, (ushort)c.A0);
        m.WriteU16(c.T2 + 1322u, (ushort)c.A1);
        m.WriteU16(c.T2 + 1324u, (ushort)c.V0);
        m.WriteU16(c.T2 + 1314u, (ushort)c.A2);
        goto L_1871;
L_1368:
        m.WriteU8(c.T2 + 988u, (byte)c.A3);
        goto L_1871;
L_1457:
        m.WriteU16(c.T2 + 1380u, (ushort)c.A3);
        goto L_1871;
L_1467:
        m.WriteU16(c.T2 + 388u, (ushort)c.A3);
        goto L_1871;
L_1490:
        m.WriteU8(c.T2 + 996u, (byte)c.A3);
        goto L_1871;
L_1494:
        m.WriteU16(c.T2 + 998u, (ushort)c.A3);
        goto L_1871;
L_1508:
        m.WriteU8(c.T2 + 1443u, (byte)c.A3);
        goto L_1871;
L_1514:
        c.V0 = (uint)m.ReadU8(c.T2 + 1488u);
        if (c.V0 != 0u) goto L_1871;
        c.V0 = (uint)m.ReadU8(c.T2 + 1486u);
        if (c.V0 != 0u) goto L_1871;
        // The halfword at +1004 is written only while it is zero, taking bits 8-15 of the value. A
        // nonzero value there is kept.
        c.V0 = (uint)(short)m.ReadU16(c.T2 + 1004u);
        if (c.V0 != 0u) goto L_1530;
        c.V0 = c.A3 & 65535u;
        c.V0 = c.V0 >> 8;
        m.WriteU16(c.T2 + 1004u, (ushort)c.V0);
        goto L_1534;
L_1530:
        c.V0 = c.A3 & 65535u;
L_1534:
        c.V0 = (uint)m.ReadU8(c.T2 + 6u);
        c.V1 = 2148139008u;
        if (c.V0 == 0u) goto L_1550;
        c.V1 = c.V1 + 1792u;
        c.V0 = c.A3 & 255u;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 + c.V1;
        c.A3 = m.ReadU32(c.V0 + 0u);
L_1550:
        c.V0 = 1u;
        c.V1 = m.ReadU32(c.T2 + 160u);
        c.V0 = c.V0 << ((int)c.A3 & 31);
        c.V1 = c.V1 | c.V0;
        m.WriteU32(c.T2 + 160u, c.V1);
        goto L_1871;
L_1669:
        c.V0 = (uint)m.ReadU8(c.T2 + 6u);
        c.V1 = 2148139008u;
        if (c.V0 == 0u) goto L_1680;
        c.V1 = c.V1 + 1792u;
        c.V0 = c.A3 & 255u;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 + c.V1;
        c.A3 = m.ReadU32(c.V0 + 0u);
L_1680:
        c.V0 = 1u;
        c.V0 = c.V0 << ((int)c.A3 & 31);
        c.V1 = m.ReadU32(c.T2 + 160u);
        c.V0 = ~c.V0;
        c.V1 = c.V1 & c.V0;
        m.WriteU32(c.T2 + 160u, c.V1);
        c.V1 = (uint)m.ReadU8(c.T2 + 1416u);
        c.V0 = 2u;
        if (c.V1 != c.V0) goto L_1871;
        m.WriteU8(c.T2 + 1416u, (byte)0);
        goto L_1871;
L_1672:
        m.WriteU16(c.T2 + 1350u, (ushort)c.A3);
        goto L_1871;
L_1675:
        m.WriteU16(c.T2 + 1352u, (ushort)c.A3);
        goto L_1871;
L_1327:
        c.V0 = (uint)((int)c.A3 >> 16);
        m.WriteU16(c.T2 + 1530u, (ushort)c.V0);
        m.WriteU16(c.T2 + 1528u, (ushort)c.A3);
L_1708:
        m.WriteU8(c.T2 + 1415u, (byte)c.A3);
        goto L_1871;
L_1714:
        m.WriteU8(c.T2 + 1414u, (byte)c.A3);
        goto L_1871;
L_1325:
        m.WriteU8(c.T2 + 1416u, (byte)c.A3);
        goto L_1871;
L_1741:
        c.A0 = (uint)(short)m.ReadU16(c.T2 + 0u);
        c.A1 = c.A3 >> 16;
        c.A2 = c.A3 & 65535u;
        c.A0 = c.A0 - 1u;
        c.RA = 0x80035F1Cu; func_80046DC4(c, m);
        goto L_1871;
L_1768:
        m.WriteU8(c.T2 + 1496u, (byte)c.A3);
        goto L_1871;
L_1773:
        m.WriteU8(c.T2 + 1517u, (byte)c.A3);
        goto L_1871;
L_1406:
        c.V0 = c.A3 & 255u;
        m.WriteU16(c.T2 + 1000u, (ushort)c.V0);
        c.V0 = (uint)((int)c.A3 >> 8);
        c.V0 = c.V0 & 255u;
        m.WriteU16(c.T2 + 1002u, (ushort)c.V0);
        goto L_1871;
L_1577:
        c.A1 = 1374355456u;
        c.A1 = c.A1 | 34079u;
        c.A0 = c.A3 & 255u;
        c.V0 = c.A0 << 12;
        long _l3588 = (long)(int)c.V0 * (long)(int)c.A1;
        c.LO = (uint)_l3588;
        c.HI = (uint)(_l3588 >> 32);
        c.V1 = 200u;
        c.A2 = c.HI;
        c.V1 = c.V1 - c.A0;
        c.V1 = c.V1 << 12;
        long _l3618 = (long)(int)c.V1 * (long)(int)c.A1;
        c.LO = (uint)_l3618;
        c.HI = (uint)(_l3618 >> 32);
        c.V0 = (uint)((int)c.A3 >> 8);
        m.WriteU8(c.T2 + 1097u, (byte)c.V0);
        c.V0 = (uint)((int)c.A2 >> 5);
        // Subtracting the sign bit of (200 - a) << 12 makes the quotient round toward zero when a
        // is above 200 and the product is negative.
        c.V1 = (uint)((int)c.V1 >> 31);
        m.WriteU16(c.T2 + 22u, (ushort)c.V0);
        c.T0 = c.HI;
        c.V0 = (uint)((int)c.T0 >> 5);
        c.V0 = c.V0 - c.V1;
        m.WriteU16(c.T2 + 20u, (ushort)c.V0);
        m.WriteU16(c.T2 + 24u, (ushort)c.V0);
        goto L_1871;
L_1620:
        c.V0 = (uint)((int)c.A3 >> 16);
        m.WriteU16(c.T2 + 1452u, (ushort)c.V0);
        m.WriteU16(c.T2 + 1454u, (ushort)c.A3);
        goto L_1871;
L_1626:
        c.V0 = (uint)((int)c.A3 >> 16);
        m.WriteU8(c.T2 + 1466u, (byte)c.A3);
        m.WriteU8(c.T2 + 1467u, (byte)c.V0);
        goto L_1871;
L_1811:
        m.WriteU8(c.T2 + 1471u, (byte)c.A3);
        goto L_1871;
L_1817:
        m.WriteU8(c.T2 + 1472u, (byte)c.A3);
        goto L_1871;
L_1821:
        m.WriteU16(c.T2 + 1476u, (ushort)c.A3);
        goto L_1871;
L_1644:
        m.WriteU16(c.T2 + 1478u, (ushort)c.A3);
        goto L_1871;
L_1650:
        m.WriteU16(c.T2 + 1480u, (ushort)c.A3);
        goto L_1871;
L_1653:
        m.WriteU8(c.T2 + 1473u, (byte)c.A3);
        goto L_1871;
L_1656:
        m.WriteU8(c.T2 + 1474u, (byte)c.A3);
        goto L_1871;
L_1659:
        m.WriteU8(c.T2 + 1475u, (byte)c.A3);
        goto L_1871;
L_1871:
        c.RA = m.ReadU32(c.SP + 24u);
        c.SP = c.SP + 32u;
    }
}
