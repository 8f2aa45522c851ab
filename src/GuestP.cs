/// <summary>
/// Guest sign-in with no external service: login marks the platform logged in and reports success
/// at once through the stored callback, and the id comes only from setUserId.
/// </summary>
public class GuestP : LoginMng.IPlatforms
{
    #region CallbackDefine

    #endregion

    #region Interface
    public override void init(System.Action<bool, string, LoginMng.eType> callback)
    {
        _callback = callback;
    }

    public override void login()
    {
        _login = true;

        _callback(_login, System.String.Empty, Type);
    }

    public override void logout()
    {
        _login = false;
    }

    public override LoginMng.eType Type
    {
        get { return LoginMng.eType.Guest; }
    }

    public override void setUserId(string inGetServerUserId)
    {
        _Id = inGetServerUserId;
    }
    #endregion

    static string TAG = "-TEST:GuestP-";
}
