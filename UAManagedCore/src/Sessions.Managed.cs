namespace UAManagedCore
{
    /// <summary>
    /// The session of this runtime is the "Session" object of the objects folder.
    /// </summary>
    public partial class Sessions
    {
        public ISessionInfo CurrentSessionInfo => new SessionInfo(context.GetObject(OpcUa.Objects.ObjectsFolder).GetObject("Session"));

        private class SessionInfo : ISessionInfo
        {
            public SessionInfo(IUAObject sessionObject)
            {
                SessionObject = sessionObject;
            }

            public IUAObject SessionObject { get; }
        }
    }
}
