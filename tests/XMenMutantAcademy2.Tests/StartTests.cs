using System;
using System.IO;
using System.Text;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using Recompiled;
using Xunit;

public class StartTests
{
    /// <summary>A PS-X EXE whose text, at 0x8006AEC8, holds only the word that gives the stack top.</summary>
    static byte[] Image(uint stackTop)
    {
        var image = new byte[0x800 + 0x800];
        Encoding.ASCII.GetBytes("PS-X EXE").CopyTo(image, 0);
        BitConverter.GetBytes(0x8006AE18u).CopyTo(image, 0x10);
        BitConverter.GetBytes(0x8006AEC8u).CopyTo(image, 0x18);
        BitConverter.GetBytes(0x800u).CopyTo(image, 0x1C);
        BitConverter.GetBytes(stackTop).CopyTo(image, 0x800);
        return image;
    }

    [Fact]
    public void BootClearsBssSetsGpAndStackThenStopsAtTheAddressTheImageLeftEmpty()
    {
        var m = Program.Setup(out CpuContext c);
        m.WriteU32(0x800AAB78, 0xDEADBEEF);
        m.WriteU32(0x8010729C, 0xDEADBEEF);
        Program.LoadExecutable(m, c, Image(0x001FFF00));

        string end = Program.Run(c, m);

        Assert.Equal(0u, m.ReadU32(0x800AAB78));
        Assert.Equal(0u, m.ReadU32(0x8010729C));
        Assert.Equal(0x800AA3BCu, c.GP);
        Assert.Contains(0x800154A8u, CallRing.Last());
        Assert.Contains("0x00000000", end);
    }

    [Fact]
    public void TheStartRefusesAMissingImageAndOneThatIsNotAnExecutable()
    {
        string path = Path.GetTempFileName();
        File.WriteAllBytes(path, new byte[0x1000]);
        try
        {
            Assert.Equal(2, Program.Main(new[] { path + ".missing" }));
            Assert.Equal(2, Program.Main(new[] { path }));
        }
        finally
        {
            File.Delete(path);
        }
    }
}
