// Stand-in for the console's libetc VSync: the vertical blanks, each one running what the console runs on it.
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Exceptions;
using RecompOne.Runtime.Kernel;
using RecompOne.Runtime.Memory;

namespace RecompOne.Runtime.Sdk
{
    public static class LibEtc
    {
        /// <summary>The run ends when this many frames have gone by; 0: no limit.</summary>
        public static uint FrameLimit;
        /// <summary>The vertical blanks since the start.</summary>
        public static uint Frame;
        static uint last;
        static bool blanking;
        /// <summary>Horizontal lines in a frame: the unit VSync times in.</summary>
        const uint Lines = 263;

        public static void Reset() => FrameLimit = Frame = last = 0;

        /// <summary>A0 &lt; 0: V0 the count of vertical blanks. 0: waits for the next one; n &gt; 1: waits n; 1: no wait. V0 is
        /// then the time since the last VSync, in lines, counted in whole frames.</summary>
        public static void VSync(CpuContext c, IMemory m)
        {
            int mode = (int)c.A0;
            if (mode < 0)
            {
                c.V0 = Frame;
                return;
            }
            for (int n = mode == 0 ? 1 : mode == 1 ? 0 : mode; n > 0; n--) Blank(c, m);
            c.V0 = (Frame - last) * Lines;
            if (mode != 1) last = Frame;
        }

        /// <summary>One vertical blank: the pads are read, the frame's time runs out, the kernel runs its interrupt handlers, the CD drive
        /// moves on, and the GPU's list of packets starts again. None comes while one is being run.</summary>
        public static void Blank(CpuContext c, IMemory m)
        {
            if (blanking) return;
            if (FrameLimit != 0 && Frame >= FrameLimit) throw new RunEnded($"frame limit of {FrameLimit} frames reached");
            Frame++;
            blanking = true;
            try
            {
                LibGpu.Packets.Clear();
                LibPad.Receive(m);
                (m as PsxMemory)?.EndFrame();
                KernelTables.VSyncInterrupt(c, m);
                LibCd.Tick(c, m, Frame);
            }
            finally
            {
                blanking = false;
            }
        }
    }
}
