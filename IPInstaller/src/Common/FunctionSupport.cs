/*
 * Declares an empty internal class with only a parameterless constructor.
 */
namespace IP_Installer.Common
{
    internal class FunctionSupport
    {
        public FunctionSupport()
        {
        }
    }
}
