using System;
using System.Buffers.Binary;
using System.IO;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Exceptions;
using RecompOne.Runtime.Kernel;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Sdk;

namespace Recompiled
{
    /// <summary>
    /// The start: loads the user's PS-X EXE image into memory, hands the options to the runtime's
    /// stand-ins, calls entry_point and prints how the run ended.
    /// </summary>
    public static class Program
    {
        const string Usage = "usage: GAME.EXE [--disc IMAGE.ISO] [--card FOLDER] [--overlay NAME]... [--frames N]";

        public static int Main(string[] args)
        {
            if (args.Length == 0)
            {
                Console.Error.WriteLine(Usage);
                return 2;
            }
            CpuContext c;
            PsxMemory m;
            try
            {
                m = Setup(out c);
                for (int i = 1; i < args.Length; i++)
                {
                    // Takes the option's value and moves i past it: for {GAME.EXE, --frames, 60},
                    // i=1 reads "60", i becomes 2, the switch reads args[1], and the loop ends. An
                    // option with no value left throws.
                    string value = i + 1 < args.Length ? args[++i] : throw new ArgumentException(Usage);
                    switch (args[i - 1])
                    {
                        case "--disc": LibCd.DiscImage = File.Exists(value) ? value : throw new FileNotFoundException($"no disc image {value}"); break;
                        case "--card": KernelTables.CardFolder = value; break;
                        // Load throws ArgumentException for a name no registered variant has,
                        // which the catch below turns into exit code 2.
                        case "--overlay": Dispatcher.Load(value); break;
                        case "--frames": LibEtc.FrameLimit = uint.TryParse(value, out uint frames) ? frames : throw new ArgumentException(Usage); break;
                        default: throw new ArgumentException(Usage);
                    }
                }
                // File.ReadAllBytes errors are IOException or UnauthorizedAccessException, so they
                // reach the same catch.
                LoadExecutable(m, c, File.ReadAllBytes(args[0]));
            }
            catch (Exception e) when (e is IOException || e is ArgumentException || e is UnauthorizedAccessException)
            {
                Console.Error.WriteLine(e.Message);
                return 2;
            }
            foreach (var overlay in Dispatcher.LoadedOverlays()) Console.WriteLine($"overlay {overlay}");
            // Run is outside the try, so any exception that Run does not catch leaves Main
            // unhandled.
            Console.WriteLine(Run(c, m));
            return 0;
        }

        /// <summary>The runtime as the start sets it up: fresh memory and registers, the class registered, the
        /// stand-ins reset, and the vertical blank coming as time passes.</summary>
        public static PsxMemory Setup(out CpuContext c)
        {
            Dispatcher.Register(typeof(XMenMutantAcademy2));
            Dispatcher.ClearOverlays();
            CallRing.Clear();
            KernelTables.Reset();
            LibCd.Reset();
            LibCdStream.Reset();
            LibGpu.Reset();
            LibPad.Reset();
            LibEtc.Reset();
            var context = c = new CpuContext();
            var memory = new PsxMemory();
            // The lambda captures this context and memory, so each vertical blank passed to
            // LibEtc.Blank works on the same registers and memory the run uses.
            memory.Elapsed = () => LibEtc.Blank(context, memory);
            return memory;
        }

        /// <summary>Copies a PS-X EXE image's text to its address and sets GP and SP from its header.</summary>
        public static void LoadExecutable(IMemory m, CpuContext c, byte[] image)
        {
            // The header fills the first 0x800 bytes, and the text starts right after it.
            if (image.Length < 0x800 || System.Text.Encoding.ASCII.GetString(image, 0, 8) != "PS-X EXE")
                throw new ArgumentException("not a PS-X EXE image");
            uint gp = BinaryPrimitives.ReadUInt32LittleEndian(image.AsSpan(0x14));
            uint textAddress = BinaryPrimitives.ReadUInt32LittleEndian(image.AsSpan(0x18));
            uint textSize = BinaryPrimitives.ReadUInt32LittleEndian(image.AsSpan(0x1C));
            uint stackBase = BinaryPrimitives.ReadUInt32LittleEndian(image.AsSpan(0x30));
            uint stackSize = BinaryPrimitives.ReadUInt32LittleEndian(image.AsSpan(0x34));
            // The long keeps the sum from wrapping: a textSize of 0xFFFFFFFF would wrap to 0x7FF
            // as a uint and pass the check.
            if (0x800 + (long)textSize > image.Length)
                throw new ArgumentException("the PS-X EXE image is shorter than its text size");
            for (uint i = 0; i < textSize; i++) m.WriteU8(textAddress + i, image[0x800 + i]);
            c.GP = gp;
            // SP starts at the top of the header's stack, for example base 0x80100000 and size
            // 0x1000 give 0x80101000. A zero base falls back to 0x801FFF00.
            c.SP = stackBase != 0 ? stackBase + stackSize : 0x801FFF00u;
        }

        /// <summary>Calls entry_point and says how the run ended, with the last addresses entered.</summary>
        public static string Run(CpuContext c, IMemory m)
        {
            string end;
            try
            {
                XMenMutantAcademy2.entry_point(c, m);
                end = "entry_point returned";
            }
            catch (Exception e) when (e is RunEnded || e is MemoryAccessException)
            {
                end = e.Message;
            }
            // CallRing.Last lists up to 16 addresses, oldest first, each as eight hex digits.
            return $"run ended: {end}\nlast addresses entered: {string.Join(" ", Array.ConvertAll(CallRing.Last(), a => a.ToString("X8")))}";
        }
    }
}
