namespace Cydemex.TalroZa.PrideVan.Application.Login
{
    /// <summary>
    /// Both overloads take the class only as a type argument, so it must be known at compile time.
    /// No overload here takes a Type.
    /// </summary>
    public interface ICydemexServerConnector : Common.Remoting.IConnector
    {
        /// <summary>
        /// Create a new instance of the specified class using Remoting. The returned instance can be used across method calls.
        /// </summary>
        CLASS_TO_CREATE Create<CLASS_TO_CREATE>();

        /// <summary>
        /// Create a new instance of the specified class using Remoting. The webserver session identifier (sessionId) and the type (EssTaskType) is passed as a parameter to the new instance.
        /// </summary>
        CLASS_TO_CREATE Create<CLASS_TO_CREATE>(object reference);
    }
}
