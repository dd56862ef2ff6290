namespace Recompiled;

using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Patching;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Helpers;
using System.Runtime.CompilerServices;
public static partial class XMenMutantAcademy2 {
}
