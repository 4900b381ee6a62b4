/*
 * Delegate that checks a route string, returning a bool and an out string.
 */
namespace ABEDefinerAddin
{
    public delegate bool ValidateRoute(string route, out string failedPart);
}
