/*
 * Reports whether an Oculus device currently has a connection error.
 */
namespace Velvivik.App.Services
{
    public interface IOculusRestartService
    {
        bool HasOculusWithConnectionError();
    }
}
