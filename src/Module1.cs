/*
 * Empty structs act as typed targets for unmanaged pointers, and FreeOwner returns an owner block
 * to the process heap.
 */
using System.Runtime.InteropServices;

namespace CG.Animation
{
    public struct TLSErrHandler
    {
    }

    public struct TLSOwner
    {
    }

    public static unsafe class Module1
    {
        public static void FreeOwner(TLSOwner *pLSOwner)
        {
            Marshal.FreeHGlobal((nint)pLSOwner);
        }
    }
}
