// Stand-in for the console's graphics library (libgpu) and GPU: the VRAM, the environments, the packets handed over (nothing is drawn).
using System;
using System.Collections.Generic;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;

namespace RecompOne.Runtime.Sdk
{
    public static class LibGpu
    {
        /// <summary>1024 x 512 16-bit pixels.</summary>
        public static readonly ushort[] Vram = new ushort[1024 * 512];
        /// <summary>The packets handed to the GPU since the last vertical blank, each as its words after the tag.</summary>
        public static readonly List<uint[]> Packets = new List<uint[]>();
        /// <summary>The last DRAWENV (clip, offset, texture window, page, flags, colour) and DISPENV put.</summary>
        public static readonly byte[] DrawEnv = new byte[28], DispEnv = new byte[20];
        public static bool DisplayOn;
        internal static uint SyncCallback;
        internal static bool Odd;

        public static void Reset()
        {
            Array.Clear(Vram);
            Packets.Clear();
            Array.Clear(DrawEnv);
            Array.Clear(DispEnv);
            DisplayOn = Odd = false;
            SyncCallback = 0;
        }

        static ref ushort Pixel(int x, int y) => ref Vram[(y & 511) * 1024 + (x & 1023)];

        static (int x, int y, int w, int h) Rect(IMemory m, uint a) =>
            (m.ReadS16(a), m.ReadS16(a + 2), m.ReadS16(a + 4), m.ReadS16(a + 6));

        /// <summary>Hands the packet at this address (its length in the tag's top byte) to the GPU.</summary>
        internal static void Hand(IMemory m, uint packet)
        {
            var words = new uint[m.ReadU32(packet) >> 24];
            for (uint i = 0; i < words.Length; i++) words[i] = m.ReadU32(packet + 4 + i * 4);
            if (words.Length > 0) Packets.Add(words);
        }

        /// <summary>Hands every packet of the list at this address to the GPU, following the 24-bit links to the
        /// terminator 0xFFFFFF.</summary>
        internal static void Walk(IMemory m, uint address)
        {
            for (uint p = address & 0xFFFFFF; p != 0xFFFFFF; p = m.ReadU32(p) & 0xFFFFFF) Hand(m, p);
        }

        /// <summary>The GPU has done what it was given: the draw-sync callback runs.</summary>
        internal static void Done(CpuContext c, IMemory m) => LibCd.Interrupt(c, m, SyncCallback, 0);

        public static void DrawOTag(CpuContext c, IMemory m)
        {
            Walk(m, c.A0);
            Done(c, m);
        }

        /// <summary>Everything given to the GPU is done when the call returns: nothing is left in the queue.</summary>
        public static void DrawSync(CpuContext c, IMemory m) => c.V0 = 0;

        /// <summary>Copies the halfwords at A1 into the VRAM rectangle at A0.</summary>
        public static void LoadImage(CpuContext c, IMemory m)
        {
            var (x, y, w, h) = Rect(m, c.A0);
            for (int j = 0, i = 0; j < h; j++)
                for (int k = 0; k < w; k++, i++) Pixel(x + k, y + j) = m.ReadU16(c.A1 + (uint)i * 2);
            c.V0 = 0;
            Done(c, m);
        }

        /// <summary>Copies the VRAM rectangle at A0 to A1, A2.</summary>
        public static void MoveImage(CpuContext c, IMemory m)
        {
            var (x, y, w, h) = Rect(m, c.A0);
            var copy = new ushort[Math.Max(w * h, 0)];
            for (int j = 0, i = 0; j < h; j++)
                for (int k = 0; k < w; k++) copy[i++] = Pixel(x + k, y + j);
            for (int j = 0, i = 0; j < h; j++)
                for (int k = 0; k < w; k++) Pixel((int)c.A1 + k, (int)c.A2 + j) = copy[i++];
            c.V0 = 0;
            Done(c, m);
        }

        /// <summary>Fills the VRAM rectangle at A0 with the colour A1, A2, A3 (red, green, blue, 8 bits each).</summary>
        public static void ClearImage(CpuContext c, IMemory m)
        {
            var (x, y, w, h) = Rect(m, c.A0);
            var colour = (ushort)(((c.A1 & 0xFF) >> 3) | ((c.A2 & 0xFF) >> 3) << 5 | ((c.A3 & 0xFF) >> 3) << 10);
            for (int j = 0; j < h; j++)
                for (int k = 0; k < w; k++) Pixel(x + k, y + j) = colour;
            c.V0 = 0;
            Done(c, m);
        }

        public static void PutDrawEnv(CpuContext c, IMemory m)
        {
            for (uint i = 0; i < DrawEnv.Length; i++) DrawEnv[i] = m.ReadU8(c.A0 + i);
            c.V0 = c.A0;
        }

        public static void PutDispEnv(CpuContext c, IMemory m)
        {
            for (uint i = 0; i < DispEnv.Length; i++) DispEnv[i] = m.ReadU8(c.A0 + i);
            c.V0 = c.A0;
        }
    }

    public static class GpuPatches
    {
        /// <summary>Links the A1 entries of the ordering table at A0 backwards: each points at the one before, the
        /// first holds the terminator.</summary>
        public static void ClearOTagR(CpuContext c, IMemory m)
        {
            for (uint i = 0; i < c.A1; i++) m.WriteU32(c.A0 + i * 4, i == 0 ? 0x00FFFFFFu : (c.A0 + i * 4 - 4) & 0xFFFFFF);
            c.V0 = c.A0;
        }

        /// <summary>Puts the drawing environment at A1, then draws the list at A0.</summary>
        public static void DrawOTagEnv(CpuContext c, IMemory m)
        {
            for (uint i = 0; i < LibGpu.DrawEnv.Length; i++) LibGpu.DrawEnv[i] = m.ReadU8(c.A1 + i);
            LibGpu.Walk(m, c.A0);
            LibGpu.Done(c, m);
        }

        /// <summary>Hands the one packet at A0 to the GPU, whatever its link.</summary>
        public static void DrawPrim(CpuContext c, IMemory m) => LibGpu.Hand(m, c.A0);

        public static void DrawSyncCallback(CpuContext c, IMemory m) => (c.V0, LibGpu.SyncCallback) = (LibGpu.SyncCallback, c.A0);

        /// <summary>The odd/even line bit, which flips as the lines go by: it reads the other way at each look.</summary>
        public static void GetODE(CpuContext c, IMemory m) => c.V0 = (LibGpu.Odd = !LibGpu.Odd) ? 1u : 0u;

        /// <summary>Mode 0 resets the GPU, 3 its environments, 1 cancels the drawing (done already). libgpu's own
        /// record of the VRAM size, which the game's SetDrawEnv and SetDrawArea clamp to, is set.</summary>
        public static void ResetGraph(CpuContext c, IMemory m)
        {
            if (c.A0 != 1)
            {
                Array.Clear(LibGpu.DrawEnv);
                Array.Clear(LibGpu.DispEnv);
                LibGpu.DisplayOn = false;
            }
            m.WriteU16(0x800A8838, 1024);
            m.WriteU16(0x800A883A, 512);
            c.V0 = 0;
        }

        public static void SetDispMask(CpuContext c, IMemory m) => LibGpu.DisplayOn = c.A0 != 0;

        /// <summary>Sets libgpu's debug level (the byte the game's rectangle check reads); V0 the old one.</summary>
        public static void SetGraphDebug(CpuContext c, IMemory m)
        {
            c.V0 = m.ReadU8(0x800A8836);
            m.WriteU8(0x800A8836, c.A0 & 0xFF);
        }
    }
}
