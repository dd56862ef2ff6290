namespace Recompiled;

public static unsafe partial class XMenMutantAcademy2
{
}
