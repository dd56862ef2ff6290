using System.Linq;
using Recompiled;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Sdk;
using Xunit;
using static Recompiled.XMenMutantAcademy2;

namespace XMenMutantAcademy2.Tests
{
    /// <summary>The pad stand-in's buttons through the game's pad buffers into a menu's cursor.</summary>
    public class PadTests
    {
        const uint Port1 = 0x800E1D30, Port2 = 0x800E1D52, Input = 0x801DE548, Menu = 0x80100000;
        readonly CpuContext c;
        readonly PsxMemory m;

        public PadTests()
        {
            m = Program.Setup(out c);
            c.SP = 0x801FFF00;
            c.GP = 0x800AA3BC;
            // Registers the two receive buffers and starts communication.
            func_80068DC0(c, m);
        }

        void Frame()
        {
            c.A0 = 0;
            VSync(c, m);
        }

        byte[] Received(uint buffer) => Enumerable.Range(0, 4).Select(i => m.ReadU8(buffer + (uint)i)).ToArray();

        [Fact]
        public void EachVSyncBringsPort1sButtonsActiveLowAndNoPadOnPort2UntilCommunicationStops()
        {
            LibPad.Buttons = 0x2041;
            Frame();
            Assert.Equal(new byte[] { 0x00, 0x41, 0xDF, 0xBE }, Received(Port1));
            Assert.Equal(0xFF, m.ReadU8(Port2));
            PadStopCom(c, m);
            LibPad.Buttons = 0;
            Frame();
            Assert.Equal(new byte[] { 0x00, 0x41, 0xDF, 0xBE }, Received(Port1));
        }

        [Theory]
        [InlineData(0x2000, 1, 2)]
        [InlineData(0x2000, 2, 0)]
        [InlineData(0x8000, 0, 2)]
        [InlineData(0x0040, 1, 1)]
        public void TheMenuCursorMovesOnTheButtonHeld(int buttons, int row, int expected)
        {
            // Port 1's button filter lets every button through; the menu's sound call (table entry 7) plays nothing.
            m.WriteU16(0x800AAAA0, 0xFFFF);
            m.WriteU32(0x801C93B4 + 7 * 4, 0x801D4524);
            m.WriteU8(Menu + 20, 3);
            m.WriteU8(Menu + 21, (uint)row);
            LibPad.Buttons = (ushort)buttons;
            Frame();
            // The menu's poll gathers the buttons of both ports into its input block.
            func_801CF2A8(c, m);
            Assert.Equal((uint)buttons, m.ReadU32(Input + 0x4C));
            c.A0 = Menu;
            ptr_801D9FE4(c, m);
            Assert.Equal(expected, m.ReadU8(Menu + 21));
        }
    }
}
