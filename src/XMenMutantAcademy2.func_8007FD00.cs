/*
 * Walks a chain of nodes linked through the word at +72, keeping each node's combined 32-byte
 * block cached at +36..+67 and a stamp at word +0, so that only nodes whose stamps show them older
 * than an ancestor are rebuilt. A0 is the start node and A1 a caller-owned 32-byte buffer that
 * receives the start node's block. The first loop records each visited node in a word table and
 * picks the index to rebuild from. The second loop walks that table back down to index 0. At each
 * node it combines the node's local block at +4..+35 with the buffer through the GTE and writes
 * the result to both the buffer and the node.
 */
using System.Runtime.CompilerServices;
using System.Collections.Concurrent;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
namespace Recompiled;

public static partial class XMenMutantAcademy2
{
[MethodImpl(MethodImplOptions.NoInlining)]
public static void func_8007FD00(CpuContext c, IMemory m)
{
    CallRing.Enter(0x8007FD00);
    // Two stack words preserve S0 and S1, which the block copies use as scratch; they are restored
    // just before returning.
    c.SP = (uint)(c.SP - 8);
    // T4 holds 100 as a marker: if A2 still equals it after the walk, no node was marked for a
    // rebuild.
    c.T4 = 100;
    c.A2 = c.T4;
    c.T0 = 0u;
    // T2 is a fixed address; T1 = T2 - 8400 is the base of the word table indexed by T0, one
    // 4-byte entry per visited node.
    c.T2 = 2148532224;
    // The counter at GP+4260 is incremented once per call, and its new value, kept in T3, is the
    // stamp given to every node rebuilt by this call.
    c.V0 = m.ReadU32((uint)(c.GP + 4260));
    c.T1 = (uint)(c.T2 - 8400);
    m.WriteU32((uint)(c.SP + 4), c.S1);
    m.WriteU32((uint)(c.SP + 0), c.S0);
    // A3 tracks the stamp of the previously visited node, starting with the start node's own.
    c.A3 = (uint)m.ReadU32((uint)(c.A0));
    c.V0 = (uint)(c.V0 + 1);
    c.T3 = c.V0;
    m.WriteU32((uint)(c.GP + 4260), c.T3);
    // finished skips the rebuild loop when the buffer already holds the final block.
    bool finished = false;

    do
    {
        // Entry T0 of the table gets the current node, so entry 0 is the start node and the
        // highest entry is the chain's end; e.g. T0 = 2 stores at T1 + 8.
        c.V0 = (uint)(c.T0 << 2);
        c.V0 = (uint)(c.V0 + c.T1);
        m.WriteU32((uint)(c.V0), c.A0);
        c.V0 = (uint)m.ReadU32((uint)(c.A0 + 72));
        c.V1 = (uint)m.ReadU32((uint)(c.A0));
        var target = c.V0;
        // A zero link means the current node ends the chain.
        if (target == 0)
        {
            // A zero stamp on the last node means its block was never built. Its local block is
            // copied through the buffer into its cache and it gets the new counter value, so every
            // node below it must be rebuilt.
            if (c.V1 == 0)
            {
                c.V0 = unchecked((uint)((int)c.A3 < (int)c.V1 ? 1 : 0));
                c.V0 = (uint)m.ReadU32((uint)(c.GP + 4260));
                c.S0 = (uint)m.ReadU32((uint)(c.A0 + 4));
                c.S1 = (uint)m.ReadU32((uint)(c.A0 + 8));
                c.T8 = (uint)m.ReadU32((uint)(c.A0 + 12));
                c.T9 = (uint)m.ReadU32((uint)(c.A0 + 16));
                m.WriteU32((uint)(c.A1 + 0), c.S0);
                m.WriteU32((uint)(c.A1 + 4), c.S1);
                m.WriteU32((uint)(c.A1 + 8), c.T8);
                m.WriteU32((uint)(c.A1 + 12), c.T9);
                c.S0 = (uint)m.ReadU32((uint)(c.A0 + 20));
                c.S1 = (uint)m.ReadU32((uint)(c.A0 + 24));
                c.T8 = (uint)m.ReadU32((uint)(c.A0 + 28));
                c.T9 = (uint)m.ReadU32((uint)(c.A0 + 32));
                m.WriteU32((uint)(c.A1 + 16), c.S0);
                m.WriteU32((uint)(c.A1 + 20), c.S1);
                m.WriteU32((uint)(c.A1 + 24), c.T8);
                m.WriteU32((uint)(c.A1 + 28), c.T9);
                c.S0 = (uint)m.ReadU32((uint)(c.A1 + 0));
                c.S1 = (uint)m.ReadU32((uint)(c.A1 + 4));
                c.T8 = (uint)m.ReadU32((uint)(c.A1 + 8));
                c.T9 = (uint)m.ReadU32((uint)(c.A1 + 12));
                m.WriteU32((uint)(c.A0 + 36), c.S0);
                m.WriteU32((uint)(c.A0 + 40), c.S1);
                m.WriteU32((uint)(c.A0 + 44), c.T8);
                m.WriteU32((uint)(c.A0 + 48), c.T9);
                c.S0 = (uint)m.ReadU32((uint)(c.A1 + 16));
                c.S1 = (uint)m.ReadU32((uint)(c.A1 + 20));
                c.T8 = (uint)m.ReadU32((uint)(c.A1 + 24));
                c.T9 = (uint)m.ReadU32((uint)(c.A1 + 28));
                m.WriteU32((uint)(c.A0 + 52), c.S0);
                m.WriteU32((uint)(c.A0 + 56), c.S1);
                m.WriteU32((uint)(c.A0 + 60), c.T8);
                m.WriteU32((uint)(c.A0 + 64), c.T9);
                m.WriteU32((uint)(c.A0 + 0), c.V0);
                // With T0 at 0 the start node is itself the chain's end, and its freshly copied
                // block is already in the buffer, so nothing is left to combine.
                if ((int)c.T0 <= 0)
                {
                    finished = true;
                    break;
                }
                // V1 = T0*4 makes the second loop start at table entry T0-1, the node just below
                // the last one.
                c.V1 = (uint)(c.T0 << 2);
                break;
            }
            else
            {
                c.V0 = unchecked((uint)((int)c.A3 < (int)c.V1 ? 1 : 0));
            }

            // The last node's stamp is greater (signed) than its predecessor's, so its cached
            // block seeds the buffer and every entry from T0-1 down is rebuilt, whatever A2 holds.
            if (c.V0 != 0)
            {
                c.V1 = (uint)(c.T0 << 2);
                c.S0 = (uint)m.ReadU32((uint)(c.A0 + 36));
                c.S1 = (uint)m.ReadU32((uint)(c.A0 + 40));
                c.T8 = (uint)m.ReadU32((uint)(c.A0 + 44));
                c.T9 = (uint)m.ReadU32((uint)(c.A0 + 48));
                m.WriteU32((uint)(c.A1 + 0), c.S0);
                m.WriteU32((uint)(c.A1 + 4), c.S1);
                m.WriteU32((uint)(c.A1 + 8), c.T8);
                m.WriteU32((uint)(c.A1 + 12), c.T9);
                c.S0 = (uint)m.ReadU32((uint)(c.A0 + 52));
                c.S1 = (uint)m.ReadU32((uint)(c.A0 + 56));
                c.T8 = (uint)m.ReadU32((uint)(c.A0 + 60));
                c.T9 = (uint)m.ReadU32((uint)(c.A0 + 64));
                m.WriteU32((uint)(c.A1 + 16), c.S0);
                m.WriteU32((uint)(c.A1 + 20), c.S1);
                m.WriteU32((uint)(c.A1 + 24), c.T8);
                m.WriteU32((uint)(c.A1 + 28), c.T9);
                c.V0 = 2148532224;
                break;
            }
            else
            {
                c.V1 = (uint)(c.T0 << 2);
                // A2 differs from 100 only when the walk marked a node; the cached block at table
                // entry A2 then seeds the buffer and the entries below it are rebuilt.
                if (c.A2 != c.T4)
                {
                    c.T0 = c.A2;
                }
                else
                {
                    // No node was marked, so the start node's cached block (table entry 0) is
                    // returned in the buffer as it is, and no stamp is written.
                    c.T0 = c.A2;
                    c.V0 = (uint)m.ReadU32((uint)(c.T2 - 8400));
                    c.S0 = (uint)m.ReadU32((uint)(c.V0 + 36));
                    c.S1 = (uint)m.ReadU32((uint)(c.V0 + 40));
                    c.T8 = (uint)m.ReadU32((uint)(c.V0 + 44));
                    c.T9 = (uint)m.ReadU32((uint)(c.V0 + 48));
                    m.WriteU32((uint)(c.A1 + 0), c.S0);
                    m.WriteU32((uint)(c.A1 + 4), c.S1);
                    m.WriteU32((uint)(c.A1 + 8), c.T8);
                    m.WriteU32((uint)(c.A1 + 12), c.T9);
                    c.S0 = (uint)m.ReadU32((uint)(c.V0 + 52));
                    c.S1 = (uint)m.ReadU32((uint)(c.V0 + 56));
                    c.T8 = (uint)m.ReadU32((uint)(c.V0 + 60));
                    c.T9 = (uint)m.ReadU32((uint)(c.V0 + 64));
                    m.WriteU32((uint)(c.A1 + 16), c.S0);
                    m.WriteU32((uint)(c.A1 + 20), c.S1);
                    m.WriteU32((uint)(c.A1 + 24), c.T8);
                    m.WriteU32((uint)(c.A1 + 28), c.T9);
                    finished = true;
                    break;
                }
                // Example: A2 = 3 loads table entry 3's cached block, and the second loop rebuilds
                // entries 2, 1 and 0.
                c.V0 = (uint)(c.T0 << 2);
                c.V0 = (uint)(c.V0 + c.T1);
                c.V0 = (uint)m.ReadU32((uint)(c.V0));
                c.S0 = (uint)m.ReadU32((uint)(c.V0 + 36));
                c.S1 = (uint)m.ReadU32((uint)(c.V0 + 40));
                c.T8 = (uint)m.ReadU32((uint)(c.V0 + 44));
                c.T9 = (uint)m.ReadU32((uint)(c.V0 + 48));
                m.WriteU32((uint)(c.A1 + 0), c.S0);
                m.WriteU32((uint)(c.A1 + 4), c.S1);
                m.WriteU32((uint)(c.A1 + 8), c.T8);
                m.WriteU32((uint)(c.A1 + 12), c.T9);
                c.S0 = (uint)m.ReadU32((uint)(c.V0 + 52));
                c.S1 = (uint)m.ReadU32((uint)(c.V0 + 56));
                c.T8 = (uint)m.ReadU32((uint)(c.V0 + 60));
                c.T9 = (uint)m.ReadU32((uint)(c.V0 + 64));
                m.WriteU32((uint)(c.A1 + 16), c.S0);
                m.WriteU32((uint)(c.A1 + 20), c.S1);
                m.WriteU32((uint)(c.A1 + 24), c.T8);
                m.WriteU32((uint)(c.A1 + 28), c.T9);
                c.V1 = (uint)(c.T0 << 2);
                break;
            }
        }
        else
        {
            // A node whose stamp is greater (signed) than its predecessor's sets A2 = T0; later
            // matches overwrite it, so A2 ends as the highest such index.
            if (c.V1 != 0)
            {
                c.V0 = unchecked((uint)((int)c.A3 < (int)c.V1 ? 1 : 0));
                if (c.V0 != 0)
                {
                    c.A2 = c.T0;
                }
            }
            else
            {
                // A zero stamp marks this node itself as stale, so the rebuild base is the node
                // after it, at index T0+1.
                c.V0 = unchecked((uint)((int)c.A3 < (int)c.V1 ? 1 : 0));
                c.A2 = (uint)(c.T0 + 1);
            }
            // Move to the linked node, with this node's stamp as the next comparison value.
            c.A3 = c.V1;
            c.A0 = (uint)m.ReadU32((uint)(c.A0 + 72));
            c.T0 = (uint)(c.T0 + 1);
        }
    } while (true);

    if (!finished)
    {
        // V1 becomes T1 + T0*4 - 4, the table entry just below the node whose block is in the
        // buffer.
        c.V0 = 2148532224;
        c.V0 = (uint)(c.V0 - 8404);
        c.V1 = (uint)(c.V1 + c.V0);
        do
        {
            // The buffer's first five words go into GTE control registers 0–4 before the buffer is
            // overwritten, so all three column passes below use its earlier contents.
            c.T4 = c.A1;
            c.T5 = (uint)m.ReadU32((uint)(c.T4 + 0));
            c.T6 = (uint)m.ReadU32((uint)(c.T4 + 4));
            Gte.WriteControl(0, c.T5);
            Gte.WriteControl(1, c.T6);
            c.T5 = (uint)m.ReadU32((uint)(c.T4 + 8));
            c.T6 = (uint)m.ReadU32((uint)(c.T4 + 12));
            c.T7 = (uint)m.ReadU32((uint)(c.T4 + 16));
            Gte.WriteControl(2, c.T5);
            Gte.WriteControl(3, c.T6);
            Gte.WriteControl(4, c.T7);
            // Each of three passes takes the halfwords at +0, +6 and +12 from the node's block at
            // +4 (then +6, +8). It runs the GTE command on data registers 9–11 and writes the
            // results to the buffer at the same offsets from +0 (then +2, +4).
            c.V0 = (uint)m.ReadU32((uint)(c.V1 + 0));
            c.V0 = (uint)(c.V0 + 4);
            c.T4 = c.V0;
            c.T5 = (uint)(ushort)m.ReadU16((uint)(c.T4 + 0));
            c.T6 = (uint)(ushort)m.ReadU16((uint)(c.T4 + 6));
            c.T7 = (uint)(ushort)m.ReadU16((uint)(c.T4 + 12));
            Gte.Write(9, c.T5);
            Gte.Write(10, c.T6);
            Gte.Write(11, c.T7);
            Gte.Execute(1246355474u);
            c.T4 = c.A1;
            c.T5 = Gte.Read(9);
            c.T6 = Gte.Read(10);
            c.T7 = Gte.Read(11);
            m.WriteU16((uint)(c.T4 + 0), (ushort)c.T5);
            m.WriteU16((uint)(c.T4 + 6), (ushort)c.T6);
            m.WriteU16((uint)(c.T4 + 12), (ushort)c.T7);
            c.V0 = (uint)m.ReadU32((uint)(c.V1 + 0));
            c.V0 = (uint)(c.V0 + 6);
            c.T4 = c.V0;
            c.T5 = (uint)(ushort)m.ReadU16((uint)(c.T4 + 0));
            c.T6 = (uint)(ushort)m.ReadU16((uint)(c.T4 + 6));
            c.T7 = (uint)(ushort)m.ReadU16((uint)(c.T4 + 12));
            Gte.Write(9, c.T5);
            Gte.Write(10, c.T6);
            Gte.Write(11, c.T7);
            Gte.Execute(1246355474u);
            c.V0 = (uint)(c.A1 + 2);
            c.T4 = c.V0;
            c.T5 = Gte.Read(9);
            c.T6 = Gte.Read(10);
            c.T7 = Gte.Read(11);
            m.WriteU16((uint)(c.T4 + 0), (ushort)c.T5);
            m.WriteU16((uint)(c.T4 + 6), (ushort)c.T6);
            m.WriteU16((uint)(c.T4 + 12), (ushort)c.T7);
            c.V0 = (uint)m.ReadU32((uint)(c.V1 + 0));
            c.V0 = (uint)(c.V0 + 8);
            c.T4 = c.V0;
            c.T5 = (uint)(ushort)m.ReadU16((uint)(c.T4 + 0));
            c.T6 = (uint)(ushort)m.ReadU16((uint)(c.T4 + 6));
            c.T7 = (uint)(ushort)m.ReadU16((uint)(c.T4 + 12));
            Gte.Write(9, c.T5);
            Gte.Write(10, c.T6);
            Gte.Write(11, c.T7);
            Gte.Execute(1246355474u);
            c.V0 = (uint)(c.A1 + 4);
            c.T4 = c.V0;
            c.T5 = Gte.Read(9);
            c.T6 = Gte.Read(10);
            c.T7 = Gte.Read(11);
            m.WriteU16((uint)(c.T4 + 0), (ushort)c.T5);
            m.WriteU16((uint)(c.T4 + 6), (ushort)c.T6);
            m.WriteU16((uint)(c.T4 + 12), (ushort)c.T7);
            // Buffer words +20..+28 go to control registers 5–7. The node's halfwords at +24 and
            // +28 are packed low/high into data register 0 and its word at +32 goes into register
            // 1. The second GTE command's registers 25–27 then replace buffer words +20..+28.
            c.T4 = c.A1;
            c.T5 = (uint)m.ReadU32((uint)(c.T4 + 20));
            c.T6 = (uint)m.ReadU32((uint)(c.T4 + 24));
            Gte.WriteControl(5, c.T5);
            c.T7 = (uint)m.ReadU32((uint)(c.T4 + 28));
            Gte.WriteControl(6, c.T6);
            Gte.WriteControl(7, c.T7);
            c.V0 = (uint)m.ReadU32((uint)(c.V1 + 0));
            c.V0 = (uint)(c.V0 + 24);
            c.T4 = c.V0;
            c.T6 = (uint)(ushort)m.ReadU16((uint)(c.T4 + 4));
            c.T5 = (uint)(ushort)m.ReadU16((uint)(c.T4 + 0));
            c.T6 = (uint)(c.T6 << 16);
            c.T5 = (uint)(c.T5 | c.T6);
            Gte.Write(0, c.T5);
            Gte.LoadWord(1, (uint)m.ReadU32((uint)(c.T4 + 8)));
            Gte.Execute(1246232594u);
            c.V0 = (uint)(c.A1 + 20);
            c.T4 = c.V0;
            m.WriteU32((uint)(c.T4 + 0), Gte.StoreWord(25));
            m.WriteU32((uint)(c.T4 + 4), Gte.StoreWord(26));
            m.WriteU32((uint)(c.T4 + 8), Gte.StoreWord(27));
            c.V0 = (uint)m.ReadU32((uint)(c.V1 + 0));
            // Step down one table entry; T0 counts the nodes still to rebuild.
            c.V1 = (uint)(c.V1 - 4);
            c.T0 = (uint)(c.T0 - 1);
            // The rebuilt buffer is cached in the current node at +36..+67 and stays in the buffer
            // as the base for the next lower node.
            c.S0 = (uint)m.ReadU32((uint)(c.A1 + 0));
            c.S1 = (uint)m.ReadU32((uint)(c.A1 + 4));
            c.T8 = (uint)m.ReadU32((uint)(c.A1 + 8));
            c.T9 = (uint)m.ReadU32((uint)(c.A1 + 12));
            m.WriteU32((uint)(c.V0 + 36), c.S0);
            m.WriteU32((uint)(c.V0 + 40), c.S1);
            m.WriteU32((uint)(c.V0 + 44), c.T8);
            m.WriteU32((uint)(c.V0 + 48), c.T9);
            c.S0 = (uint)m.ReadU32((uint)(c.A1 + 16));
            c.S1 = (uint)m.ReadU32((uint)(c.A1 + 20));
            c.T8 = (uint)m.ReadU32((uint)(c.A1 + 24));
            c.T9 = (uint)m.ReadU32((uint)(c.A1 + 28));
            m.WriteU32((uint)(c.V0 + 52), c.S0);
            m.WriteU32((uint)(c.V0 + 56), c.S1);
            m.WriteU32((uint)(c.V0 + 60), c.T8);
            m.WriteU32((uint)(c.V0 + 64), c.T9);
            // Every rebuilt node gets the stamp T3: inside the loop for all but the last, and
            // after the loop for entry 0.
            if ((int)c.T0 <= 0) break;
            m.WriteU32((uint)(c.V0 + 0), c.T3);
        } while (true);
        m.WriteU32((uint)(c.V0 + 0), c.T3);
    }

    // Restores the caller's S0 and S1; the result is the 32 bytes left at A1.
    c.S1 = (uint)m.ReadU32((uint)(c.SP + 4));
    c.S0 = (uint)m.ReadU32((uint)(c.SP + 0));
    c.SP = (uint)(c.SP + 8);
}
}
