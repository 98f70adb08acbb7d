/*
 * Checks the resource manager for three things: it has one shared instance, a missing key comes
 * back as the key itself, and a new culture takes effect only when ChangeUICulture is called.
 */
using System.Globalization;
using LinkResourceLibrary;
using Xunit;

public class GlobalizationResourceMgrTests
{
    private GlobalizationResourceMgr m_Mgr = GlobalizationResourceMgr.CreateI18NInstance();

    [Fact]
    public void CreateI18NInstanceGivesOneInstance()
    {
        Assert.Same(m_Mgr, GlobalizationResourceMgr.CreateI18NInstance());
    }

    [Fact]
    public void GetI18NStringGivesStringOrKey()
    {
        CultureInfo.CurrentUICulture = CultureInfo.InvariantCulture;
        // The manager is shared across tests, so each test sets its own culture rather than
        // relying on earlier state.
        m_Mgr.ChangeUICulture();
        Assert.Equal("Cancel", m_Mgr.GetI18NString("BtnCancel"));
        Assert.Equal("NoSuchKey", m_Mgr.GetI18NString("NoSuchKey"));
    }

    [Fact]
    public void ChangeUICultureFollowsCurrentUICulture()
    {
        CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
        CultureInfo.CurrentUICulture = CultureInfo.InvariantCulture;
        m_Mgr.ChangeUICulture();
        CultureInfo.CurrentUICulture = new CultureInfo("fr");
        // Setting CurrentUICulture alone is not picked up, and the old culture stays until
        // ChangeUICulture runs.
        Assert.Equal("Cancel", m_Mgr.GetI18NString("BtnCancel"));
        m_Mgr.ChangeUICulture();
        Assert.Equal("Annuler", m_Mgr.GetI18NString("BtnCancel"));
        Assert.Equal("Save", m_Mgr.GetI18NString("BtnSave"));
    }
}
