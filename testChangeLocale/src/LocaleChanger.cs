/*
 * Exported methods that set the locale to a single ID. One sets it for the current session, and
 * the other sets it on the user node that the session's User variable refers to.
 */
using DalteLin.NetLogic;
using UAManagedCore;
using DalteLin.Core;

public class LocaleChanger : BaseNetLogic
{
    [ExportMethod]
    public void ChangeSessionLocaleId(string localeId)
    {
        var sessionInfo = this.logicObject.Context.Sessions.CurrentSessionInfo;
        var localeIds = sessionInfo.SessionObject.GetVariable("LocaleIds");
        // Replaces the whole list with one entry, so any other locales in the list are dropped.
        localeIds.Value = new string[] { localeId };
    }

    [ExportMethod]
    public void ChangeCurrentUserLocaleId(string localeId)
    {
        var sessionInfo = this.logicObject.Context.Sessions.CurrentSessionInfo;
        var userVar = sessionInfo.SessionObject.GetVariable("User");
        var user = (User)this.logicObject.Context.GetObject((NodeId)userVar.Value);
        user.LocaleIds = new string[] { localeId };
    }
}
