// Stand-in for the console's controller library (libpad) and its pads: one digital pad in port 1.
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;

namespace RecompOne.Runtime.Sdk
{
    public static class LibPad
    {
        /// <summary>The buttons held on the pad, a bit each as libpad's words give them (pressed = 1).</summary>
        public static ushort Buttons;
        internal static uint Buffer1, Buffer2;
        static bool started;

        public static void Reset()
        {
            Buttons = 0;
            Buffer1 = Buffer2 = 0;
            started = false;
        }

        /// <summary>The pad answers at port 0x00 (port 1, or slot A behind a multitap) once communication runs.</summary>
        static bool Connected(uint port) => started && port == 0;

        /// <summary>PadStateFindCTP1 (2): a pad found that has no extended protocol; PadStateDiscon (0) elsewhere.</summary>
        public static void PadGetState(CpuContext c, IMemory m) => c.V0 = Connected(c.A0) ? 2u : 0u;

        /// <summary>InfoModeCurID (A1 = 1) gives 4, a digital pad; it has no extended id nor actuator table.</summary>
        public static void PadInfoMode(CpuContext c, IMemory m) => c.V0 = Connected(c.A0) && c.A1 == 1 ? 4u : 0u;

        /// <summary>The table that drives the pad's motors (A1): a digital pad has none to drive.</summary>
        public static void PadSetAct(CpuContext c, IMemory m) { }

        /// <summary>Only a pad in the stable state with motors takes an alignment: V0 0 for this one.</summary>
        public static void PadSetActAlign(CpuContext c, IMemory m) => c.V0 = 0;

        public static void PadStartCom(CpuContext c, IMemory m) => started = true;
        public static void PadStopCom(CpuContext c, IMemory m) => started = false;

        /// <summary>What each vertical blank brings into the receive buffers: port 1 status 0x00, id 0x41 (digital
        /// pad) and the buttons active-low, high byte first; port 2 status 0xFF (nothing connected).</summary>
        internal static void Receive(IMemory m)
        {
            if (!started) return;
            if (Buffer1 != 0)
            {
                m.WriteU8(Buffer1, 0x00);
                m.WriteU8(Buffer1 + 1, 0x41);
                m.WriteU8(Buffer1 + 2, (uint)~Buttons >> 8 & 0xFF);
                m.WriteU8(Buffer1 + 3, (uint)~Buttons & 0xFF);
            }
            if (Buffer2 != 0) m.WriteU8(Buffer2, 0xFF);
        }
    }

    public static class PadPatches
    {
        /// <summary>Registers the receive buffers of port 1 (A0) and port 2 (A1), 34 bytes each.</summary>
        public static void PadInitMtap(CpuContext c, IMemory m) => (LibPad.Buffer1, LibPad.Buffer2) = (c.A0, c.A1);
    }
}
