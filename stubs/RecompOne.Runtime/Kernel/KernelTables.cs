// Stand-in for the console's kernel: the A0/B0/C0 call tables, the function number in T1.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Exceptions;
using RecompOne.Runtime.Memory;

namespace RecompOne.Runtime.Kernel
{
    public static partial class KernelTables
    {
        const uint IStat = 0x1F801070, IMask = 0x1F801074;
        const uint Disabled = 0x1000, Enabled = 0x2000, Ready = 0x4000, NoHandler = 0x2000;

        sealed class Event { public uint Class, Spec, Mode, Func, Status; }
        sealed class ExceptionReturn : Exception { }

        static readonly FieldInfo[] Registers = typeof(CpuContext).GetFields();
        static readonly string[] JumpBuffer = { "RA", "SP", "FP", "S0", "S1", "S2", "S3", "S4", "S5", "S6", "S7", "GP" };
        static readonly List<Event> Events = new List<Event>();
        /// <summary>The interrupt handlers queued with SysEnqIntRP: (priority, address of the handler's node).</summary>
        static readonly List<(uint Priority, uint Node)> Handlers = new List<(uint, uint)>();
        static readonly uint[] ClearRCnt = new uint[4];
        static bool clearPad;
        /// <summary>The jump buffer HookEntryInt gave: where the kernel leaves an interrupt to (0: back to the interrupted code).</summary>
        static uint hook;

        /// <summary>The heap InitHeap was given: its start and size.</summary>
        public static (uint Start, uint Size) Heap { get; private set; }

        /// <summary>Clears the stand-in's state (and takes the memory card out); interrupts are on.</summary>
        public static void Reset()
        {
            Recompiled.Bios.InterruptsEnabled = true;
            Events.Clear();
            Handlers.Clear();
            Array.Fill(ClearRCnt, 1u);
            clearPad = true;
            hook = 0;
            Heap = default;
            CardFolder = null;
            Array.Clear(Files);
            searchPattern = null;
        }

        /// <summary>What the console does on each vertical blank: raises its interrupt; when that is unmasked and
        /// interrupts are on, runs the handlers queued with SysEnqIntRP, delivers the blank's root-counter event,
        /// acknowledges the blank unless ChangeClearPAD/ChangeClearRCnt(3) said not to, and leaves through the
        /// HookEntryInt jump buffer when one is set. The interrupted code's registers are left untouched.</summary>
        public static void VSyncInterrupt(CpuContext c, IMemory m)
        {
            m.WriteU16(IStat, m.ReadU16(IStat) | 1u);
            if (!Recompiled.Bios.InterruptsEnabled || (m.ReadU16(IStat) & m.ReadU16(IMask)) == 0)
                return;
            foreach (var (_, node) in Handlers.OrderBy(h => h.Priority).ToList())
            {
                // Each node: +4 the handler run with the result of +8, the one that checks its source.
                uint result = Interrupt(c, m, m.ReadU32(node + 8));
                if (result != 0 && m.ReadU32(node + 4) != 0)
                {
                    uint a0 = c.A0;
                    c.A0 = result;
                    Interrupt(c, m, m.ReadU32(node + 4));
                    c.A0 = a0;
                }
            }
            Deliver(c, m, 0xF2000003, 2);
            if (clearPad || ClearRCnt[3] != 0)
                m.WriteU16(IStat, m.ReadU16(IStat) & ~1u);
            if (hook != 0)
                Interrupt(c, m, 0, hook);
        }

        /// <summary>Calls the code at the address (or, with a jump buffer, longjmps to it with V0 = 1) as an
        /// interrupt does: the registers are saved around it and restored after. Returns the code's V0.</summary>
        internal static uint Interrupt(CpuContext c, IMemory m, uint address, uint jumpBuffer = 0)
        {
            var saved = Array.ConvertAll(Registers, f => f.GetValue(c));
            try
            {
                if (jumpBuffer != 0)
                {
                    for (int i = 0; i < JumpBuffer.Length; i++)
                        typeof(CpuContext).GetField(JumpBuffer[i]).SetValue(c, m.ReadU32(jumpBuffer + 4 * (uint)i));
                    address = c.RA;
                    c.V0 = 1;
                }
                Dispatcher.Call(c, new Acknowledging(m), address);
                return c.V0;
            }
            catch (ExceptionReturn)
            {
                return 0;
            }
            finally
            {
                for (int i = 0; i < Registers.Length; i++) Registers[i].SetValue(c, saved[i]);
            }
        }

        /// <summary>Memory as code run by an interrupt sees it: a write to the interrupt status register
        /// acknowledges (a 0 bit clears that interrupt, a 1 leaves it as it is), as the console's register does.</summary>
        sealed class Acknowledging : IMemory
        {
            readonly IMemory m;
            public Acknowledging(IMemory m) => this.m = m;
            public byte ReadU8(uint a) => m.ReadU8(a);
            public ushort ReadU16(uint a) => m.ReadU16(a);
            public uint ReadU32(uint a) => m.ReadU32(a);
            public uint WriteU8(uint a, uint v) => m.WriteU8(a, v);
            public uint WriteU16(uint a, uint v) => m.WriteU16(a, (a & 0x1FFFFFFF) == IStat ? v & m.ReadU16(a) : v);
            public uint WriteU32(uint a, uint v) => m.WriteU32(a, (a & 0x1FFFFFFF) == IStat ? v & m.ReadU32(a) : v);
        }

        /// <summary>DeliverEvent: every enabled event of the class and spec is marked ready, or has its handler run.</summary>
        static void Deliver(CpuContext c, IMemory m, uint eventClass, uint spec)
        {
            foreach (var e in Events.Where(e => e.Class == eventClass && e.Spec == spec && e.Status == Enabled).ToList())
            {
                if (e.Mode == NoHandler)
                    e.Status = Ready;
                else if (e.Func != 0)
                    Interrupt(c, m, e.Func);
            }
        }

        /// <summary>The event a handle (0xF1000000 | index) names, or null.</summary>
        static Event Find(uint handle) =>
            handle >> 24 == 0xF1 && (handle & 0xFFFF) < Events.Count && Events[(int)(handle & 0xFFFF)].Status != 0
                ? Events[(int)(handle & 0xFFFF)] : null;

        /// <summary>The kernel's own tables in low RAM that the program reads: the device table (address at 0x150, size
        /// at 0x154) with the memory card device "bu"; the B0 and C0 call tables hold no kernel code here.</summary>
        static void LayOut(IMemory m)
        {
            m.WriteU32(0x150, 0x160);
            m.WriteU32(0x154, 80);
            m.WriteU32(0x160, 0x1B0);
            m.WriteU16(0x1B0, 'b' | 'u' << 8);
        }

        public static void Call(CpuContext c, IMemory m, uint table)
        {
            if (m.ReadU32(0x150) != 0x160) LayOut(m);
            Event e;
            switch ((table << 4) | c.T1)
            {
                case 0xA39: // InitHeap(start, size)
                    Heap = (c.A0, c.A1);
                    break;
                case 0xA44: // FlushCache: no cache here
                case 0xA70: // _bu_init, InitCARD, StartCARD: the card device needs no setting up
                case 0xB4A:
                case 0xB4B:
                case 0xA72: // _96_remove: the kernel holds no CD handler here
                case 0xB50: // _new_card: no card is told apart as new
                    break;
                case 0xA49: // GPU_cw(word): to the GPU's command register
                    m.WriteU32(0x1F801810, c.A0);
                    break;
                case 0xAAB: // _card_info(port), _card_load(port): done at once, reported on the software card events
                case 0xAAC:
                    c.V0 = 1;
                    Deliver(c, m, SwCard, CardFolder == null ? Timeout : Done);
                    break;
                case 0xB4E: // _card_write(port, sector, buffer), _card_read: reported on the hardware card events
                case 0xB4F:
                    c.V0 = 1;
                    Deliver(c, m, HwCard, Sector(m, c.A0, c.A1, c.A2, c.T1 == 0x4E));
                    break;
                case 0xB07: // DeliverEvent(class, spec)
                    Deliver(c, m, c.A0, c.A1);
                    break;
                case 0xB08: // OpenEvent(class, spec, mode, handler): a handle
                    e = new Event { Class = c.A0, Spec = c.A1, Mode = c.A2, Func = c.A3, Status = Disabled };
                    int free = Events.FindIndex(x => x.Status == 0);
                    if (free < 0) Events.Add(e); else Events[free] = e;
                    c.V0 = 0xF1000000u | (uint)Events.IndexOf(e);
                    break;
                case 0xB09: // CloseEvent, EnableEvent, DisableEvent(handle): 1 done, 0 no such event
                case 0xB0C:
                case 0xB0D:
                    e = Find(c.A0);
                    if (e != null) e.Status = c.T1 == 9 ? 0 : c.T1 == 0xC ? Enabled : Disabled;
                    c.V0 = e != null ? 1u : 0u;
                    break;
                case 0xB0B: // TestEvent(handle): 1 once when it was delivered
                    e = Find(c.A0);
                    c.V0 = e?.Status == Ready ? 1u : 0u;
                    if (c.V0 != 0) e.Status = Enabled;
                    break;
                case 0xB17: // ReturnFromException: leaves the interrupt
                    throw new ExceptionReturn();
                case 0xB18: // ResetEntryInt, HookEntryInt(jump buffer)
                    hook = 0;
                    break;
                case 0xB19:
                    hook = c.A0;
                    break;
                case 0xB32:
                case 0xB33:
                case 0xB34:
                case 0xB35:
                case 0xB36:
                case 0xB42:
                case 0xB43:
                    FileCall(c, m);
                    break;
                case 0xB38: // exit(code)
                    throw new RunEnded($"exit({(int)c.A0})");
                case 0xB56: // GetC0Table, GetB0Table: where the kernel keeps them
                    c.V0 = 0x674;
                    break;
                case 0xB57:
                    c.V0 = 0x874;
                    break;
                case 0xB5B: // ChangeClearPAD(flag): whether the kernel acknowledges the vertical blank itself
                    clearPad = c.A0 != 0;
                    break;
                case 0xC02: // SysEnqIntRP(priority, node), SysDeqIntRP
                    Handlers.Add((c.A0, c.A1));
                    break;
                case 0xC03:
                    Handlers.Remove((c.A0, c.A1));
                    break;
                case 0xC0A: // ChangeClearRCnt(counter, flag): the old flag
                    c.V0 = ClearRCnt[c.A0 & 3];
                    ClearRCnt[c.A0 & 3] = c.A1;
                    break;
                default:
                    throw new RunEnded($"kernel call {table:X2}h:{c.T1:X2}h is not handled");
            }
        }
    }
}
