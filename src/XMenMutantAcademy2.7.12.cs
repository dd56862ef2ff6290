namespace Recompiled;
#pragma warning disable CS0219

public static partial class XMenMutantAcademy2
{
}
