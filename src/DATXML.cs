/*
 * Keeps unmanaged error-handler and owner pointers alongside four XML node strings; disposing
 * clears the strings and passes the owner to Module1.FreeOwner.
 */
using System;
using CG.Animation;


public unsafe class TDATXML: IDisposable
{
#region Dispose

    public unsafe TLSErrHandler *m_pLSErrHandler;

    public unsafe TLSOwner *m_pLSOwner;
    public string m_XmlNodeTag;

    public TDATXML()
    {
    }

    public string m_XmlNodeTextAtt;
    public string m_XmlNodeTagAtt;
    public string m_XmlNodeIndexAtt;

    private void ReleaseOwner()
    {
        m_XmlNodeTag = null;
        m_XmlNodeTextAtt = null;
        m_XmlNodeTagAtt = null;
        m_XmlNodeIndexAtt = null;

        if (m_pLSOwner != null)
        {
            Module1.FreeOwner(m_pLSOwner);
        }

        // Nulling the pointer after freeing makes a second Dispose skip FreeOwner, because the
        // null check above then fails.
        m_pLSOwner = null;
    }

    protected virtual void Dispose(bool disposing)
    {
        // When disposing is false nothing is released.
        if (disposing)
        {
            ReleaseOwner();
        }
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }

#endregion Dispose
}   //TDATXML
