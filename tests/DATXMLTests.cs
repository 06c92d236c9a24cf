/*
 * Checks that Dispose on a TDATXML leaves its owner pointer null and all four name strings
 * cleared.
 */
using System.Runtime.InteropServices;
using CG.Animation;
using Xunit;

public unsafe class DATXMLTests
{
    [Fact]
    public void DisposeFreesOwnerAndClearsNames()
    {
        var x = new TDATXML { m_XmlNodeTag = "n", m_XmlNodeTextAtt = "t", m_XmlNodeTagAtt = "g", m_XmlNodeIndexAtt = "i" };
        // The block comes from AllocHGlobal, the allocator that pairs with FreeHGlobal.
        x.m_pLSOwner = (TLSOwner *)Marshal.AllocHGlobal(sizeof(TLSOwner));
        x.Dispose();
        Assert.True(x.m_pLSOwner == null);
        // The coalescing chain yields null only when every one of the four strings is null.
        Assert.Null(x.m_XmlNodeTag ?? x.m_XmlNodeTextAtt ?? x.m_XmlNodeTagAtt ?? x.m_XmlNodeIndexAtt);
    }
}
