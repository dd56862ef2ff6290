using System.Text.Json;
using System.Collections.Concurrent;
using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Memory.Native;
using RecompOne.Runtime.ExecutionManager;
using RecompOne.Runtime.Diagnostics;
using RecompOne.UI;
namespace Recompiled {
    public static partial class XMenMutantAcademy2 {

/// <summary>
/// Saves its own return address on the stack and forwards A0 unchanged to func_80108424, so the
/// caller's counter pointer passes straight through.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)]
public static void ptr_80108404(CpuContext c, IMemory m) {
CallRing.Enter(0x80108404);
// addiu $sp, $sp, -0x18
c.SP = c.SP - 24u;
// sw $ra, 0x10($sp)
m.WriteU32(c.SP + 16u, c.RA);
// jal 0x80108424
// func_80108424
c.RA = 0x80108414u;
func_80108424(c, m);
// lw $ra, 0x10($sp)
c.RA = m.ReadU32(c.SP + 16u);
// addiu $sp, $sp, 0x18
c.SP = c.SP + 24u;
return;
}

    }
}
