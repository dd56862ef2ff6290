using System;
using System.Linq;
using Recompiled;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Sdk;
using Xunit;
using static Recompiled.XMenMutantAcademy2;

namespace XMenMutantAcademy2.Tests
{
    /// <summary>Display lists built by the game's own primitive routines, handed to the GPU stand-in.</summary>
    public class DrawTests
    {
        const uint Ot = 0x80100000, Poly = 0x80101000, Sprite = 0x80101100, Page = 0x80101200, Rect = 0x80102000, Pixels = 0x80102010;
        readonly CpuContext c;
        readonly PsxMemory m;

        public DrawTests()
        {
            m = Program.Setup(out c);
            c.SP = 0x801FFF00;
            c.GP = 0x800AA3BC;
            c.A0 = 0;
            ResetGraph(c, m);
        }

        void Shorts(uint a, params int[] v) { for (int i = 0; i < v.Length; i++) m.WriteU16(a + 2 * (uint)i, (uint)v[i]); }

        void Add(uint entry, uint packet)
        {
            c.A0 = Ot + entry * 4; c.A1 = packet;
            AddPrim(c, m);
        }

        [Fact]
        public void TheGpuGetsThePacketsInOrderingTableOrderWithTheirCodesAndFields()
        {
            c.A0 = Ot; c.A1 = 4;
            ClearOTagR(c, m);
            Assert.Equal(new[] { 0x00FFFFFFu, Ot & 0xFFFFFF, (Ot + 4) & 0xFFFFFF, (Ot + 8) & 0xFFFFFF },
                Enumerable.Range(0, 4).Select(i => m.ReadU32(Ot + 4 * (uint)i)));

            c.A0 = Poly;
            SetPolyF4(c, m);
            m.WriteU8(Poly + 4, 0x10); m.WriteU8(Poly + 5, 0x20); m.WriteU8(Poly + 6, 0x30);
            Shorts(Poly + 8, 10, 20, 30, 20, 10, 40, 30, 40);
            Add(3, Poly);
            c.A0 = Sprite;
            SetSprt(c, m);
            m.WriteU32(Sprite + 4, m.ReadU32(Sprite + 4) | 0x808080);
            Shorts(Sprite + 8, 50, 60, 0x2010, 0x7800, 16, 8);
            Add(1, Sprite);
            c.A0 = 1; c.A1 = 0; c.A2 = 640; c.A3 = 256;
            GetTPage(c, m);
            c.A0 = Page; c.A1 = 0; c.A2 = 0; c.A3 = c.V0;
            SetDrawTPage(c, m);
            Add(1, Page);

            // Drawn from the last entry back; in one entry the packet added last comes first.
            c.A0 = Ot + 3 * 4;
            DrawOTag(c, m);
            Assert.Equal(new[]
            {
                new[] { 0x28302010u, 20u << 16 | 10, 20u << 16 | 30, 40u << 16 | 10, 40u << 16 | 30 },
                new[] { 0xE100009Au },
                new[] { 0x64808080u, 60u << 16 | 50, 0x78002010u, 8u << 16 | 16 },
            }, LibGpu.Packets);
        }

        [Fact]
        public void TheDebugLevelSetIsTheOneTheDrawRoutinesRead()
        {
            c.A0 = 2;
            SetGraphDebug(c, m);
            GetGraphDebug(c, m);
            Assert.Equal(2u, c.V0);
        }

        /// <summary>An input history entry with mask bit 0x1 draws the label at 0x801F4F68 (here empty) and moves x on by 15.</summary>
        [Fact]
        public void AHistoryEntrysFirstLabelIsDrawnFromItsAddress()
        {
            m.WriteU32(c.SP + 16, 1);
            c.A0 = 100; c.A1 = 50; c.A2 = 0x808080; c.A3 = 0;
            func_801F0444(c, m);
            Assert.Equal(115u, c.V0);
        }

        /// <summary>A four-corner textured packet (table entry 0 names its case) adds the texture's x offset to each corner's u.</summary>
        [Fact]
        public void AQuadsFourCornersAllGetTheTextureOffset()
        {
            const uint Table = 0x8008A710, Record = Poly;
            m.WriteU32(Table, 0x80072390);
            for (uint i = 0; i < 8; i++) m.WriteU8(Record + 0x18 + i, (byte)(0x10 * i));
            // Fifth argument: the texture's VRAM x, 0x25, gives the u offset (0x25 * 2) & 0x7F = 0x4A.
            m.WriteU32(c.SP + 16, 0x25);
            c.A0 = Record; c.A1 = Rect; c.A2 = Pixels; c.A3 = 0;
            func_80071BE8(c, m);
            Assert.Equal(new[] { 0x4A, 0x6A, 0x8A, 0xAA }, new uint[] { 12, 24, 36, 48 }.Select(o => (int)m.ReadU8(Rect + o)));
        }

        [Fact]
        public void TheEnvironmentIsPutAndLoadImagePutsThePixelsIntoVram()
        {
            // SetDefDrawEnv(env, x, y, w, h): the height is the fifth argument, on the stack.
            m.WriteU32(c.SP + 16, 240);
            c.A0 = Rect + 0x100; c.A1 = 0; c.A2 = 256; c.A3 = 320;
            SetDefDrawEnv(c, m);
            PutDrawEnv(c, m);
            Assert.Equal(new byte[] { 0, 0, 0, 1, 0x40, 1, 240, 0 }, LibGpu.DrawEnv.Take(8));

            Shorts(Rect, 1023, 256, 2, 2);
            Shorts(Pixels, 0x7FFF, 0x001F, 0x03E0, 0x7C00);
            c.A0 = Rect; c.A1 = Pixels;
            LoadImage(c, m);
            // The second column is past x 1023: it wraps to x 0.
            Assert.Equal(new ushort[] { 0x7FFF, 0x001F, 0x03E0, 0x7C00 },
                new[] { LibGpu.Vram[256 * 1024 + 1023], LibGpu.Vram[256 * 1024], LibGpu.Vram[257 * 1024 + 1023], LibGpu.Vram[257 * 1024] });
        }
    }
}
