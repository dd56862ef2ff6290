using System.Text;
using Recompiled;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Sdk;
using Xunit;
using static Recompiled.XMenMutantAcademy2;

namespace XMenMutantAcademy2.Tests
{
    /// <summary>A prompt's answer and an option screen's choices, on menu state the test writes.</summary>
    public class MenuTests
    {
        const uint Screen = 0x801E0000, Text = 0x801F8F48, Strings = 0x80100000;
        readonly CpuContext c;
        readonly PsxMemory m;

        public MenuTests()
        {
            m = Program.Setup(out c);
            c.SP = 0x801FFF00;
            c.GP = 0x800AA3BC;
        }

        string ReadString(uint a)
        {
            var s = new StringBuilder();
            for (byte b; (b = m.ReadU8(a)) != 0; a++) s.Append((char)b);
            return s.ToString();
        }

        /// <summary>The pad's first frame is what its buffer holds before the first vertical blank; from then on
        /// it holds 0x40 (confirm). Nothing first confirms choice 0; 0x4000 first steps to choice 1.</summary>
        [Theory]
        [InlineData(0x0000, 1u)]
        [InlineData(0x4000, 0u)]
        public void PromptReturnsOneMinusTheFourChoiceMenusAnswer(int firstFrame, uint expected)
        {
            m.WriteU32(c.GP + 1388, 1);           // the menu's backdrop is already up
            m.WriteU32(0x800DEC00, 6);            // a mode with no pad warnings
            m.WriteU32(c.GP + 2040, 1);
            m.WriteU16(0x800AAAA0, 0xFFFF);       // port 1 passes every button
            m.WriteU32(0x8009DFB8, Strings);      // the menu's lines (string 0 of the table): empty
            c.A0 = 0;
            func_80068DC0(c, m);
            // Port 1's buffer: status 0, a digital pad (0x41), the buttons active-low, high byte first.
            m.WriteU32(0x800E1D30, 0x4100 | (uint)(~firstFrame & 0xFF) << 24 | (uint)(~firstFrame >> 8 & 0xFF) << 16);
            LibPad.Buttons = 0x40;
            c.A0 = 0;
            func_80052BCC(c, m);
            Assert.Equal(expected, c.V0);
        }

        /// <summary>With bit 0x2000 set in the menu record's +32 word, button bit 32 of its +36 word picks choice 4,
        /// which func_800511F8 accepts, into the slot of side 1 (0x800A206C).</summary>
        [Fact]
        public void ButtonBit32PicksChoice4WhenTheRecordsBit8192IsSet()
        {
            m.WriteU32(Screen - 3740, 0);
            m.WriteU32(Screen - 6840 + 32, 0x2000);
            m.WriteU32(Screen - 6840 + 36, 0x20);
            m.WriteU32(0x801C9214, 0x801CFE68);          // func_801CFDC0's entry for choice 4: its flag bit is clear
            m.WriteU8(0x800A1DCC, 1);                    // func_800511F8's byte for index 0, choice 4: available
            func_801D500C(c, m);
            Assert.Equal(4u, m.ReadU32(0x800A206C));
        }

        /// <summary>Bits 0x8000 and 0x2000 flip the choice of each open side (0xB84/0xB88 and 0xB7C/0xB80);
        /// each case first writes its own prompt into the text buffer.</summary>
        [Theory]
        [InlineData(0x801D725Cu, 0x8000u, 1u, 0u, false, "P64", 1u, 0u)]
        [InlineData(0x801D725Cu, 0x2000u, 0u, 1u, true, "P65", 0u, 1u)]
        [InlineData(0x801D72A0u, 0x8000u, 1u, 1u, false, "P63", 1u, 1u)]
        [InlineData(0x801D72A0u, 0x0040u, 0u, 0u, false, "", 0u, 0u)]
        [InlineData(0x801D72C0u, 0x2000u, 0u, 0u, false, "P69", 1u, 0u)]
        public void OptionScreenFlipsTheOpenSidesChoice(uint entry, uint buttons, uint side1, uint side2, bool pending,
            string prompt, uint choice1, uint choice2)
        {
            foreach (uint n in new uint[] { 63, 64, 65, 69 })
            {
                uint s = Strings + 8 * n;
                m.WriteU8(s, 'P'); m.WriteU8(s + 1, '0' + n / 10); m.WriteU8(s + 2, '0' + n % 10);
                m.WriteU32(Screen - 5312 + 4 * n, s);
            }
            m.WriteU32(0x801C93B4 + 4 * 7, 0x801D4524);  // func_801D4480(6) and (8): no sound
            m.WriteU32(0x801C93B4 + 4 * 9, 0x801D4524);
            m.WriteU32(Screen + 0xB84, side1);
            m.WriteU32(Screen + 0xB7C, side2);
            m.WriteU32(Screen + 0xB8C, pending ? 1u : 0u);
            c.S1 = 0x80101000;
            m.WriteU8(c.S1 + 21, pending ? 1u : 0u);
            c.S2 = buttons;
            Dispatcher.Call(c, m, entry);
            Assert.Equal(prompt, ReadString(Text));
            Assert.Equal(choice1, m.ReadU32(Screen + 0xB88));
            Assert.Equal(choice2, m.ReadU32(Screen + 0xB80));
            Assert.Equal(0u, m.ReadU32(Screen + 0xB8C));
        }
    }
}
