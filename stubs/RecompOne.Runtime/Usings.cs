// Stand-in for the recompiler's runtime: namespaces and classes that files of src/ import with `using` and
// `using static` but of which they call nothing. Each is declared empty here so that those lines resolve (a
// namespace is seen from another assembly only through a type, hence one empty internal class in each).


public static class Runtime { }
namespace RecompOne { static class Namespace { } }
namespace RecompOne.RSP.Scratch { static class Namespace { } }
namespace RecompOne.Relocations
{
    public static class XMenMA2_FRE_Relocs { }
}
namespace RecompOne.Runtime
{
    public static class CodegenHelpers { }
    public static class HostApi { }
    public static class MipsScalar { }
    public static class RecompilerIntrinsics { }
    public static class ResilientCall { }
    public static class TblWrap { }
}
namespace RecompOne.Runtime.Abi { static class Namespace { } }
namespace RecompOne.Runtime.Abi.Mips { static class Namespace { } }
namespace RecompOne.Runtime.Annotations { static class Namespace { } }
namespace RecompOne.Runtime.Audio { static class Namespace { } }
namespace RecompOne.Runtime.Backend { static class Namespace { } }
namespace RecompOne.Runtime.Bindings { static class Namespace { } }
namespace RecompOne.Runtime.Bios { static class Namespace { } }
namespace RecompOne.Runtime.Boot { static class Namespace { } }
namespace RecompOne.Runtime.Cache { static class Namespace { } }
namespace RecompOne.Runtime.Call { static class Namespace { } }
namespace RecompOne.Runtime.Callbacks { static class Namespace { } }
namespace RecompOne.Runtime.CodeGen { static class Namespace { } }
namespace RecompOne.Runtime.Config { static class Namespace { } }
namespace RecompOne.Runtime.ConsoleExtras { static class Namespace { } }
namespace RecompOne.Runtime.Context
{
    public static class CP0 { }
    public static class CpuContextExt { }
    public static class FcrFlags { }
    public static class R4300 { }
}
namespace RecompOne.Runtime.Context.Abi { static class Namespace { } }
namespace RecompOne.Runtime.Control { static class Namespace { } }
namespace RecompOne.Runtime.Cop { static class Namespace { } }
namespace RecompOne.Runtime.Cop0 { static class Namespace { } }
namespace RecompOne.Runtime.Cop1 { static class Namespace { } }
namespace RecompOne.Runtime.Cop2 { static class Namespace { } }
namespace RecompOne.Runtime.Cpu { static class Namespace { } }
namespace RecompOne.Runtime.Decompose { static class Namespace { } }
namespace RecompOne.Runtime.Device { static class Namespace { } }
namespace RecompOne.Runtime.Diagnostics
{
    public static class TraceFlags { }
    public static class Trap { }
}
namespace RecompOne.Runtime.Diagnostics.Symbols { static class Namespace { } }
namespace RecompOne.Runtime.Dynamic { static class Namespace { } }
namespace RecompOne.Runtime.DynamicRecomp { static class Namespace { } }
namespace RecompOne.Runtime.Dynarec { static class Namespace { } }
namespace RecompOne.Runtime.Endianness { static class Namespace { } }
namespace RecompOne.Runtime.Entry { static class Namespace { } }
namespace RecompOne.Runtime.Execution { static class Namespace { } }
namespace RecompOne.Runtime.ExecutionManager { static class Namespace { } }
namespace RecompOne.Runtime.Extern { static class Namespace { } }
namespace RecompOne.Runtime.Fallbacks { static class Namespace { } }
namespace RecompOne.Runtime.FarCode { static class Namespace { } }
namespace RecompOne.Runtime.Faults { static class Namespace { } }
namespace RecompOne.Runtime.Framebuffer { static class Namespace { } }
namespace RecompOne.Runtime.Function { static class Namespace { } }
namespace RecompOne.Runtime.Functions
{
    public static class Arithmetic { }
    public static class Comparison { }
    public static class IntrinsicHelpers { }
}
namespace RecompOne.Runtime.Gen { static class Namespace { } }
namespace RecompOne.Runtime.Glue { static class Namespace { } }
namespace RecompOne.Runtime.Helpers
{
    public static class Float { }
    public static class Floating { }
    public static class Helpers { }
    public static class Macros { }
    public static class MipsHelper { }
    public static class MipsInfo { }
    public static class Stubs { }
}
namespace RecompOne.Runtime.Hle { static class Namespace { } }
namespace RecompOne.Runtime.Hooks { static class Namespace { } }
namespace RecompOne.Runtime.Host { static class Namespace { } }
namespace RecompOne.Runtime.HostStubs { static class Namespace { } }
namespace RecompOne.Runtime.ISA { static class Namespace { } }
namespace RecompOne.Runtime.Icache { static class Namespace { } }
namespace RecompOne.Runtime.ImGui { static class Namespace { } }
namespace RecompOne.Runtime.Input { static class Namespace { } }
namespace RecompOne.Runtime.Interop { static class Namespace { } }
namespace RecompOne.Runtime.Interpreter
{
    public static class MipsVectorOps { }
}
namespace RecompOne.Runtime.InterruptController { static class Namespace { } }
namespace RecompOne.Runtime.Interrupts { static class Namespace { } }
namespace RecompOne.Runtime.Intrinsics
{
    public static class MipsIntrinsics { }
}
namespace RecompOne.Runtime.Io { static class Namespace { } }
namespace RecompOne.Runtime.Jumps { static class Namespace { } }
namespace RecompOne.Runtime.Libraries { static class Namespace { } }
namespace RecompOne.Runtime.Lifting { static class Namespace { } }
namespace RecompOne.Runtime.Loader { static class Namespace { } }
namespace RecompOne.Runtime.Loading { static class Namespace { } }
namespace RecompOne.Runtime.Logging { static class Namespace { } }
namespace RecompOne.Runtime.Memory
{
    public static class Helpers { }
    public static class MemAccess { }
}
namespace RecompOne.Runtime.Memory.Native { static class Namespace { } }
namespace RecompOne.Runtime.Memory.ra64Func
{
    public static class Helpers { }
}
namespace RecompOne.Runtime.Mips { static class Namespace { } }
namespace RecompOne.Runtime.Mmio { static class Namespace { } }
namespace RecompOne.Runtime.Modding { static class Namespace { } }
namespace RecompOne.Runtime.Modding.Ren { static class Namespace { } }
namespace RecompOne.Runtime.N64
{
    public static class Funcs { }
    public static class GTE { }
}
namespace RecompOne.Runtime.Native { static class Namespace { } }
namespace RecompOne.Runtime.Os { static class Namespace { } }
namespace RecompOne.Runtime.Overlays { static class Namespace { } }
namespace RecompOne.Runtime.PS1 { static class Namespace { } }
namespace RecompOne.Runtime.PS1.Cop { static class Namespace { } }
namespace RecompOne.Runtime.Patching { static class Namespace { } }
namespace RecompOne.Runtime.Platform { static class Namespace { } }
namespace RecompOne.Runtime.Pointers { static class Namespace { } }
namespace RecompOne.Runtime.Process { static class Namespace { } }
namespace RecompOne.Runtime.Profiling { static class Namespace { } }
namespace RecompOne.Runtime.PspHal { static class Namespace { } }
namespace RecompOne.Runtime.Psx.Bridge
{
    public static class ExternSymbols { }
}
namespace RecompOne.Runtime.Recompiler { static class Namespace { } }
namespace RecompOne.Runtime.Reflection { static class Namespace { } }
namespace RecompOne.Runtime.Reloc { static class Namespace { } }
namespace RecompOne.Runtime.Rsp { static class Namespace { } }
namespace RecompOne.Runtime.Runtime
{
    public static class MipsRuntime { }
}
namespace RecompOne.Runtime.Sdk { static class Namespace { } }
namespace RecompOne.Runtime.Services { static class Namespace { } }
namespace RecompOne.Runtime.Snapshot { static class Namespace { } }
namespace RecompOne.Runtime.Stack { static class Namespace { } }
namespace RecompOne.Runtime.Startup { static class Namespace { } }
namespace RecompOne.Runtime.Static { static class Namespace { } }
namespace RecompOne.Runtime.Stubs
{
    public static class StubLibUltra { }
    public static class StubSystem { }
    public static class StubUnknown { }
}
namespace RecompOne.Runtime.Support
{
    public static class CFunctionHooks { }
    public static class CpuFeatures { }
    public static class ExtendedFloatWrappers { }
    public static class MipsAtomics { }
    public static class MipsConfig { }
    public static class MipsCop0Wrappers { }
    public static class MipsDoubleWrappers { }
    public static class MipsExceptionSupport { }
    public static class MipsFlagOps { }
    public static class MipsFloatWrappers { }
    public static class MipsHardwareWrappers { }
    public static class MipsIndexedTlb { }
    public static class MipsIntrinsics { }
    public static class MipsMultiplyWrappers { }
    public static class MipsRdhwrWrappers { }
    public static class MipsSyscalls { }
    public static class MipsWrappers { }
}
namespace RecompOne.Runtime.Symbols { static class Namespace { } }
namespace RecompOne.Runtime.Syscall { static class Namespace { } }
namespace RecompOne.Runtime.Tables { static class Namespace { } }
namespace RecompOne.Runtime.Thunking { static class Namespace { } }
namespace RecompOne.Runtime.Timing { static class Namespace { } }
namespace RecompOne.Runtime.Title { static class Namespace { } }
namespace RecompOne.Runtime.Trace { static class Namespace { } }
namespace RecompOne.Runtime.Trampolines
{
    public static class Trampoline { }
}
namespace RecompOne.Runtime.Translation { static class Namespace { } }
namespace RecompOne.Runtime.Traps { static class Namespace { } }
namespace RecompOne.Runtime.UI { static class Namespace { } }
namespace RecompOne.Runtime.Util { static class Namespace { } }
namespace RecompOne.Runtime.Values { static class Namespace { } }
namespace RecompOne.Runtime.VectorUnit.Scalar { static class Namespace { } }
namespace RecompOne.Runtime.VectorUnit.Vu0.Top { static class Namespace { } }
namespace RecompOne.Runtime.Vfpu { static class Namespace { } }
namespace RecompOne.Runtime.Video { static class Namespace { } }
namespace RecompOne.Runtime.Vm { static class Namespace { } }
namespace RecompOne.Runtime.Vm.Lifting { static class Namespace { } }
namespace RecompOne.Runtime.Workers { static class Namespace { } }
namespace RecompOne.Runtime.Wrappers
{
    public static class Kernel { }
    public static class Pad { }
    public static class Syscalls { }
}
namespace RecompOne.Symbols
{
    public static class XMenMA2_FRE_Symbols { }
}
namespace RecompOne.UI { static class Namespace { } }
namespace Recompiled
{
    public static class RecompiledSyscalls { }
}
namespace Recompiled.Generated.Rsp { static class Namespace { } }
namespace Recompiled.Mmio { static class Namespace { } }
namespace Silk.NET.Input { static class Namespace { } }
namespace xmen_mutant_academy_2
{
    public static class RuntimeCall { }
    public static class RuntimeMemory { }
    public static class RuntimeShims { }
}
namespace RecompOne.Runtime.Diagnostics
{
    public static class Debug { }
}
namespace RecompOne.Runtime.Memory.BinaryPrimitives { static class Namespace { } }
